namespace GIS {
   partial class Gis_Table_Selector_dlg {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         if(disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.table_label = new System.Windows.Forms.Label();
         this.tables_list = new GIS.Gis_Tables_Combo();
         this.OK_button = new System.Windows.Forms.Button();
         this.cancel_btn = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // table_label
         // 
         this.table_label.AutoSize = true;
         this.table_label.Location = new System.Drawing.Point(12, 9);
         this.table_label.Name = "table_label";
         this.table_label.Size = new System.Drawing.Size(42, 13);
         this.table_label.TabIndex = 3;
         this.table_label.Text = "_tabela";
         // 
         // tables_list
         // 
         this.tables_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.tables_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.tables_list.FormattingEnabled = true;
         this.tables_list.Location = new System.Drawing.Point(129, 6);
         this.tables_list.Name = "tables_list";
         this.tables_list.Size = new System.Drawing.Size(261, 21);
         this.tables_list.TabIndex = 2;
         // 
         // OK_button
         // 
         this.OK_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.OK_button.Location = new System.Drawing.Point(315, 41);
         this.OK_button.Name = "OK_button";
         this.OK_button.Size = new System.Drawing.Size(75, 23);
         this.OK_button.TabIndex = 4;
         this.OK_button.Text = "_select";
         this.OK_button.UseVisualStyleBackColor = true;
         this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
         // 
         // cancel_btn
         // 
         this.cancel_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.cancel_btn.Location = new System.Drawing.Point(12, 41);
         this.cancel_btn.Name = "cancel_btn";
         this.cancel_btn.Size = new System.Drawing.Size(75, 23);
         this.cancel_btn.TabIndex = 5;
         this.cancel_btn.Text = "_cancel";
         this.cancel_btn.UseVisualStyleBackColor = true;
         // 
         // Gis_Table_Selector_dlg
         // 
         this.AcceptButton = this.OK_button;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.cancel_btn;
         this.ClientSize = new System.Drawing.Size(402, 75);
         this.Controls.Add(this.cancel_btn);
         this.Controls.Add(this.OK_button);
         this.Controls.Add(this.table_label);
         this.Controls.Add(this.tables_list);
         this.Name = "Gis_Table_Selector_dlg";
         this.Text = "Gis_Table_Selector_dlg";
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnClosing);
         this.Load += new System.EventHandler(this.OnLoading);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
      System.Windows.Forms.Label table_label;
      private System.Windows.Forms.Button OK_button;
      private System.Windows.Forms.Button cancel_btn;
      private Gis_Tables_Combo tables_list;
   }
}
