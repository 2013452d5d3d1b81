namespace GIS {
    partial class LANSARA_Combo {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana przez Projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this._label = new System.Windows.Forms.Label();
            this.CRS_list = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // _label
            // 
            this._label.AutoSize = true;
            this._label.Location = new System.Drawing.Point(3, 11);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(47, 13);
            this._label.TabIndex = 3;
            this._label.Text = "__układ";
            // 
            // CRS_list
            // 
            this.CRS_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CRS_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CRS_list.FormattingEnabled = true;
            this.CRS_list.Location = new System.Drawing.Point(142, 3);
            this.CRS_list.Name = "CRS_list";
            this.CRS_list.Size = new System.Drawing.Size(200, 21);
            this.CRS_list.TabIndex = 2;
            this.CRS_list.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // LANSARA_Combo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._label);
            this.Controls.Add(this.CRS_list);
            this.Name = "LANSARA_Combo";
            this.Size = new System.Drawing.Size(345, 36);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _label;
        private System.Windows.Forms.ComboBox CRS_list;
    }
    public partial class LANSARA_Selector_dlg {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana przez Projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.browseForSHP_button = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            this._sourceLANSARA = new LANSARA_Combo();
            this._targetLANSARA = new LANSARA_Combo();
            this.SuspendLayout();
            // 
            // browseForSHP_button
            // 
            this.browseForSHP_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseForSHP_button.Location = new System.Drawing.Point(344, 12);
            this.browseForSHP_button.Name = "browseForSHP_button";
            this.browseForSHP_button.Size = new System.Drawing.Size(30, 23);
            this.browseForSHP_button.TabIndex = 4;
            this.browseForSHP_button.Text = "...";
            this.browseForSHP_button.UseVisualStyleBackColor = true;
            this.browseForSHP_button.Click += new System.EventHandler(this.browseForSHP_button_Click);
            // 
            // OK
            // 
            this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OK.Location = new System.Drawing.Point(12, 105);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 5;
            this.OK.Text = "_ok";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // sourceLANSARA
            // 
            this._sourceLANSARA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._sourceLANSARA.Location = new System.Drawing.Point(12, 12);
            this._sourceLANSARA.Size = new System.Drawing.Size(275, 23);
            // 
            // targetLANSARA
            // 
            this._targetLANSARA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._targetLANSARA.Location = new System.Drawing.Point(12, 42);
            this._targetLANSARA.Size = new System.Drawing.Size(275, 23);
            // 
            // LANSARA_Selector_dlg
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 140);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.browseForSHP_button);
            this.Controls.Add(this._sourceLANSARA);
            this.Controls.Add(this._targetLANSARA);
            this.Name = "LANSARA_Selector_dlg";
            this.Text = "LANSARA_Selector_dlg";
            this.Load += new System.EventHandler(this.LANSARA_Selector_dlg_Load);
            this.ResumeLayout(false);
        }

        #endregion


        private System.Windows.Forms.Button browseForSHP_button;
        private System.Windows.Forms.Button OK;
        private LANSARA_Combo _sourceLANSARA;
        private LANSARA_Combo _targetLANSARA;
    }
}
