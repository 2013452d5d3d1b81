namespace GIS {
   partial class Gis_TableCreator_dlg {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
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
         this.OK = new System.Windows.Forms.Button();
         this._cancel = new System.Windows.Forms.Button();
         this.fields_grid = new GIS.Gis_TableCreator_grid();
         this.table_list = new GIS.Gis_Tables_Combo();
         this.removeTable_button = new System.Windows.Forms.Button();
         ((System.ComponentModel.ISupportInitialize)(this.fields_grid)).BeginInit();
         this.SuspendLayout();
         // 
         // table_label
         // 
         this.table_label.AutoSize = true;
         this.table_label.Location = new System.Drawing.Point(12, 15);
         this.table_label.Name = "table_label";
         this.table_label.Size = new System.Drawing.Size(42, 13);
         this.table_label.TabIndex = 1;
         this.table_label.Text = "_tabela";
         // 
         // OK
         // 
         this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.OK.Enabled = false;
         this.OK.Location = new System.Drawing.Point(12, 286);
         this.OK.Name = "OK";
         this.OK.Size = new System.Drawing.Size(75, 23);
         this.OK.TabIndex = 3;
         this.OK.Text = "_ok";
         this.OK.UseVisualStyleBackColor = true;
         this.OK.Visible = false;
         // 
         // _cancel
         // 
         this._cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this._cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this._cancel.Location = new System.Drawing.Point(338, 286);
         this._cancel.Name = "_cancel";
         this._cancel.Size = new System.Drawing.Size(75, 23);
         this._cancel.TabIndex = 4;
         this._cancel.Text = "_cancel";
         this._cancel.UseVisualStyleBackColor = true;
         // 
         // fields_grid
         // 
         this.fields_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.fields_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.fields_grid.Location = new System.Drawing.Point(12, 39);
         this.fields_grid.Name = "fields_grid";
         this.fields_grid.Size = new System.Drawing.Size(401, 241);
         this.fields_grid.TabIndex = 2;
         this.fields_grid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_CellEnter);
         this.fields_grid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnCellValidating);
         this.fields_grid.CurrentCellDirtyStateChanged += new System.EventHandler(this.OnCurrentCellDirtyStateChanged);
         this.fields_grid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.OnRowAdded);
         // 
         // table_list
         // 
         this.table_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
         this.table_list.FormattingEnabled = true;
         this.table_list.Location = new System.Drawing.Point(136, 12);
         this.table_list.Name = "table_list";
         this.table_list.Size = new System.Drawing.Size(242, 21);
         this.table_list.TabIndex = 0;
         this.table_list.SelectedValueChanged += new System.EventHandler(this.OnTableSelected);
         this.table_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTableKeyDown);
         this.table_list.Leave += new System.EventHandler(this.OnTableLeave);
         // 
         // removeTable_button
         // 
         this.removeTable_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.removeTable_button.ForeColor = System.Drawing.Color.Red;
         this.removeTable_button.Location = new System.Drawing.Point(389, 12);
         this.removeTable_button.Name = "removeTable_button";
         this.removeTable_button.Size = new System.Drawing.Size(23, 20);
         this.removeTable_button.TabIndex = 5;
         this.removeTable_button.Text = "x";
         this.removeTable_button.UseVisualStyleBackColor = true;
         this.removeTable_button.Click += new System.EventHandler(this.TableRemoveOnClick);
         // 
         // Gis_TableCreator_dlg
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this._cancel;
         this.ClientSize = new System.Drawing.Size(425, 321);
         this.Controls.Add(this.removeTable_button);
         this.Controls.Add(this._cancel);
         this.Controls.Add(this.OK);
         this.Controls.Add(this.fields_grid);
         this.Controls.Add(this.table_label);
         this.Controls.Add(this.table_list);
         this.Name = "Gis_TableCreator_dlg";
         this.Text = "Gis_TableCreator_dlg";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
         this.Load += new System.EventHandler(this.OnLoad);
         ((System.ComponentModel.ISupportInitialize)(this.fields_grid)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
      System.Windows.Forms.Label table_label;
      private System.Windows.Forms.Button OK;
      private System.Windows.Forms.Button _cancel;
      private Gis_TableCreator_grid fields_grid;
      private Gis_Tables_Combo table_list;
      private System.Windows.Forms.Button removeTable_button;
   }
}
