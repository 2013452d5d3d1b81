/*
 * A dialog listing named projections in a checked list box in which at most one entry can be
 * checked. The constructor binds the list and preselects the given projection. OK copies the
 * checked entry, or else the highlighted one, into the selection and closes with the OK result.
 * Callers then read SelectedProjection.
 */
using DotSpatial.Projections;
using GIS.Utils;
using Library;
using Library.Controls;
using Library.Dialog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GIS.LANSARA
{
    public class LANSARASelector_Form : SzansaForm
    {
        string _okButton_label= null;
        Projections _projections = null;
        private BindingSource data;
        private Button Help_btn;
        private Button OK_btn;
        private Button _cancel_btn;
        private CheckedListBox _systems_list;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _okButton_label is stored before anything else so that InitLabels can read it. With null
        /// projections the list stays unbound, and SelectedProjection returns null.
        /// </summary>
        public LANSARASelector_Form(ITextProvider texts, Projections projections, ProjectionInfo proj, string okButton_label) : base(texts)
        {
            _okButton_label = okButton_label;
            InitializeComponent();
            Initialize();


            if (projections == null)
                return;

            Projections = projections;
            _systems_list.DataSource = data;
            _systems_list.DisplayMember = "Key";
            _systems_list.ValueMember = "Value";

            SelectedProjection = proj;
        }

        protected override void InitLabels()
        {
            Text = _txts.get("IDS_LANSARA_Select_Header");
            OK_btn.Text = _okButton_label;
            _cancel_btn.Text = _txts.get("IDS_Button_Cancel");
        }

        /// <summary>
        /// The setter builds a new BindingSource, but only the constructor attaches data to the
        /// list box, so setting it later does not change what is shown.
        /// </summary>
        public Projections Projections
        {
            get { return _projections; }
            set
            {
                _projections = value;
                data = new BindingSource();
                data.DataSource = _projections.ToList();
            }
        }


        public ProjectionInfo SelectedProjection
        {
            get
            {
                return _systems_list.SelectedValue as ProjectionInfo;
            }
            // Selecting and checking a match triggers BeforeItemCheck, which unchecks any other
            // entry. A value with no match leaves both the selection and the checks unchanged.
            set
            {
                foreach (KeyValuePair<string, ProjectionInfo> item in _systems_list.Items)
                {
                    if (item.Value.Equals(value))
                    {
                        _systems_list.SelectedItem = item;
                        _systems_list.SetItemChecked(_systems_list.SelectedIndex, true);
                        return;
                    }
                }
            }
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            // The checked system wins over the highlighted one.
            object item = _systems_list.CheckedItems.Count > 0 ? ((KeyValuePair<string, ProjectionInfo>)_systems_list.CheckedItems[0]).Value : _systems_list.SelectedValue;
            // Writing back through the setter makes the getter return the checked projection,
            // since that entry becomes the selected one.
            SelectedProjection = item as ProjectionInfo;
            Close();
        }

        /// <summary>
        /// ItemCheck fires before the change. If entry 2 is checked and the user checks entry 5,
        /// entry 2 is unchecked first, so only 5 stays checked. The nested unchecking calls come
        /// back here with Unchecked and return at once. The indices are copied to a list because
        /// the collection changes while it is being unchecked.
        /// </summary>
        private void BeforeItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Unchecked)
                return;

            CheckedListBox.CheckedIndexCollection checkedIndices = _systems_list.CheckedIndices;
            foreach (int index in checkedIndices.Cast<int>().ToList())
            {
                _systems_list.SetItemChecked(index, false);
            }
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
            this.Help_btn = new Button();
            this.OK_btn = new Button();
            this._cancel_btn = new Button();
            this._systems_list = new CheckedListBox();
            this.SuspendLayout();
            // 
            // Help_btn
            // 
            this.Help_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Help_btn.BackColor = SystemColors.ButtonFace;
            this.Help_btn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Help_btn.ForeColor = SystemColors.ControlText;
            this.Help_btn.Location = new Point(12, 324);
            this.Help_btn.Name = "Help_btn";
            this.Help_btn.Size = new Size(26, 25);
            this.Help_btn.TabIndex = 21;
            this.Help_btn.Text = "?";
            this.Help_btn.UseVisualStyleBackColor = false;
            // 
            // OK_btn
            // 
            this.OK_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.OK_btn.DialogResult = DialogResult.OK;
            this.OK_btn.Location = new Point(44, 322);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new Size(84, 25);
            this.OK_btn.TabIndex = 20;
            this.OK_btn.Text = "wybierz";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new EventHandler(this.OK_btn_Click);
            // 
            // _cancel_btn
            // 
            this._cancel_btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._cancel_btn.DialogResult = DialogResult.Cancel;
            this._cancel_btn.Location = new Point(182, 324);
            this._cancel_btn.Name = "_cancel_btn";
            this._cancel_btn.Size = new Size(71, 25);
            this._cancel_btn.TabIndex = 19;
            this._cancel_btn.Text = "_anuluj";
            this._cancel_btn.UseVisualStyleBackColor = true;
            // 
            // _systems_list
            // 
            this._systems_list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._systems_list.CheckOnClick = true;
            this._systems_list.FormattingEnabled = true;
            this._systems_list.Location = new Point(12, 12);
            this._systems_list.Name = "_systems_list";
            this._systems_list.Size = new Size(241, 304);
            this._systems_list.TabIndex = 18;
            this._systems_list.ThreeDCheckBoxes = true;
            this._systems_list.ItemCheck += new ItemCheckEventHandler(this.BeforeItemCheck);
            // 
            // LANSARASelector_Form
            // 
            this.AcceptButton = this.OK_btn;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(265, 361);
            this.Controls.Add(this.Help_btn);
            this.Controls.Add(this.OK_btn);
            this.Controls.Add(this._cancel_btn);
            this.Controls.Add(this._systems_list);
            this.Name = "LANSARASelector_Form";
            this.Text = "LANSARASelector_Form";
            this.ResumeLayout(false);
        }
    }

}
