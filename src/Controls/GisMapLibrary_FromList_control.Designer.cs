namespace GIS.Controls
{
    partial class GisMapLibrary_FromList_control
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
            this.MapsLibraries_list = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // MapsLibraries_list
            // 
            this.MapsLibraries_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MapsLibraries_list.FormattingEnabled = true;
            this.MapsLibraries_list.Location = new System.Drawing.Point(3, 3);
            this.MapsLibraries_list.Name = "MapsLibraries_list";
            this.MapsLibraries_list.Size = new System.Drawing.Size(425, 21);
            this.MapsLibraries_list.TabIndex = 0;
            this.MapsLibraries_list.SelectedValueChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // GisMapLibrary_FromList_control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MapsLibraries_list);
            this.Name = "GisMapLibrary_FromList_control";
            this.Size = new System.Drawing.Size(430, 64);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox MapsLibraries_list;
    }
}
