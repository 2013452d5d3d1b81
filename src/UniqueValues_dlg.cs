/*
 * Lets the user pick one value from a list. The caller sets Values (any enumerable, bound at run
 * time) and OKButtonText; on load the form fills a one-column list with them. On closing, the text
 * of the selected item is stored in SelectedValue. Double-clicking an item closes the form with
 * OK, as the select button does. The value is stored on any close, including by the window's close
 * box, and is left unchanged when nothing is selected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GIS
{
    public class UniqueValues_dlg : Form
    {
        public UniqueValues_dlg()
        {
            InitializeComponent();

            // The column is the list width minus 25, so the designer width of 281 gives a
            // 256-pixel column; with the header hidden, the view reads as a plain list.
            values_list.Columns.Add("values", "", values_list.Width - 25);
            values_list.HeaderStyle = ColumnHeaderStyle.None;
        }

        public dynamic Values
        {
            get; internal set;
        }

        public object SelectedValue { get; internal set; }

        public string OKButtonText { get; internal set; }


        private void OnLoading(object sender, EventArgs e)
        {
            if (Values == null) return;

            // Values is dynamic, so a value that is not enumerable fails here at run time; null
            // items are skipped, and the others are shown through ToString.
            foreach (object v in Values)
            {
                if (v == null) continue;
                values_list.Items.Add(v.ToString());
            }

            // The button is looked up by its designer name, "select_btn", so renaming that control
            // breaks this line.
            Controls["select_btn"].Text = OKButtonText;
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView values_list;
        private System.Windows.Forms.Button select_btn;

        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            ListView.SelectedListViewItemCollection selected = values_list.SelectedItems;
            if (selected == null) return;
            if (selected.Count == 0)
                return;
            // MultiSelect is off, so there is at most one selected item; the stored value is its
            // displayed string, not the original object.
            SelectedValue = selected[0].Text;
        }

        private void OnDblClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.values_list = new System.Windows.Forms.ListView();
            this.select_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // values_list
            // 
            this.values_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.values_list.FullRowSelect = true;
            this.values_list.HideSelection = false;
            this.values_list.Location = new System.Drawing.Point(12, 12);
            this.values_list.MultiSelect = false;
            this.values_list.Name = "values_list";
            this.values_list.Size = new System.Drawing.Size(281, 343);
            this.values_list.TabIndex = 0;
            this.values_list.UseCompatibleStateImageBehavior = false;
            this.values_list.View = System.Windows.Forms.View.Details;
            this.values_list.DoubleClick += OnDblClicked;
            // 
            // select_btn
            // 
            this.select_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.select_btn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.select_btn.Location = new System.Drawing.Point(218, 361);
            this.select_btn.Name = "select_btn";
            this.select_btn.Size = new System.Drawing.Size(75, 23);
            this.select_btn.TabIndex = 1;
            this.select_btn.Text = "select_btn";
            this.select_btn.UseVisualStyleBackColor = true;
            // 
            // UniqueValues_dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 396);
            this.Controls.Add(this.select_btn);
            this.Controls.Add(this.values_list);
            this.Name = "UniqueValues_dlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            this.Load += new System.EventHandler(this.OnLoading);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
