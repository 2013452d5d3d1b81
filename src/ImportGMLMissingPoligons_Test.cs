/*
 * Loads a GML file and gathers every gml:Polygon element in it, at any depth, into one polygon
 * FeatureSet, ignoring the features around them. Construction runs the base reader first and then
 * Read. Read loads the document and queries it through the lazily built namespace manager. Each
 * polygon node is parsed on its own with the NetTopologySuite GML2 reader, and the finished set is
 * refreshed and appended to FeatureSets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using GeoAPI.Geometries;
using NetTopologySuite.IO.GML2;
using NetTopologySuite.Geometries;

namespace GIS
{
    using DotSpatial.Data;


    internal class ImportGMLMissingPoligons_Test:ImportGML_Test
    {
        string Path = "B:\\TorsaTor\\Przykładowe dane\\GML\\C-SWIDE\\Zbiór danych GML.gml";
        internal List<FeatureSet> FeatureSets { get; private set; } = new List<FeatureSet>();



        XmlDocument doc = new XmlDocument();
        XmlNamespaceManager _nsMgr;
        /// <summary>
        /// Built on first use from the xmlns attributes of the root element and then cached, so it
        /// must not be read before doc.Load.
        /// </summary>
        public XmlNamespaceManager  nsMgr
        {
            get
            {
                if (_nsMgr == null)
                {
                    _nsMgr = new XmlNamespaceManager(doc.NameTable);
                    foreach (XmlAttribute attr in doc.SelectSingleNode("/*").Attributes)
                    {
                        if (attr.Prefix == "xmlns") _nsMgr.AddNamespace(attr.LocalName, attr.Value);
                    }
                }
                return _nsMgr;
            }
        }



        internal ImportGMLMissingPoligons_Test()
        {

            Read();
        }

        /// <summary>
        /// Podejście wybitnie ad hoc - czytam wszystkie poligony z całego dokumenty osobno (poza strukturami, 
        /// tworzę z nich nową pojedynczą strukturę func i od niej ciągnę dalej.
        /// </summary>
        internal void Read()
        {

            doc.Load(Path);

            XmlNodeList records = doc.SelectNodes("//gml:Polygon", nsMgr);

            loadPolygons(records);
        }

        void loadPolygons(XmlNodeList poligons)
        {
            if (poligons == null) return;

            FeatureSet ret = new FeatureSet(DotSpatial.Data.FeatureType.Polygon);
            ret.Projection = null;

            foreach (XmlNode p in poligons)
            {
                GMLReader rd = new GMLReader();
                IGeometry g = rd.Read(p.OuterXml.ToString());

                if (p.Attributes["gml:id"]?.Value == "geom.6a2dfe21-3597-4a94-9d0c-dd43c7e28315")
                {
                    Console.WriteLine(p);
                }


                try
                {
                    // The as cast yields null for any geometry that is not a Polygon. An exception
                    // from AddFeature is printed and that node is skipped, so one failing polygon
                    // does not stop the loop.
                    NetTopologySuite.Geometries.Polygon poly = g as NetTopologySuite.Geometries.Polygon;


                    ret.AddFeature(poly);
                }
                catch (Exception exc)
                {

                    Console.Write(exc);
                }
            }


            Append(ret);

        }

        void Append(FeatureSet features)
        {
            // Clearing the shape indices and the vertex cache and recomputing the extent makes the
            // set rebuild them from the added features.
            features.ShapeIndices = null;
            features.UpdateExtent();
            features.InvalidateVertices();

            FeatureSets.Add(features);
        }
    }
}
