using System.Collections.Generic;
using System.Windows.Forms;

namespace Library.Controls
{
    public static class TreeExtender
    {
        /// <summary>
        /// Names (keys) of all checked nodes of the tree, at any depth.
        /// </summary>
        public static List<string> CheckedNames(this TreeView tree)
        {
            List<string> names = new List<string>();
            tree.CheckedNames(tree.Nodes, ref names);
            return names;
        }

        public static void CheckedNames(this TreeView tree, TreeNodeCollection nodes, ref List<string> names)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Checked) names.Add(n.Name);
                tree.CheckedNames(n.Nodes, ref names);
            }
        }

        /// <summary>
        /// Flips the check of every node below node, at any depth.
        /// </summary>
        public static void ReversChildrenChecked(TreeView tree, TreeNode node)
        {
            if (node == null) return;
            tree.BeginUpdate();
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = !n.Checked;
                ReversChildrenChecked(tree, n);
            }
            tree.EndUpdate();
        }
    }
}
