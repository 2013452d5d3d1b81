/*
 * A DataGridView for building a filter expression over a DataTable, one condition per row, each
 * row being column, comparison, value and a joiner to the next row. InitColumns must run first: it
 * adds the columns and hooks value changes. SetTable then stores the table, fills the property
 * list from its column names and adds a starting row; the change handler and the select button
 * both read that table. When a row's property is picked, its value cell takes that column's type,
 * and Query later reads that type to decide quoting. The select button fills the value cell from a
 * dialog of the column's distinct values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace GIS
{
    public class Gis_Select_grid : DataGridView, IGisQuery
    {
        /// <summary>
        /// binding data
        /// </summary>
        private DataTable _table;

        /// <summary>
        /// Stays null until SetPrinter is called. Print shows a message box either way and also
        /// forwards the text here when it is set.
        /// </summary>
        protected Printer printer;

        /// <summary>
        /// Label for the OK button of the unique-values dialog. SetUniqueOKLabel replaces it, and
        /// the new label is used from the next dialog opened.
        /// </summary>
        protected string _okButtonText = "wybierz";
        //=========================================================================================== COLUMNS
        #region COLUMNS       
        public static string COLUMN_ID_NAME = "ID";
        /// <summary>
        /// Every column lookup in this class is by these names, not by index. The fields are static
        /// and writable, so a name changed after InitColumns no longer finds the columns already
        /// built.
        /// </summary>
        public static string COLUMN_PROPERTY_NAME = "PROPERTY";
        public static string COLUMN_COMPARE_NAME = "COMPARE";
        public static string COLUMN_VALUE_NAME = "VALUE";
        public static string COLUMN_SEL_NAME = "SELECT";
        public static string COLUMN_OPERATOR_NAME = "OPERATOR";
        /// <summary>
        /// SetTable fills its items with the table's column names. The chosen item is both the key
        /// into _table.Columns and the left side of each Query term.
        /// </summary>
        public class GisPropertyColumn : DataGridViewComboBoxColumn
        {
            public GisPropertyColumn()
            {
                Name = COLUMN_PROPERTY_NAME;
                HeaderText = "właściwość";
                Width = 150;
            }
        }
        public class Data_Compare_Column : DataGridViewComboBoxColumn
        {
            /// <summary>
            /// Both carry spaces of their own because Query places the comparison text directly
            /// between column name and value. Query rewrites CONTAINS as LIKE with % on both sides
            /// of the value.
            /// </summary>
            public const string CONTAINS = " CONTAINS ";
            public const string LIKE = " LIKE ";
            internal Data_Compare_Column()
            {
                Name = COLUMN_COMPARE_NAME;
                // Item 0, "=", is the comparison AddRow presets on every new row.
                Items.Add("=");
                Items.Add(">");
                Items.Add(">=");
                Items.Add("<=");
                Items.Add("<");
                Items.Add("<>");
                Items.Add(LIKE);
                Items.Add(CONTAINS);
                HeaderText = "warunek";
                Width = 50;
            }
        }
        /// <summary>
        /// class to model select querry
        /// </summary>
        public class Data_Value_Column : DataGridViewTextBoxColumn
        {
            /// <summary>
            /// The change handler resets each cell's ValueType to the chosen column's DataType, and
            /// the select button writes the picked value here.
            /// </summary>
            public Data_Value_Column()
            {
                Name = COLUMN_VALUE_NAME;
                HeaderText = "wartość";
                Width = 150;
            }
        }
        /// <summary>
        /// With UseColumnTextForButtonValue set, every cell shows "...". A click is handled in
        /// OnCellClick rather than by a CellContentClick subscriber.
        /// </summary>
        public class GisSelectColumn : DataGridViewButtonColumn
        {
            public GisSelectColumn()
            {
                Name = COLUMN_SEL_NAME;
                Text = "...";
                HeaderText = "wybierz";
                ToolTipText = "wybierz";
                Width = 25;
                DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                UseColumnTextForButtonValue = true;
            }
        }

        /// <summary>
        /// Holds the joiner between this row and the next complete one. AddRow presets the previous
        /// row to AND, and Query writes it in lower case.
        /// </summary>
        public class Data_Operator_Column : DataGridViewComboBoxColumn
        {
            public Data_Operator_Column()
            {
                Name = COLUMN_OPERATOR_NAME;
                Items.Add("AND");
                Items.Add("OR");
                Items.Add("NOT");
                HeaderText = "i_lub";
                Width = 70;
            }
        }
        #endregion

        //=========================================================================================== COLUMNS
        #region INITIALIZE AREA  
        public void InitColumns()
        {
            // Display order follows the order of adding, but lookups go by name. Call this once,
            // since a second call would add duplicate columns and a second handler.
            this.Columns.Add(new GisPropertyColumn());
            this.Columns.Add(new Data_Compare_Column());
            this.Columns.Add(new Data_Value_Column());
            this.Columns.Add(new GisSelectColumn());
            this.Columns.Add(new Data_Operator_Column());

            this.CellValueChanged += Gis_Select_grid_CellValueChanged;
        }

        private void Gis_Select_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and hold no row data.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            var property = Columns[COLUMN_PROPERTY_NAME];

            // The row's property retypes the value cell so that Query can decide on quoting. Any
            // change in the row does it, since Mono raises this for a cell of the new row before
            // the cell holds its value.
            var column_value = Rows[e.RowIndex].Cells[property.Index].Value;
            // No property chosen yet, so the value cell keeps its current type.
            if (column_value == null) return;
            var column_name = column_value.ToString();


            // For example, picking a DateTime column makes the value cell DateTime, so Query wraps
            // the value in #; picking a string column makes it quoted; a numeric column gets no
            // delimiters. The name always exists in _table, because the combo items come from the
            // same table.
            Rows[e.RowIndex].Cells[COLUMN_VALUE_NAME].ValueType = _table.Columns[column_name].DataType;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="table"></param>
        public void SetTable(DataTable table)
        {
            // Existing rows are dropped because their chosen properties may not exist in the new
            // table.
            _table = table;
            this.Rows.Clear();

            var property = Columns[COLUMN_PROPERTY_NAME];
            var propertyCombo = property as DataGridViewComboBoxColumn;
            propertyCombo.Items.Clear();

            foreach (DataColumn col in table.Columns)
            {
                if (isExcluded(col.ColumnName)) continue;
                // Each item is the column's string form, and the rest of the class uses it as the
                // key into _table.Columns.
                propertyCombo.Items.Add("" + col);

            }
            // Starts the grid with one empty row whose comparison is already "=".
            AddRow();
        }
        protected virtual bool isExcluded(string columnname)
        {
            // HANDLE is never offered as a property; overrides may exclude more names.
            if (columnname == "HANDLE") return true;
            return false;
        }
        protected virtual void Print(string msg)
        {
            if (printer == null) MessageBox.Show(msg);
            else
            {
               MessageBox.Show(msg); // on top of parent (as modal dlg)
               printer.Print(msg);
            }
        }
        protected virtual void Print(object obj)
        {
            // Uses the object's ToString, so a null argument cannot be shown.
            this.Print(obj.ToString());
        }

        internal void SetPrinter(Printer prt)
        {
            printer = prt;
        }
        #endregion

        #region COMPONENT_AREA
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region GENERAL_AREA
        /// <summary>
        /// 
        /// </summary>
        /// <param name="label"></param>
        public void SetUniqueOKLabel(string label)
        {
            _okButtonText = label;
        }
        /// <summary>
        /// select unique value from given DataColumn in _table
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            string columnName;
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
            var selectButton = this.Columns[COLUMN_SEL_NAME];
            if (selectButton == null) return;
            // Clicks outside the button column: if a combo cell is already in edit mode, its list
            // is opened so one click drops it down. Every other click goes through normal
            // handling.
            if (e.ColumnIndex != selectButton.Index)
            {
                if (Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
                {
                    if (EditingControl != null)
                    {
                        ((ComboBox)EditingControl).DroppedDown = true;
                        return;
                    }
                }
                // Only here does the base CellClick event fire, so the button and drop-down paths
                // never reach CellClick subscribers.
                base.OnCellClick(e);
                return;
            }
            var propertyCell = Rows[e.RowIndex].Cells[COLUMN_PROPERTY_NAME]; var column_name = propertyCell.Value;
            // Without a property there is no column to list values from, so the button does
            // nothing.
            if (column_name == null)
            {
                return;
            }
            columnName = column_name.ToString();

            // Takes the distinct values of the chosen column over all table rows. For example,
            // values 3, 1, 3, 2 become 1, 2, 3 after the sort.
            var values = _table.AsEnumerable().Select(r => r.Field<object>(columnName)).Distinct().ToList();
            // Uses the default comparer. All values come from one column and so share its
            // DataType.
            values.Sort();

            UniqueValues_dlg ids_frm = new UniqueValues_dlg();
            
            
              ids_frm.StartPosition = FormStartPosition.CenterParent;
              ids_frm.Values = values;
             ids_frm.OKButtonText = _okButtonText;
            var result = ids_frm.ShowDialog();
            // Cancel leaves the value cell as it was.
            if (result == DialogResult.Cancel)
            {
                return; // nie nalezy zmieniać, bo DialogResult jest w DataGridView :(
            }
            // This write raises CellValueChanged again, but the handler retypes only from the
            // property, so the type stays the same.
            Rows[e.RowIndex].Cells[COLUMN_VALUE_NAME].Value = ids_frm.SelectedValue;
        }

        protected internal void SetColumnHeader(string column, string label)
        {
            // Header and tooltip get the same text. The column is still found by its internal
            // name, not by this label.
            Columns[column].HeaderText= label;
            Columns[column].ToolTipText = label;
        }
        internal void AddRow()
        {
            // Cloning RowTemplate gives the new row a cell for every column. Rows.Add returns the
            // index used below.
            DataGridViewRow newRow = this.RowTemplate.Clone() as DataGridViewRow;
            int index = Rows.Add(newRow);
            var cell_compare = Rows[index].Cells[COLUMN_COMPARE_NAME];
            var dataCell_cmp = cell_compare as DataGridViewComboBoxCell;
            // Presetting "=" means a new row only needs a property and a value to pass Query's
            // checks.
            dataCell_cmp.Value = dataCell_cmp.Items[0];
            // The first row has no earlier row whose joiner needs setting.
            if (index == 0) return;
            var cell_before = Rows[index-1].Cells[COLUMN_OPERATOR_NAME];

            var dataCell_bfr = cell_before as DataGridViewComboBoxCell;
            // Overwrites any joiner already chosen on the previous row. For example, an OR on row
            // 0 turns back to AND when row 1 is added.
            dataCell_bfr.Value = dataCell_bfr.Items[0];
        }

        internal void RemoveSelectedRow()
        {
            // Selecting any single cell of a row is enough to remove the whole row.
            var sel_cells = this.SelectedCells;
            // Each row of the selected cells, less the new row, is removed once, from a copy taken
            // before the first removal changes SelectedCells.
            foreach (DataGridViewRow row in sel_cells.Cast<DataGridViewCell>().Select(c => c.OwningRow).Where(r => !r.IsNewRow).Distinct().ToList())
            {
                Rows.Remove(row);
            }
        }
        /// <summary>
        /// Builds the expression row by row. For example, rows (NAME, =, Oak, OR) and (AREA, &gt;,
        /// 5) give "NAME='Oak' or AREA&gt;5", with NAME typed string and AREA numeric.
        /// </summary>
        public string Query()
        {
            string query = "";

            string operation = "";
            // A row lacking a property, comparison or value adds nothing, and the joiner pending
            // from an earlier row carries over to the next complete row.
            foreach (DataGridViewRow row in this.Rows)
            {
                var column_name = row.Cells[COLUMN_PROPERTY_NAME].Value;
                if (column_name == null) continue;
                               
                var column_operator = row.Cells[COLUMN_COMPARE_NAME].Value;
                if (column_operator == null) continue;

                var column_value = row.Cells[COLUMN_VALUE_NAME].Value;
                if (column_value == null) continue;

                var column_value_type = row.Cells[COLUMN_VALUE_NAME].ValueType;

                string string_symbol = "";
                // String-typed cells are quoted and dates put between #. Values are written in the
                // invariant culture, as the filter reads them.
                if (column_value_type == typeof(string)) string_symbol = "'";
                if (column_value_type == typeof(DateTime)) string_symbol = "#";

                string value_text = Convert.ToString(column_value, System.Globalization.CultureInfo.InvariantCulture);
                // Quotes inside a string value are doubled, so O'Brien becomes 'O''Brien'.
                if (string_symbol == "'") value_text = value_text.Replace("'", "''");

                string wildcard = "";
                // CONTAINS always quotes, even for non-string columns. For example, AREA CONTAINS
                // 5 becomes "AREA LIKE '%5%'".
                if (row.Cells[COLUMN_COMPARE_NAME].Value.ToString() == Data_Compare_Column.CONTAINS)
                {
                    wildcard = "%";
                    column_operator = Data_Compare_Column.LIKE;
                    string_symbol = "'";
                }
                // Spaces come only from the comparison text itself: "=" and ">" get none, while
                // LIKE carries its own. The column name is written without brackets.
                string add = operation  + column_name + column_operator
                    + string_symbol +wildcard+ value_text +wildcard+  string_symbol;
                query += add;
                var column_next = row.Cells[COLUMN_OPERATOR_NAME].Value;
                // A row with no joiner leaves the pending joiner unchanged. So for rows with OR,
                // none and then a third complete row, the third row is also joined with " or ".
                if (column_next == null)continue;
                    // The joiner applies to the next included row only. With no later row it is
                    // dropped and never appears at the end. NOT joins as "and not".
                    operation = " " + column_next.ToString().ToLower() + " ";
                if (column_next.ToString() == "NOT") operation = " and not ";
            }
            return query;
        }
        #endregion
    }
}
