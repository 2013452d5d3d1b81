namespace GIS
{
    partial class Labeling_options_ctrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.justify_list = new System.Windows.Forms.ComboBox();
            this.justify_label = new System.Windows.Forms.Label();
            this.style_list = new System.Windows.Forms.ComboBox();
            this.height_edit = new System.Windows.Forms.TextBox();
            this._height_label = new System.Windows.Forms.Label();
            this.style_label = new System.Windows.Forms.Label();
            this.wipeout_check = new System.Windows.Forms.CheckBox();
            this.paralellLabel_check = new System.Windows.Forms.CheckBox();
            this.linear_group = new System.Windows.Forms.GroupBox();
            this.multilabel_distance = new System.Windows.Forms.TextBox();
            this.multilabel_check = new System.Windows.Forms.CheckBox();
            this.label_position_list = new System.Windows.Forms.ComboBox();
            this.position_label = new System.Windows.Forms.Label();
            this._label_append_check = new System.Windows.Forms.CheckBox();
            this.linear_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // justify_list
            // 
            this.justify_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.justify_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.justify_list.FormattingEnabled = true;
            this.justify_list.Location = new System.Drawing.Point(202, 56);
            this.justify_list.Name = "justify_list";
            this.justify_list.Size = new System.Drawing.Size(214, 21);
            this.justify_list.TabIndex = 16;
            // 
            // justify_label
            // 
            this.justify_label.AutoSize = true;
            this.justify_label.Location = new System.Drawing.Point(3, 59);
            this.justify_label.Name = "justify_label";
            this.justify_label.Size = new System.Drawing.Size(67, 13);
            this.justify_label.TabIndex = 15;
            this.justify_label.Text = "_justify_label";
            // 
            // style_list
            // 
            this.style_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.style_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.style_list.FormattingEnabled = true;
            this.style_list.Location = new System.Drawing.Point(202, 3);
            this.style_list.Name = "style_list";
            this.style_list.Size = new System.Drawing.Size(214, 21);
            this.style_list.TabIndex = 14;
            // 
            // height_edit
            // 
            this.height_edit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.height_edit.Location = new System.Drawing.Point(202, 30);
            this.height_edit.Name = "height_edit";
            this.height_edit.Size = new System.Drawing.Size(214, 20);
            this.height_edit.TabIndex = 13;
            // 
            // _height_label
            // 
            this._height_label.AutoSize = true;
            this._height_label.Location = new System.Drawing.Point(3, 33);
            this._height_label.Name = "_height_label";
            this._height_label.Size = new System.Drawing.Size(42, 13);
            this._height_label.TabIndex = 12;
            this._height_label.Text = "_height";
            // 
            // style_label
            // 
            this.style_label.AutoSize = true;
            this.style_label.Location = new System.Drawing.Point(3, 6);
            this.style_label.Name = "style_label";
            this.style_label.Size = new System.Drawing.Size(34, 13);
            this.style_label.TabIndex = 11;
            this.style_label.Text = "_style";
            // 
            // wipeout_check
            // 
            this.wipeout_check.Location = new System.Drawing.Point(3, 109);
            this.wipeout_check.Name = "wipeout_check";
            this.wipeout_check.Size = new System.Drawing.Size(211, 24);
            this.wipeout_check.TabIndex = 17;
            this.wipeout_check.Text = "_zasłona";
            this.wipeout_check.UseVisualStyleBackColor = true;
            // 
            // paralellLabel_check
            // 
            this.paralellLabel_check.Location = new System.Drawing.Point(6, 18);
            this.paralellLabel_check.Name = "paralellLabel_check";
            this.paralellLabel_check.Size = new System.Drawing.Size(205, 24);
            this.paralellLabel_check.TabIndex = 18;
            this.paralellLabel_check.Text = "_wstaw zasłonę równolegle";
            this.paralellLabel_check.UseVisualStyleBackColor = true;
            // 
            // linear_group
            // 
            this.linear_group.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linear_group.Controls.Add(this.multilabel_distance);
            this.linear_group.Controls.Add(this.multilabel_check);
            this.linear_group.Controls.Add(this.label_position_list);
            this.linear_group.Controls.Add(this.position_label);
            this.linear_group.Controls.Add(this.paralellLabel_check);
            this.linear_group.Location = new System.Drawing.Point(6, 139);
            this.linear_group.Name = "linear_group";
            this.linear_group.Size = new System.Drawing.Size(410, 106);
            this.linear_group.TabIndex = 19;
            this.linear_group.TabStop = false;
            this.linear_group.Text = "_liniowe";
            // 
            // multilabel_distance
            // 
            this.multilabel_distance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.multilabel_distance.Location = new System.Drawing.Point(331, 76);
            this.multilabel_distance.Name = "multilabel_distance";
            this.multilabel_distance.Size = new System.Drawing.Size(73, 20);
            this.multilabel_distance.TabIndex = 23;
            // 
            // multilabel_check
            // 
            this.multilabel_check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.multilabel_check.Location = new System.Drawing.Point(6, 76);
            this.multilabel_check.Name = "multilabel_check";
            this.multilabel_check.Size = new System.Drawing.Size(319, 24);
            this.multilabel_check.TabIndex = 22;
            this.multilabel_check.Text = "_wstaw etykietę wielokrotnie w odstępach co: ";
            this.multilabel_check.UseVisualStyleBackColor = true;
            // 
            // label_position_list
            // 
            this.label_position_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_position_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label_position_list.FormattingEnabled = true;
            this.label_position_list.Location = new System.Drawing.Point(196, 43);
            this.label_position_list.Name = "label_position_list";
            this.label_position_list.Size = new System.Drawing.Size(208, 21);
            this.label_position_list.TabIndex = 21;
            // 
            // position_label
            // 
            this.position_label.AutoSize = true;
            this.position_label.Location = new System.Drawing.Point(6, 46);
            this.position_label.Name = "position_label";
            this.position_label.Size = new System.Drawing.Size(77, 13);
            this.position_label.TabIndex = 20;
            this.position_label.Text = "_position_label";
            // 
            // _label_append_check
            // 
            this._label_append_check.Location = new System.Drawing.Point(3, 79);
            this._label_append_check.Name = "_label_append_check";
            this._label_append_check.Size = new System.Drawing.Size(211, 24);
            this._label_append_check.TabIndex = 20;
            this._label_append_check.Text = "_dodajOpis";
            this._label_append_check.UseVisualStyleBackColor = true;
            // 
            // Labeling_options_ctrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._label_append_check);
            this.Controls.Add(this.linear_group);
            this.Controls.Add(this.wipeout_check);
            this.Controls.Add(this.justify_list);
            this.Controls.Add(this.justify_label);
            this.Controls.Add(this.style_list);
            this.Controls.Add(this.height_edit);
            this.Controls.Add(this._height_label);
            this.Controls.Add(this.style_label);
            this.Name = "Labeling_options_ctrl";
            this.Size = new System.Drawing.Size(419, 257);
            this.linear_group.ResumeLayout(false);
            this.linear_group.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.ComboBox justify_list;
        public System.Windows.Forms.Label justify_label;
        public System.Windows.Forms.ComboBox style_list;
        public System.Windows.Forms.TextBox height_edit;
        public System.Windows.Forms.Label _height_label;
        public System.Windows.Forms.Label style_label;
        public System.Windows.Forms.ComboBox label_position_list;
        public System.Windows.Forms.Label position_label;
        private System.Windows.Forms.TextBox multilabel_distance;
        public System.Windows.Forms.GroupBox linear_group;
        public System.Windows.Forms.CheckBox paralellLabel_check;
        public System.Windows.Forms.CheckBox multilabel_check;
        public System.Windows.Forms.CheckBox wipeout_check;
        public System.Windows.Forms.CheckBox _label_append_check;
    }
}
