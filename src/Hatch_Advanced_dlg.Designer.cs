namespace GIS
{
    partial class Hatch_Advanced_dlg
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pattern_list = new System.Windows.Forms.ComboBox();
            this.pattern_label = new System.Windows.Forms.Label();
            this.scale_label = new System.Windows.Forms.Label();
            this.scale_edit = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.transparency_track = new System.Windows.Forms.TrackBar();
            this.transparency_label = new System.Windows.Forms.Label();
            this.color_label = new System.Windows.Forms.Label();
            this.color_button = new System.Windows.Forms.Button();
            this.OK_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.transparency_track)).BeginInit();
            this.SuspendLayout();
            // 
            // pattern_list
            // 
            this.pattern_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pattern_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pattern_list.FormattingEnabled = true;
            this.pattern_list.Location = new System.Drawing.Point(169, 12);
            this.pattern_list.Name = "pattern_list";
            this.pattern_list.Size = new System.Drawing.Size(210, 21);
            this.pattern_list.TabIndex = 0;
            // 
            // pattern_label
            // 
            this.pattern_label.AutoSize = true;
            this.pattern_label.Location = new System.Drawing.Point(12, 15);
            this.pattern_label.Name = "pattern_label";
            this.pattern_label.Size = new System.Drawing.Size(68, 13);
            this.pattern_label.TabIndex = 1;
            this.pattern_label.Text = "pattern_label";
            // 
            // scale_label
            // 
            this.scale_label.AutoSize = true;
            this.scale_label.Location = new System.Drawing.Point(12, 42);
            this.scale_label.Name = "scale_label";
            this.scale_label.Size = new System.Drawing.Size(60, 13);
            this.scale_label.TabIndex = 2;
            this.scale_label.Text = "scale_label";
            // 
            // scale_edit
            // 
            this.scale_edit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scale_edit.Location = new System.Drawing.Point(169, 39);
            this.scale_edit.Name = "scale_edit";
            this.scale_edit.Size = new System.Drawing.Size(210, 20);
            this.scale_edit.TabIndex = 3;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 168);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // transparency_track
            // 
            this.transparency_track.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.transparency_track.Location = new System.Drawing.Point(169, 65);
            this.transparency_track.Maximum = 100;
            this.transparency_track.Name = "transparency_track";
            this.transparency_track.Size = new System.Drawing.Size(210, 45);
            this.transparency_track.TabIndex = 5;
            this.transparency_track.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // transparency_label
            // 
            this.transparency_label.AutoSize = true;
            this.transparency_label.Location = new System.Drawing.Point(12, 75);
            this.transparency_label.Name = "transparency_label";
            this.transparency_label.Size = new System.Drawing.Size(96, 13);
            this.transparency_label.TabIndex = 6;
            this.transparency_label.Text = "transparency_label";
            // 
            // color_label
            // 
            this.color_label.AutoSize = true;
            this.color_label.Location = new System.Drawing.Point(12, 102);
            this.color_label.Name = "color_label";
            this.color_label.Size = new System.Drawing.Size(58, 13);
            this.color_label.TabIndex = 7;
            this.color_label.Text = "color_label";
            // 
            // color_button
            // 
            this.color_button.Location = new System.Drawing.Point(167, 97);
            this.color_button.Name = "color_button";
            this.color_button.Size = new System.Drawing.Size(22, 23);
            this.color_button.TabIndex = 8;
            this.color_button.Text = "color_button";
            this.color_button.UseVisualStyleBackColor = true;
            this.color_button.Click += new System.EventHandler(this.OnClickedColor);
            // 
            // OK_button
            // 
            this.OK_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OK_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_button.Location = new System.Drawing.Point(15, 133);
            this.OK_button.Name = "OK_button";
            this.OK_button.Size = new System.Drawing.Size(75, 23);
            this.OK_button.TabIndex = 9;
            this.OK_button.Text = "OK_button";
            this.OK_button.UseVisualStyleBackColor = true;
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(304, 133);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 10;
            this.cancel_button.Text = "cancel_button";
            this.cancel_button.UseVisualStyleBackColor = true;
            // 
            // Hatch_Advanced_dlg
            // 
            this.AcceptButton = this.OK_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 168);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.OK_button);
            this.Controls.Add(this.color_button);
            this.Controls.Add(this.color_label);
            this.Controls.Add(this.transparency_label);
            this.Controls.Add(this.transparency_track);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.scale_edit);
            this.Controls.Add(this.scale_label);
            this.Controls.Add(this.pattern_label);
            this.Controls.Add(this.pattern_list);
            this.Name = "Hatch_Advanced_dlg";
            this.Text = "Hatch_Advanced_dlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            this.Load += new System.EventHandler(this.OnLoading);
            ((System.ComponentModel.ISupportInitialize)(this.transparency_track)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.ComboBox pattern_list;
        protected System.Windows.Forms.Label pattern_label;
        protected System.Windows.Forms.Label scale_label;
        protected System.Windows.Forms.TextBox scale_edit;
        protected System.Windows.Forms.Splitter splitter1;
        protected System.Windows.Forms.TrackBar transparency_track;
        protected System.Windows.Forms.Label transparency_label;
        protected System.Windows.Forms.Label color_label;
        protected System.Windows.Forms.Button color_button;
        protected System.Windows.Forms.Button OK_button;
        protected System.Windows.Forms.Button cancel_button;
    }
}
