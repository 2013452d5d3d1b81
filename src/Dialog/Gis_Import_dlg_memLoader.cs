/*
 * Reads and writes the import dialog's remembered settings, one server string and a list of layer
 * strings, as a small XML file. Save builds the document element by element and Read pulls the
 * values back with XPath, so both must keep the Server and Layers element names in step.
 */
using System.Collections.Generic;
using System.Xml;

namespace GIS.Dialog
{
    public struct Gis_Import_dlg_mem
    {
        public string Server { get; set; }
        public List<string> Data { get; set; }
    }

    public class Gis_Import_dlg_memStore
    {
        public static Gis_Import_dlg_mem Read(string path)
        {
            Gis_Import_dlg_mem mem = default(Gis_Import_dlg_mem);
            mem.Data = new List<string>();

            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            // The descendant axis finds the first Server element anywhere in the document, so the
            // root element's name is never checked.
            var node = doc.SelectSingleNode("descendant::Server");
            mem.Server = node.FirstChild.Value;

            var layers = doc.SelectSingleNode("descendant::Layers");
            // A file without a Layers element leaves Data as the empty list created above.
            if (layers != null)
                foreach (XmlNode n in layers.ChildNodes)
                {
                    // Each child's first node is its text, so a Layer element holding "a" adds
                    // "a".
                    mem.Data.Add(n.FirstChild.Value);
                }

            return mem;
        }

        public static void Save(Gis_Import_dlg_mem mem, string path)
        {
            XmlDocument doc = new XmlDocument();

            var declaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(declaration);

            var root = doc.CreateElement("GisServerConfiguration");

            var srvEl = doc.CreateElement("Server");
            var srvVal = doc.CreateTextNode(mem.Server);
            srvEl.AppendChild(srvVal);
            root.AppendChild(srvEl);

            var layers = doc.CreateElement("Layers");
            // Data ["a","b"] becomes a Layers element holding two Layer elements, a then b, in
            // list order.
            mem.Data.ForEach(n =>
            {
                var layer = doc.CreateElement("Layer");
                layer.AppendChild(doc.CreateTextNode(n));
                layers.AppendChild(layer);
            });

            root.AppendChild(layers);

            doc.AppendChild(root);

            doc.Save(path);
        }
    }
}
