/*
 * Loads a GML document from a fixed path and turns each gml:featureMember element into a
 * dictionary that maps element name to text, collected in a list. The namespace prefixes for the
 * XPath query come from the xmlns declarations on the root element, which nsMgr gathers on first
 * use. ReadData walks each feature's subtree recursively and writes into the shared values field,
 * which Read replaces with a new dictionary before each feature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace GIS
{
    internal class T_GML_Import_Attributes
    {
        string Path = @"B:\TorsaTor\Przykładowe dane\GML\C-SWIDE\Zbiór danych GML.gml";

        XmlDocument doc = new XmlDocument();

        private XmlNamespaceManager _nsMgr;

        public XmlNamespaceManager nsMgr
        {
            get 
                    {
                if (_nsMgr == null) 
                {
                    _nsMgr = new XmlNamespaceManager(doc.NameTable);
                    // Only prefixed declarations are registered: a default xmlns attribute has an
                    // empty Prefix and is skipped.
                    foreach (XmlAttribute attr in doc.SelectSingleNode("/*").Attributes)
                        if (attr.Prefix == "xmlns") _nsMgr.AddNamespace(attr.LocalName, attr.Value);
                }
                return _nsMgr; 
            }
        }

        internal void Read()
        {
            doc.Load(Path);

            var nodes = doc.SelectNodes("//gml:featureMember", nsMgr);

            List<Dictionary<string, string>> features = new List<Dictionary<string, string>>();
            foreach (XmlNode node in nodes)
            {
                values = new Dictionary<string, string>();
                ReadData(node);
                features.Add(values);
            }
        }

        Dictionary<string, string> values;

        internal void ReadData(XmlNode node)
        {
            
            if (!String.IsNullOrEmpty(node.Value) && node.Value.Contains("08d68179") )
                System.Console.WriteLine(node.Value);

            if (node.NodeType == XmlNodeType.Text)
            {
                try 
                        { 
                     // The key is the parent element's name, including its prefix. Dictionary.Add
                     // throws on a repeated key and the empty catch drops it, so the first text
                     // for a name wins.
                     values.Add(node.ParentNode.Name, node.Value);
                }
                catch (Exception) { }
            }

            foreach (XmlNode childNode in node.ChildNodes)
            {
                ReadData(childNode);
            }
        }
    }
}
