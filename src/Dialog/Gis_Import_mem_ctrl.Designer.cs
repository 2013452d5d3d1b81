namespace GIS.Dialog
{
    partial class Gis_Import_mem_ctrl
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
            this.Import_Settings_Save_btn = new System.Windows.Forms.Button();
            this.Import_Settings_Load_btn = new System.Windows.Forms.Button();
            this.group = new System.Windows.Forms.GroupBox();
            this.group.SuspendLayout();
            this.SuspendLayout();
            // 
            // Import_Settings_Save_btn
            // 
            this.Import_Settings_Save_btn.Location = new System.Drawing.Point(125, 19);
            this.Import_Settings_Save_btn.Name = "Import_Settings_Save_btn";
            this.Import_Settings_Save_btn.Size = new System.Drawing.Size(113, 23);
            this.Import_Settings_Save_btn.TabIndex = 15;
            this.Import_Settings_Save_btn.Text = "_zapisz";
            this.Import_Settings_Save_btn.UseVisualStyleBackColor = true;
            this.Import_Settings_Save_btn.Click += new System.EventHandler(this.Import_Settings_Save_btn_Click);
            // 
            // Import_Settings_Load_btn
            // 
            this.Import_Settings_Load_btn.Location = new System.Drawing.Point(6, 19);
            this.Import_Settings_Load_btn.Name = "Import_Settings_Load_btn";
            this.Import_Settings_Load_btn.Size = new System.Drawing.Size(113, 23);
            this.Import_Settings_Load_btn.TabIndex = 14;
            this.Import_Settings_Load_btn.Text = "_wczytaj";
            this.Import_Settings_Load_btn.UseVisualStyleBackColor = true;
            this.Import_Settings_Load_btn.Click += new System.EventHandler(this.Import_Settings_Load_btn_Click);
            // 
            // group
            // 
            this.group.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group.Controls.Add(this.Import_Settings_Save_btn);
            this.group.Controls.Add(this.Import_Settings_Load_btn);
            this.group.Location = new System.Drawing.Point(3, 3);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(393, 50);
            this.group.TabIndex = 16;
            this.group.TabStop = false;
            this.group.Text = "_group";
            // 
            // Gis_Import_mem_ctrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.group);
            this.Name = "Gis_Import_mem_ctrl";
            this.Size = new System.Drawing.Size(396, 56);
            this.group.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Import_Settings_Save_btn;
        private System.Windows.Forms.Button Import_Settings_Load_btn;
        private System.Windows.Forms.GroupBox group;
    }
}
