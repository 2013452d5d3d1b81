/*
 * A layer picker: a checkbox tree whose root is the server address, or a tree built from a layer
 * description, and whose lower nodes are layers keyed by name. Display fills, sorts and expands
 * the tree. SetChecked restores a saved choice, and Data and IsValidData collect the checked names
 * below the root, painting the tree red when there are none. Checking the root cascades to the
 * nodes under it while skipping greyed-out nodes, and a context menu toggles the children of a
 * clicked node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GIS.Dialog;
using GIS.Model;
using GIS.Utils;
using Library;
using Library.Controls;

namespace GIS.Controls
{
    public class DataEventArgs : EventArgs
    {
        public readonly List<string> LayerNames;

        public DataEventArgs(TreeView tree)
        {
            // The names are collected when the args are built, in OnMarkItemsSelected after the
            // toggle has been applied.
            LayerNames = tree.CheckedNames();
        }
    }


    public class GisLayersTreeView : TreeView
    {

        /// <summary>
        /// For message 0x203, a hit on a node's state image, meaning its checkbox, is swallowed
        /// with a zero result instead of reaching the base TreeView. Any other hit, or any other
        /// message, goes through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x203)
            {
                System.Drawing.Point p = this.PointToClient(Cursor.Position);

                TreeViewHitTestInfo hit = this.HitTest(p);
                if (hit.Location == TreeViewHitTestLocations.StateImage)
                    m.Result = IntPtr.Zero;
                else
                    base.WndProc(ref m);
            }
            else
                base.WndProc(ref m);
        }
    }

    public class GisData_control : UserControl
    {

        ITextProvider _txts = null;
        GisImport_Log _log = null;

        public event EventHandler<DataEventArgs> NodeChecked = null;
        public event EventHandler<TreeNodeMouseClickEventArgs> NodeClicked = null;

        protected TreeNode _node = null;

        private TreeView Capabilities_tree;
        private GroupBox data_group;
        private Button SelDataReverse_btn;
        private ToolTip toolTip;
        private ContextMenuStrip gisData_contextMenu;
        private ToolStripMenuItem gisData_SelectAll_menuItem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Chains to the parameterless constructor so the child controls exist before initLabels
        /// sets their texts.
        /// </summary>
        public GisData_control(ITextProvider texts, GisImport_Log log):this()
        {
            _txts = texts;
            _log = log;

            initLabels();
        }

        void initLabels()
        {
            data_group.Text = _txts.get("IDS_DataGroup_label");
            SelDataReverse_btn.Text = _txts.get("IDS_DataReverse_btn_label");
            toolTip.SetToolTip(SelDataReverse_btn, _txts.get("IDS_DataReverse_btn_tooltip"));
            toolTip.SetToolTip(Capabilities_tree, _txts.get("IDS_Import_Data_tooltip"));
            // Items[0] is the select-all item, the only item in this menu.
            gisData_contextMenu.Items[0].Text = _txts.get("IDS_Import_Data_SelectAllNodes_label");
        }

        public GisData_control()
        {
            InitializeComponent();
        }

        private void SelDataReverse_btn_Click(object sender, System.EventArgs e)
        {
            TreeExtender.ReversChildrenChecked(Capabilities_tree, Capabilities_tree.Nodes.Cast<TreeNode>().FirstOrDefault());
        }

        /// <summary>
        /// Dictionary keys become node keys, which SetChecked looks up with Find, and values become
        /// node texts. Because the tree is cleared first, Nodes[0] is the new root even after Sort.
        /// </summary>
        public void Display(string adress, Dictionary<string, string> data)
        {
            _log.Layers(adress, data);
            UnSetError();
            Capabilities_tree.Nodes.Clear();
            TreeNode tnRoot = Capabilities_tree.Nodes.Add(adress);

            foreach (var layer in data)
                tnRoot.Nodes.Add(layer.Key, layer.Value);

            Capabilities_tree.Sort();

            TreeNode topNode = Capabilities_tree.Nodes[0];
            topNode.Expand();
        }

        /// <summary>
        /// Only this overload attaches the BeforeCheck veto, so greyed nodes cannot be checked only
        /// after it has run.
        /// </summary>
        public void Display(string adress, IGisLayer data)
        {
            _log.Layer(data);
            UnSetError();
            Capabilities_tree.Nodes.Clear();
            WMS_Capabilites_View.Display(Capabilities_tree, data);
            Capabilities_tree.Sort();

            TreeNode topNode = Capabilities_tree.Nodes[0];
            topNode.Expand();
            Capabilities_tree.BeforeCheck += new TreeViewCancelEventHandler(Capabilities_tree_BeforeCheck);
        }

        void Capabilities_tree_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (!IsRequestable(e.Node))
                e.Cancel = true;
        }

        private bool IsRequestable(TreeNode n)
        {
            // A node counts as not requestable when its text is drawn in the system GrayText
            // colour.
            return (n.ForeColor != System.Drawing.SystemColors.GrayText);
        }

        public void Display(Dictionary<string, string> data)
        {
            Display("", data);
        }


        /// <summary>
        /// Looks names up by key at every depth under the root, as Data() gathers them. Unknown
        /// names are skipped.
        /// </summary>
        public void SetChecked(string adress, List<string> data)
        {
            _log.LayersSelected(data);
            TreeNode root = Capabilities_tree.Nodes.Cast<TreeNode>().FirstOrDefault();
            data.ForEach(n =>
            {
                foreach (TreeNode n2 in root.Nodes.Find(n, true))
                    n2.Checked = true;
            }); 
        }

        public Gis_Import_dlg_mem Mem
        {
            set
            {
                SetChecked(value.Server, value.Data);
            }
        }

        public void GetMem(ref Gis_Import_dlg_mem result)
        {
            result.Data = Data();
        }

        /// <summary>
        /// The root itself is never returned, only names from the nodes beneath it, and an empty
        /// tree yields an empty list.
        /// </summary>
        public List<string> Data()
        {
            if (Capabilities_tree.Nodes.Count == 0)
                return new List<string>();

            TreeNode root = Capabilities_tree.Nodes[0];

            List<string> checkedNodesNames = new List<string>();
            Capabilities_tree.CheckedNames(root.Nodes, ref checkedNodesNames);

            return checkedNodesNames;
        }

        /// <summary>
        /// Only a root node cascades. When the cascade checks children, AfterCheck fires for each
        /// of them but stops here at level 1 or deeper, so it does not recurse again. Unchecking
        /// never sets the error.
        /// </summary>
        private void OnNodeChecked(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
                return;
            if (e.Node.Level >= 1)
                return;

            CheckSubItems(e.Node, e.Node.Checked);

            if (e.Node.Checked)
                UnSetError();
        }

        /// <summary>
        /// The recursion also descends into greyed nodes without changing them, so requestable
        /// nodes under a greyed parent still follow the given state.
        /// </summary>
        public void CheckSubItems(TreeNode node, bool state)
        {
            if (node == null)
                return;

            foreach (TreeNode n in node.Nodes)
            {
                if (IsRequestable(n))
                    n.Checked = state;

                if (n.GetNodeCount(true) > 0)
                    CheckSubItems(n, state);
            }
        }

        public void SetError()
        {
            Capabilities_tree.BackColor = System.Drawing.Color.Red;
            toolTip.SetToolTip(Capabilities_tree, _txts.get("IDS_Import_Data_invalid_tooltip"));
        }

        public void UnSetError()
        {
            if (Capabilities_tree.BackColor == System.Drawing.Color.Red)
            {
                Capabilities_tree.BackColor = System.Drawing.SystemColors.Window;
                toolTip.SetToolTip(Capabilities_tree, _txts.get("IDS_Import_Data_tooltip"));
            }
        }

        /// <summary>
        /// Clears the red state on success, so a call is also the way to remove an error set
        /// earlier.
        /// </summary>
        public bool IsValidData()
        {
            List<string> layerNames = Data();
            if ((layerNames == null) || (layerNames.Count == 0))
            {
                SetError();
                return false;
            }

            UnSetError();
            return true;
        }

        private void OnNodeClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (NodeClicked != null)
                NodeClicked(sender, e);
        }

        /// <summary>
        /// A double-click can toggle a greyed node's checkbox, so the node is unchecked again here.
        /// </summary>
        private void OnNodeDblClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (!IsRequestable(e.Node))
                e.Node.Checked = false;
        }

        /// <summary>
        /// Stores the node for OnMarkItemsSelected. A node with Bounds.Bottom 56 and Height 16 gets
        /// the menu at y 72, one row below the node.
        /// </summary>
        public void ShowMarkChildrenMenu(TreeNodeMouseClickEventArgs e)
        {
            _node = e.Node;
            if (_node.Nodes.Count == 0)
                return;

            System.Drawing.Rectangle location = _node.Bounds;
            gisData_contextMenu.Show(this, e.Location.X, location.Bottom+ location.Height);
        }

        /// <summary>
        /// The first child decides the direction. Children [checked, unchecked] give state false,
        /// and both end up unchecked. Unlike the root cascade, this path raises NodeChecked.
        /// </summary>
        void OnMarkItemsSelected(object sender, EventArgs e)
        {
            if (_node == null) return;
            if (_node.Nodes.Count == 0) return;
            bool state = !_node.Nodes[0].Checked;
            CheckSubItems(_node, state);
            if (NodeChecked != null)
                NodeChecked(this, new DataEventArgs(Capabilities_tree));

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Capabilities_tree = new GisLayersTreeView();
            this.data_group = new GroupBox();
            this.SelDataReverse_btn = new Button();
            this.toolTip = new ToolTip(this.components);
            this.gisData_contextMenu = new ContextMenuStrip(this.components);
            this.gisData_SelectAll_menuItem = new ToolStripMenuItem();
            this.data_group.SuspendLayout();
            this.gisData_contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Capabilities_tree
            // 
            this.Capabilities_tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Capabilities_tree.CheckBoxes = true;
            this.Capabilities_tree.FullRowSelect = true;
            this.Capabilities_tree.Location = new System.Drawing.Point(6, 19);
            this.Capabilities_tree.Name = "Capabilities_tree";
            this.Capabilities_tree.Size = new System.Drawing.Size(459, 323);
            this.Capabilities_tree.TabIndex = 9;
            this.Capabilities_tree.AfterCheck += new TreeViewEventHandler(this.OnNodeChecked);
            this.Capabilities_tree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.OnNodeClicked);
            this.Capabilities_tree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.OnNodeDblClicked);
            // 
            // data_group
            // 
            this.data_group.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.data_group.Controls.Add(this.SelDataReverse_btn);
            this.data_group.Controls.Add(this.Capabilities_tree);
            this.data_group.Location = new System.Drawing.Point(0, 0);
            this.data_group.Name = "data_group";
            this.data_group.Size = new System.Drawing.Size(471, 377);
            this.data_group.TabIndex = 10;
            this.data_group.TabStop = false;
            this.data_group.Text = "data";
            // 
            // SelDataReverse_btn
            // 
            this.SelDataReverse_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.SelDataReverse_btn.Location = new System.Drawing.Point(6, 348);
            this.SelDataReverse_btn.Name = "SelDataReverse_btn";
            this.SelDataReverse_btn.Size = new System.Drawing.Size(118, 23);
            this.SelDataReverse_btn.TabIndex = 10;
            this.SelDataReverse_btn.Text = "_reverse_selected";
            this.SelDataReverse_btn.UseVisualStyleBackColor = true;
            this.SelDataReverse_btn.Click += new EventHandler(this.SelDataReverse_btn_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            // 
            // gisData_contextMenu
            // 
            this.gisData_contextMenu.Items.AddRange(new ToolStripItem[] { this.gisData_SelectAll_menuItem });
            this.gisData_contextMenu.Name = "gisData_contextMenu";
            this.gisData_contextMenu.Size = new System.Drawing.Size(172, 26);
            // 
            // gisData_SelectAll_menuItem
            // 
            this.gisData_SelectAll_menuItem.Name = "gisData_SelectAll_menuItem";
            this.gisData_SelectAll_menuItem.Size = new System.Drawing.Size(171, 22);
            this.gisData_SelectAll_menuItem.Text = "_zaznacz wszystkie";
            this.gisData_SelectAll_menuItem.Click += new EventHandler(this.OnMarkItemsSelected);
            // 
            // GisData_control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Controls.Add(this.data_group);
            this.Name = "GisData_control";
            this.Size = new System.Drawing.Size(471, 380);
            this.data_group.ResumeLayout(false);
            this.gisData_contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
  }
}
