namespace GIS.Controls
{
    partial class GisMapLibrarySelector_ByDir_control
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
            this.LibraryLocation_edit = new System.Windows.Forms.TextBox();
            this.browseFroLibrary_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LibraryLocation_edit
            // 
            this.LibraryLocation_edit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LibraryLocation_edit.Location = new System.Drawing.Point(0, 3);
            this.LibraryLocation_edit.Name = "LibraryLocation_edit";
            this.LibraryLocation_edit.Size = new System.Drawing.Size(289, 20);
            this.LibraryLocation_edit.TabIndex = 0;
            // 
            // browseFroLibrary_btn
            // 
            this.browseFroLibrary_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseFroLibrary_btn.Location = new System.Drawing.Point(295, 1);
            this.browseFroLibrary_btn.Name = "browseFroLibrary_btn";
            this.browseFroLibrary_btn.Size = new System.Drawing.Size(30, 23);
            this.browseFroLibrary_btn.TabIndex = 1;
            this.browseFroLibrary_btn.Text = "...";
            this.browseFroLibrary_btn.UseVisualStyleBackColor = true;
            // 
            // GisMapLibrarySelector_ByDir_control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.Controls.Add(this.browseFroLibrary_btn);
            this.Controls.Add(this.LibraryLocation_edit);
            this.Name = "GisMapLibrarySelector_ByDir_control";
            this.Size = new System.Drawing.Size(328, 58);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox LibraryLocation_edit;
        private System.Windows.Forms.Button browseFroLibrary_btn;
    }
}
