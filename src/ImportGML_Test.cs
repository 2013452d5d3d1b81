/*
 * Experiments with reading a GML dataset. The constructor reads the file through GML.GMLReader and
 * compares the feature count with a fixed figure. The private method loads the data with
 * XmlDocument, registers the root element's xmlns prefixes, and runs XPath queries for the
 * collection, featureMember and Polygon nodes. It then loads a second file with XDocument; none of
 * its results leave the method.
 */
using System.Xml;
using System.Xml.XPath;

namespace GIS
{
    using NetTopologySuite.Geometries;
    using System.Xml.Linq;

    class ImportGML_Test
    {

        internal ImportGML_Test()
        {
            string GmlPath = "B:\\TorsaTor\\Przykładowe dane\\GML\\C-SWIDE\\Zbiór danych GML.gml";

            GML.GMLReader rd = new GML.GMLReader();
            rd.Read(GmlPath);
            if (rd.Features.Count != 3035)
            {
                return;
            }
        }

        private void wszystkieExperymentyNaJednejKupie()
        {
            var gmlFile = "b:\\TorsaTor\\Przykładowe dane\\GML\\Tarnów\\XXVII_368_2021_02_12_2021_GML.xml";
            var gmlFileOK = "b:\\TorsaTor\\Przykładowe dane\\GML\\C-SWIDE\\Zbiór danych GML.gml";



            XNamespace gml = "http://www.opengis.net/gml";

            XmlDocument doc = new XmlDocument();
            doc.Load(gmlFileOK);

            //Create Namespace manager
            XmlNamespaceManager nsMgr = new XmlNamespaceManager(doc.NameTable);
            // XPath prefixes such as gml: resolve only after they are registered, so each xmlns
            // declaration on the root is copied into the manager.
            foreach (XmlAttribute attr in doc.SelectSingleNode("/*").Attributes)
            {
                if (attr.Prefix == "xmlns")
                {
                    nsMgr.AddNamespace(attr.LocalName, attr.Value);
                }
            }

            //Get all nodes of file
            XmlNodeList nodelist = doc.SelectNodes("/*", nsMgr);

            XmlNodeList records = doc.SelectNodes("//gml:FeatureCollection", nsMgr);

            XmlNodeList features = doc.SelectNodes("//gml:featureMember", nsMgr);

            XmlNodeList polygons = doc.SelectNodes("//gml:Polygon", nsMgr);

            XDocument xdoc = XDocument.Load(gmlFile);

            var featureMembers = xdoc.Descendants("featureMember");
        }

        private void exporttest()
        {
        }

    }






}
