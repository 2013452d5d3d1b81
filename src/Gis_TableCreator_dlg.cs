/*
 * Lets a person edit a list of DataTables. A combo box lists the tables' names plus a final entry
 * that creates a new table, and a grid shows the selected table's columns as rows of name, type
 * and default. Choosing an entry loads that table into the grid. Grid edits are validated and
 * written straight into the DataTable at the combo's LastSelIndex through the overridable
 * RenameField, RetypeField, RedefineFieldDefault and AddField. Typing a name in the combo and
 * pressing Return, or leaving the combo, renames the selected table. Tables should be set before
 * the form loads, because OnLoad fills the combo from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Library;

namespace GIS {
    public partial class Gis_TableCreator_dlg : Form {

      /// <summary>
      /// Set while the grid is filled by code, so that OnRowAdded does not add a column to the
      /// table for each row being loaded.
      /// </summary>
      bool _isInitializing;
      protected ITextProvider _texts;
      /// <summary>
      /// Null until it is assigned through Tables; AddTable creates the list when the first table
      /// is made.
      /// </summary>
      List<DataTable> _tables;

      public Gis_TableCreator_dlg(ITextProvider texts) {

         _texts = texts;
         
			InitializeComponent();
         initlabels();

         this.StartPosition = FormStartPosition.CenterParent;
      }
      protected virtual void initlabels() {
         this.Text = _texts.get("IDS_TableCreatorDlg_Label");
         OK.Text = _texts.get("IDS_TableCreatorDlg_Label");
         _cancel.Text = _texts.get("IDS_TableCreatorDlg_Close_Button");
         table_label.Text = _texts.get("IDS_TableSelectorDlg_SelectTable_Label");  
      }
      /// <summary>
      /// key is the Name of one of the form's direct controls, such as "table_label"; an unknown
      /// key makes the indexer return null, and setting Text then throws.
      /// </summary>
      public void setControlLabel(string key, string label) {
         this.Controls[key].Text = label;
      }

      void OnLoad(object sender, EventArgs e) {
         _isInitializing = true;
         fields_grid.InitTableCreator();
         initTables();
         _isInitializing = false;
      }

      /// <summary>
      /// This label is the combo's last entry; choosing it makes a new table (see OnTableSelected).
      /// </summary>
      protected virtual string addTableLabel() {
         return "* " + newTablename() + " *";
      }
      
      /// <summary>
      /// When Tables is set, the combo is refilled with one name per table in list order, so an
      /// item's index equals its table's index in Tables; the add-table entry is then appended as
      /// the last item.
      /// </summary>
      protected virtual void initTables() {
         table_list.Tables = Tables; 
         table_list.Items.Add(addTableLabel());
      }
      public DataTable Table {
         get { return fields_grid.Table; }
      }
      void OnClosing(object sender, FormClosingEventArgs e) {
      }

      public void SetDataTypeLabels(Dictionary<Type, string> datatypes) {
         fields_grid.DataTypeLabels = datatypes;
      }
   
      public List<DataTable> Tables {
         get => _tables;
         set => _tables = value;
      }
      /// <summary>
      /// An index below the last item maps straight into Tables. With tables places and rails the
      /// items are 0 places, 1 rails and 2 the add entry, so choosing 2 creates a table.
      /// </summary>
      void OnTableSelected(object sender, EventArgs e) {
   
         int selectedId = table_list.SelectedIndex;
         if(selectedId < 0) return;
      
         if(selectedId == table_list.Items.Count - 1) {
            CreateTable();
            return;
         }             
         var table = Tables[selectedId];
         _isInitializing = true;
         fields_grid.Table = table;
         _isInitializing = false;
      }
   
      protected virtual string newTablename() {
         return _texts.get("IDS_Table_NewTable_Name");
      }

      /// <summary>
      /// Each new table starts with one string column named by newDataColumnName.
      /// </summary>
      protected virtual DataTable newTable {
         get {
            DataTable table = new DataTable();
            table.TableName = newTablename();
            table.Columns.Add(newDataColumn());
            return table;
         }
      }
   
      protected virtual void CreateTable() {
         DataTable table = newTable;
         AddTable(table);
      }
   
      /// <summary>
      /// Count - 2 is the new table, the item just before the add entry: with two tables the combo
      /// then holds four items and index 2 is chosen. Setting SelectedIndex raises
      /// SelectedValueChanged, so OnTableSelected loads the new table into the grid.
      /// </summary>
      protected virtual void AddTable(DataTable table) {
         if(Tables == null) { Tables = new List<DataTable>(); }
         Tables.Add(table);
         initTables();
         table_list.SelectedIndex = table_list.Items.Count - 2;
      }
   
      /// <summary>
      /// Returns the first table whose name matches exactly, or null if none does; Tables must not
      /// be null.
      /// </summary>
      protected DataTable GetTable(string seltablename) {
         foreach(DataTable table in Tables) {
            if(table.TableName == seltablename) { return table; }
         }
         return null;
      }

      /// <summary>
      /// Runs before a cell edit is committed, and cancelling keeps the edit open and the table
      /// unchanged. Name, type and default changes are written into the selected table, using the
      /// row's current field name to find the column.
      /// </summary>
      void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e) {

         // Without a table there is no column to change.
         if(SelectedTable == null) return;
         object old = fields_grid[e.ColumnIndex, e.RowIndex].Value;
         object value = e.FormattedValue;      
         string field = null;
         // Mono raises no RowsAdded for the new row a person types a name in, and reads its cells
         // as null until the row is committed, so its field is added here, unless a refused name
         // already added it, and the table's last column is renamed below.
         if(old == null && fields_grid.Rows[e.RowIndex].IsNewRow && Convert.ToString(value) != ""
            && e.ColumnIndex == fields_grid.Columns[Gis_TableCreator_grid.COLUMN_FIELD_NAME].Index) {
            if(string.IsNullOrEmpty(fields_grid.Rows[e.RowIndex].ErrorText)) AddField(e.RowIndex);
            old = field = SelectedTable.Columns[SelectedTable.Columns.Count - 1].ColumnName;
         }
         // A cell that is still empty, outside the new-row case above, has no column to change.
         if(old == null) return;
      
         // A value left as it was, such as a cell entered and left without editing, needs no
         // update.
         if(old.ToString() == value.ToString()) return;

         // The name cell has not been committed yet, so it still holds the column's current name.
         field = field ?? fields_grid.Rows[e.RowIndex].Cells[Gis_TableCreator_grid.COLUMN_FIELD_NAME].Value.ToString();

         if(e.ColumnIndex == fields_grid.Columns[Gis_TableCreator_grid.COLUMN_FIELD_NAME].Index) {
            // A name the table already has is refused: the row shows the error and editing stays
            // in the cell.
            if(SelectedTable.Columns.Contains(value.ToString())) {
               fields_grid.Rows[e.RowIndex].ErrorText = tableHasSychColumnError();
               e.Cancel = true;
            } else {
               fields_grid.Rows[e.RowIndex].ErrorText = null;
               RenameField(field, value.ToString());
            }
         } else
         if(e.ColumnIndex == fields_grid.Columns[Gis_TableCreator_grid.COLUMN_TYPE_NAME].Index) {
            // AsType maps the shown type label back to a Type.
            RetypeField(field, fields_grid.AsType(e.FormattedValue.ToString()));
         } else
         if(e.ColumnIndex == fields_grid.Columns[Gis_TableCreator_grid.COLUMN_DEFAULT_NAME].Index) {
            RedefineFieldDefault(field, e.FormattedValue);
         }         
      }

      /// <summary>
      /// The table is found by the combo's LastSelIndex, the same index SelectedTable uses.
      /// </summary>
      protected virtual void RenameField(string field, string formattedValue) {
         _tables[table_list.LastSelIndex].Columns[field].ColumnName = formattedValue;
      }

      protected virtual void RetypeField(string field, Type dtype) {
         _tables[table_list.LastSelIndex].Columns[field].DataType = dtype;
      }
   
      protected virtual void RedefineFieldDefault(string field, Object defval) {
         _tables[table_list.LastSelIndex].Columns[field].DefaultValue = defval;
      }

      /// <summary>
      /// AddField receives the index of the row above the one reported; for the first row this is
      /// -1, and nothing is added.
      /// </summary>
      void OnRowAdded(object sender, DataGridViewRowsAddedEventArgs e) {

         if(_isInitializing) return;      
         AddField(e.RowIndex - 1);         
      }

      /// <summary>
      /// The name of every new column; AddField appends "_" while the table already has it.
      /// </summary>
      protected virtual string newDataColumnName() {
         return "___test___";      
      }

      protected virtual DataColumn newDataColumn() { 
         return new DataColumn(newDataColumnName(), typeof(String));
      }

      /// <summary>
      /// The name gets "_" appended until it is free, so "___test___" becomes "___test____" if the
      /// table already has the first. The column goes to the end of the table but to position index
      /// in the grid.
      /// </summary>
      protected virtual void AddField(int index) {

         if(index < 0 || SelectedTable == null) return;
   
         DataColumn newcol = newDataColumn();
         while(SelectedTable.Columns.Contains(newcol.ColumnName)) newcol.ColumnName += "_";
         _tables[table_list.LastSelIndex].Columns.Add(newcol);
         fields_grid.Insert(newcol, index); 
      }

      void OnTableNameKeyDown(object sender, KeyEventArgs e) {

         if(e.KeyCode != Keys.Return) return;
      }

      void OnTableLeave(object sender, EventArgs e) {
         UpdateTable(table_list.Text);
      }

      /// <summary>
      /// Return here, or leaving the combo (OnTableLeave), takes the typed text as the selected
      /// table's new name.
      /// </summary>
      void OnTableKeyDown(object sender, KeyEventArgs e) {
         if(e.KeyCode != Keys.Return) return;
         UpdateTable(table_list.Text);
      }

      /// <summary>
      /// A single item means only the add entry is listed, so there is no table to rename and the
      /// person is asked to create one. A LastSelIndex below zero means nothing is selected.
      /// </summary>
      void UpdateTable(string newTableName) {

         if(String.IsNullOrEmpty(newTableName)) return;
      
         if(table_list.Items.Count == 1) {
            NoTableToRenameFound(newTableName);
            return;
         }

         int lastselindex = table_list.LastSelIndex;
         if(lastselindex < 0) { return; }

         RenameTable(SelectedTable, newTableName);

      }

      /// <summary>
      /// On Yes, CreateTable adds the table and selects it. With no other tables it is first in the
      /// list, so First() finds it, and it is given the typed name.
      /// </summary>
      void NoTableToRenameFound(string newTableName) { 
         DialogResult result = MessageBox.Show(_texts.get("IDS_Table_NoTableToRename_Prompt"), "", MessageBoxButtons.YesNo);

         if(result == DialogResult.No) return;
      
         if(result == DialogResult.Yes) {
            CreateTable();
            DataTable table = Tables.First();
            
            RenameTable(table, newTableName);
            
            table_list.SelectedValue = table;
            table_list.Text = newTableName; 
         }      
      }

      protected virtual void Print(object msg) {
         Print(msg.ToString());
      }
      protected virtual void Print(string msg) {         
         
      }

      /// <summary>
      /// The name is set on SelectedTable, which is put back at the position table held; both
      /// callers pass the selected table, so the list order stays the same. The combo is then
      /// cleared and refilled to show the new name. The method always returns true.
      /// </summary>
      protected virtual bool RenameTable(DataTable table, string newName) {

         DataTable newTable = SelectedTable;
         int index = Tables.IndexOf(table);

         Tables.Remove(table);
         newTable.TableName = newName;
         Tables.Insert(index, newTable);

         table_list.Items.Clear();
         initTables();

         return true;
      }

      /// <summary>
      /// Null when no table list was set or it has no table at the last selected list index.
      /// </summary>
      protected DataTable SelectedTable => Tables?.ElementAtOrDefault(table_list.LastSelIndex);

      /// <summary>
      /// Entering a drop-down cell starts editing and opens its list at once; header cells have
      /// index -1 and are excluded by inGrid.
      /// </summary>
      void On_CellEnter(object sender, DataGridViewCellEventArgs e) {
         bool inGrid = e.RowIndex != -1 && e.ColumnIndex != -1;
         DataGridView view = sender as System.Windows.Forms.DataGridView;
         if(view.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn & inGrid) {
            view.BeginEdit(true);
            ((ComboBox)view.EditingControl).DroppedDown = true;
         }
      }
      /// <summary>
      /// A change in a drop-down cell is committed at once, so a picked type reaches the table
      /// without leaving the cell. The field name comes from the same row's name cell.
      /// </summary>
      void OnCurrentCellDirtyStateChanged(object sender, EventArgs e) {
      
         if(fields_grid.Columns[fields_grid.CurrentCell.ColumnIndex] is DataGridViewComboBoxColumn) {

            string field = fields_grid[fields_grid.Columns[Gis_TableCreator_grid.COLUMN_FIELD_NAME].Index, 
               fields_grid.CurrentCell.RowIndex].Value.ToString();

            fields_grid.CommitEdit(DataGridViewDataErrorContexts.Commit);         
            RetypeField(field, fields_grid.AsType(fields_grid.CurrentCell.Value.ToString()));         
         }
      }
      /// <summary>
      /// Does nothing when no table is selected; otherwise it asks first, and No leaves the table
      /// in place.
      /// </summary>
      void TableRemoveOnClick(object sender, EventArgs e) {
         DataTable table = SelectedTable;
         if(table == null) return;
         DialogResult result = MessageBox.Show(String.Format(eraseTablePrompt(), table.TableName), eraseTableHeader(), MessageBoxButtons.YesNo);

         if(result == DialogResult.No) return;
         RemoveTable(table);
      }
   
      /// <summary>
      /// These texts can be overridden; the defaults are fixed strings, not taken from _texts.
      /// </summary>
      protected virtual string eraseTablePrompt() {
         return "czy na pewno usunąć";
      }
      protected virtual string eraseTableHeader() {
         return "usuwanie tabeli";
      }
      protected virtual string tableHasSychColumnError() {
         return "tabela ma już taką kolumnę";
      }

      /// <summary>
      /// Refills the combo without the removed table, then clears the typed text and the grid so no
      /// table is left showing.
      /// </summary>
      protected virtual void RemoveTable(DataTable table) {

         _tables.Remove(table);
         initTables();    
         table_list.Text = "";
         fields_grid.Rows.Clear(); 
      }
   }
}
