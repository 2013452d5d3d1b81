/*
 * Extension methods that fill a TreeView with a hierarchy of GIS layers and read back the checked
 * entries. The IGisLayer overload dispatches on runtime type to the GisLayer or GisLayers
 * overload; each adds a node keyed by Name showing Title, greys it when the layer cannot be
 * requested, and GisLayers recurses into its children.
 */
using GIS.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GIS.Dialog
{
    public static class WMS_Capabilites_View
    {
        public static void Display(this TreeView tree, IGisLayer l, TreeNode root)
        {
            if (l is GisLayer)
                tree.Display(l as GisLayer, root);
            else if (l is GisLayers)
                tree.Display(l as GisLayers, root);
        }

        /// <summary>
        /// Only a GisLayers instance produces output: it becomes a top-level node with its children
        /// below it; any other layer adds nothing.
        /// </summary>
        public static void Display(this TreeView tree, IGisLayer iLayer)
        {
            if (iLayer is GisLayers)
            {
                TreeNode node = tree.Nodes.Add(iLayer.Name(), iLayer.Title());
                if (!iLayer.CanBeRequested()) DisableCheck(node);

                GisLayers gl = iLayer as GisLayers;
                foreach (IGisLayer l in gl.Layers)
                {
                    tree.Display(l, node);
                }
            }
        }

        /// <summary>
        /// Only the text colour changes; the node's checkbox stays usable.
        /// </summary>
        static void DisableCheck(TreeNode node)
        {
            node.ForeColor = System.Drawing.SystemColors.GrayText;
        }

        public static void Display(this TreeView tree, GisLayer layer, TreeNode root)
        {
            TreeNode node = root.Nodes.Add(layer.Name(), layer.Title());
            if (!layer.CanBeRequested()) DisableCheck(node);
        }

        public static void Display(this TreeView tree, GisLayers layer, TreeNode root)
        {
            TreeNode node = root.Nodes.Add(layer.Name(), layer.Title());
            if (!layer.CanBeRequested()) DisableCheck(node);

            layer.Layers.ForEach(l => tree.Display(l, node));
        }

        public static List<string> GetLayers(this TreeView tree)
        {
            List<string> layers = new List<string>();
            if (tree.Nodes.Count == 0) return layers;

            // Only direct children of the first top-level node are inspected, and their displayed
            // Title text is returned rather than the Name key.
            var item = tree.Nodes[0];

            foreach (TreeNode n in item.Nodes)
            {
                if (n.Checked)
                {
                    layers.Add(n.Text);
                }
            }
            return layers;
        }
    }
}
