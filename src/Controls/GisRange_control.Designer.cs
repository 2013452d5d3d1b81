namespace GIS.Controls
{
    partial class GisRange_control
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Range_group = new System.Windows.Forms.GroupBox();
            this.W_txt = new Library.Controls.TextBox_Cue();
            this.E_txt = new Library.Controls.TextBox_Cue();
            this.N_txt = new Library.Controls.TextBox_Cue();
            this.S_txt = new Library.Controls.TextBox_Cue();
            this.SetVisibleRange_btn = new System.Windows.Forms.Button();
            this.VisibleRange_btn = new System.Windows.Forms.Button();
            this.SelectRange_btn = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Range_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // Range_group
            // 
            this.Range_group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Range_group.Controls.Add(this.W_txt);
            this.Range_group.Controls.Add(this.E_txt);
            this.Range_group.Controls.Add(this.N_txt);
            this.Range_group.Controls.Add(this.S_txt);
            this.Range_group.Controls.Add(this.SetVisibleRange_btn);
            this.Range_group.Controls.Add(this.VisibleRange_btn);
            this.Range_group.Controls.Add(this.SelectRange_btn);
            this.Range_group.Location = new System.Drawing.Point(0, 0);
            this.Range_group.Name = "Range_group";
            this.Range_group.Size = new System.Drawing.Size(456, 98);
            this.Range_group.TabIndex = 7;
            this.Range_group.TabStop = false;
            this.Range_group.Text = "IDS_WFS_RangeGroup_label";
            // 
            // W_txt
            // 
            this.W_txt.Location = new System.Drawing.Point(6, 43);
            this.W_txt.Name = "W_txt";
            this.W_txt.Size = new System.Drawing.Size(100, 20);
            this.W_txt.TabIndex = 12;
            // 
            // E_txt
            // 
            this.E_txt.Location = new System.Drawing.Point(122, 43);
            this.E_txt.Name = "E_txt";
            this.E_txt.Size = new System.Drawing.Size(100, 20);
            this.E_txt.TabIndex = 11;
            // 
            // N_txt
            // 
            this.N_txt.Location = new System.Drawing.Point(63, 17);
            this.N_txt.Name = "N_txt";
            this.N_txt.Size = new System.Drawing.Size(100, 20);
            this.N_txt.TabIndex = 10;
            // 
            // S_txt
            // 
            this.S_txt.Location = new System.Drawing.Point(63, 69);
            this.S_txt.Name = "S_txt";
            this.S_txt.Size = new System.Drawing.Size(100, 20);
            this.S_txt.TabIndex = 9;
            // 
            // SetVisibleRange_btn
            // 
            this.SetVisibleRange_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetVisibleRange_btn.Location = new System.Drawing.Point(343, 71);
            this.SetVisibleRange_btn.Name = "SetVisibleRange_btn";
            this.SetVisibleRange_btn.Size = new System.Drawing.Size(106, 23);
            this.SetVisibleRange_btn.TabIndex = 8;
            this.SetVisibleRange_btn.Text = "IDS_WFS_Button_SetVisibleArea";
            this.SetVisibleRange_btn.UseVisualStyleBackColor = true;
            this.SetVisibleRange_btn.Click += new System.EventHandler(this.OnClickedSetVisibleRange);
            // 
            // VisibleRange_btn
            // 
            this.VisibleRange_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VisibleRange_btn.Location = new System.Drawing.Point(343, 43);
            this.VisibleRange_btn.Name = "VisibleRange_btn";
            this.VisibleRange_btn.Size = new System.Drawing.Size(106, 23);
            this.VisibleRange_btn.TabIndex = 7;
            this.VisibleRange_btn.Text = "IDS_WFS_Button_VisibleArea";
            this.VisibleRange_btn.UseVisualStyleBackColor = true;
            this.VisibleRange_btn.Click += new System.EventHandler(this.OnClickedVisibleRange);
            // 
            // SelectRange_btn
            // 
            this.SelectRange_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectRange_btn.Location = new System.Drawing.Point(343, 16);
            this.SelectRange_btn.Name = "SelectRange_btn";
            this.SelectRange_btn.Size = new System.Drawing.Size(106, 23);
            this.SelectRange_btn.TabIndex = 6;
            this.SelectRange_btn.Text = "IDS_WFS_Button_SelectArea";
            this.SelectRange_btn.UseVisualStyleBackColor = true;
            this.SelectRange_btn.Click += new System.EventHandler(this.OnClickedSelectRange);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            // 
            // GisRange_control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Range_group);
            this.Name = "GisRange_control";
            this.Size = new System.Drawing.Size(456, 104);
            this.Range_group.ResumeLayout(false);
            this.Range_group.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Range_group;
        private System.Windows.Forms.Button SetVisibleRange_btn;
        private System.Windows.Forms.Button VisibleRange_btn;
        private System.Windows.Forms.Button SelectRange_btn;
        private Library.Controls.TextBox_Cue W_txt;
        private Library.Controls.TextBox_Cue E_txt;
        private Library.Controls.TextBox_Cue N_txt;
        private Library.Controls.TextBox_Cue S_txt;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
