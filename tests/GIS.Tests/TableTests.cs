/*
 * Exercises the table creator, the table selector and the query grid by driving their real
 * controls while they are shown modally. Each test queues its steps through Ui before a dialog
 * opens, so the steps run once the dialog is on screen. The steps record what they see into
 * captured locals and close the dialog. The asserts then run on those locals and on the tables the
 * dialogs changed. Edit stands in for typing into a grid cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GIS.Tests
{
    public class TableTests
    {
        /// <summary>
        /// Opens the table creator as the start does, through its launcher, and drives it.
        /// </summary>
        static Gis_TableCreator_dlg ShowCreator(Action<Gis_TableCreator_dlg, DataGridView, ComboBox> act)
        {
            // Holds a failure raised inside the dialog, since it would not reach the test from
            // there; it is rethrown after the launcher returns, with the original as inner
            // exception.
            Exception error = null;
            // Registered before the launcher is built, because the polling timer must already be
            // running when the dialog appears.
            Ui.OnNext<Gis_TableCreator_dlg>(dlg =>
            {
                try { act(dlg, Ui.Get<DataGridView>(dlg, "fields_grid"), Ui.Get<ComboBox>(dlg, "table_list")); }
                catch (Exception e) { error = e; }
                // Closes the dialog even after a failure, so the launcher returns and the test can
                // go on.
                dlg.Close();
            });
            var creator = new Gis_TableCreator_dlg_test().dlg;
            if (error != null) throw new Exception("while the dialog was open", error);
            return creator;
        }

        /// <summary>
        /// Types text into one cell as a user would: it makes the cell current, opens its editor
        /// with the content selected, replaces the editor's text, marks the cell dirty and commits,
        /// so the grid's edit and validation handlers run as for real input.
        /// </summary>
        static void Edit(DataGridView grid, int column, int row, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        /// <summary>
        /// Table 1 starts with five field rows at indices 0 to 4, so row 5 is the grid's new row,
        /// and typing there adds a column instead of renaming one.
        /// </summary>
        [Fact]
        public void TableCreatorShowsColumns_RenamesFields_AddsColumnsAndTables()
        {
            List<string> names = null, types = null;
            var dlg = ShowCreator((d, grid, tables) =>
            {
                // Selecting a table fills the grid with one row per column: the name in cell 0 and
                // the creator's type label in cell 1.
                tables.SelectedIndex = 1;
                // The new row is skipped because it is a placeholder, not a column.
                names = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value).ToList();
                types = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[1].Value).ToList();
                // Row 2 holds tunel, so this renames that column in place and it keeps its
                // position in the asserted order.
                Edit(grid, 0, 2, "tunnel");
                Edit(grid, 0, 5, "speed");
                // Choosing the last entry makes the creator add a third table whose first column
                // is ___test___, so row 1 is that table's new row and pump becomes its second
                // column.
                tables.SelectedIndex = tables.Items.Count - 1;
                Edit(grid, 0, 1, "pump");
            });

            Assert.Equal(new List<string> { "id", "class", "tunel", "peron", "udostępniono" }, names);
            Assert.Equal(new List<string> { "liczba całkowita", "text", "Tak/Nie", "liczba całkowita", "czas" }, types);
            var rails = dlg.Tables[1];
            Assert.Equal(new[] { "id", "class", "tunnel", "peron", "udostępniono", "speed" }, rails.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(3, dlg.Tables.Count);
            Assert.Equal(new Gis_Texts().get("IDS_Table_NewTable_Name"), dlg.Tables[2].TableName);
            Assert.Equal(new[] { "___test___", "pump" }, dlg.Tables[2].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Fact]
        public void TableCreatorWithoutTablesTakesAFieldRowAndChangesNoTable()
        {
            // Built directly, with texts and no tables, so the table list is empty and Tables
            // stays null.
            var dlg = new Gis_TableCreator_dlg(new Gis_Texts());
            Exception error = null;
            Ui.Show(dlg, () =>
            {
                var grid = Ui.Get<DataGridView>(dlg, "fields_grid");
                // Mono hands an exception from the grid's handlers to DataError.
                grid.DataError += (s, e) => error = e.Exception;
                // Row 0 is the new row here; typing into it must not throw even though no table
                // exists to take the column.
                Edit(grid, 0, 0, "pump");
                dlg.Close();
            });
            Assert.Null(error);
            Assert.Null(dlg.Tables);
        }

        /// <summary>
        /// Table 0 has the columns id, class, name and population, so renaming row 3 to id clashes
        /// with row 0.
        /// </summary>
        [Fact]
        public void TableCreatorRefusesADuplicateName_RetypesAndRemovesAfterYes()
        {
            string error = null;
            var dlg = ShowCreator((d, grid, tables) =>
            {
                tables.SelectedIndex = 0;
                Edit(grid, 0, 3, "id");
                // The clash is reported in the row's error text, not by an exception, and the text
                // is read before the edit is cancelled.
                error = grid.Rows[3].ErrorText;
                // CancelEdit keeps population, and the following EndEdit leaves edit mode so the
                // next Edit can move the current cell.
                grid.CancelEdit();
                grid.EndEdit();
                // Row 2 is name; the type label liczba rzeczywista turns that column into double,
                // as the last assert checks.
                Edit(grid, 1, 2, "liczba rzeczywista");
                tables.SelectedIndex = 1;
                // The answer is queued before the click, since the confirmation box is modal and
                // the poll has to find it while the click waits.
                Ui.AnswerMessageBox("Yes");
                Ui.Click(d, "removeTable_button");
            });

            // Single checks both that rails was removed and that places is left.
            var places = dlg.Tables.Single();
            Assert.False(string.IsNullOrEmpty(error));
            Assert.Equal(new[] { "id", "class", "name", "population" }, places.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(typeof(double), places.Columns["name"].DataType);
        }

        [Fact]
        public void TableSelectorGivesThePickedName()
        {
            // Queued before the launcher opens its modal dialog; index 1 is rails in the
            // selector's list.
            Ui.OnNext<Gis_Table_Selector_dlg>(dlg =>
            {
                Ui.Get<ComboBox>(dlg, "tables_list").SelectedIndex = 1;
                Ui.Click(dlg, "OK_button");
            });
            var selector = new Gis_TableSelector_dlg_test().dlg;

            Assert.Equal(DialogResult.OK, selector.DialogResult);
            Assert.Equal("rails", selector.SelectedTableName);
        }

        /// <summary>
        /// Places the query grid on a form over the table, as a host does, and drives it.
        /// </summary>
        static void ShowSelectGrid(DataTable table, Action<Gis_Select_grid> act)
        {
            // A plain form hosts the grid so that it gets a parent and a handle, as in a host.
            var form = new Form();
            var grid = new Gis_Select_grid { Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            Ui.Show(form, () =>
            {
                // InitColumns comes before SetTable, which fills the property column's choices
                // from the table.
                grid.InitColumns();
                grid.SetTable(table);
                act(grid);
                form.Close();
            });
        }

        /// <summary>
        /// HANDLE is a string column like NAME, yet it is not offered as a property, as the assert
        /// on properties shows.
        /// </summary>
        [Fact]
        public void SelectGridBuildsAFilterThatDataTableSelectTakes()
        {
            var table = new DataTable();
            table.Columns.Add("NAME", typeof(string));
            table.Columns.Add("POP", typeof(int));
            table.Columns.Add("HANDLE", typeof(string));
            table.Rows.Add("Kraków", 800, "1");
            table.Rows.Add("O'Hara", 5, "2");
            table.Rows.Add("Łódź", 650, "3");
            string query = null;
            List<string> properties = null;

            ShowSelectGrid(table, grid =>
            {
                properties = ((DataGridViewComboBoxColumn)grid.Columns[Gis_Select_grid.COLUMN_PROPERTY_NAME]).Items.Cast<string>().ToList();
                grid[Gis_Select_grid.COLUMN_PROPERTY_NAME, 0].Value = "POP";
                grid[Gis_Select_grid.COLUMN_COMPARE_NAME, 0].Value = ">";
                grid[Gis_Select_grid.COLUMN_VALUE_NAME, 0].Value = 700;
                // AddRow appends a condition row; the operator set on row 0 is what joins row 0 to
                // row 1.
                grid.AddRow();
                grid[Gis_Select_grid.COLUMN_OPERATOR_NAME, 0].Value = "OR";
                grid[Gis_Select_grid.COLUMN_PROPERTY_NAME, 1].Value = "NAME";
                // The apostrophe is doubled in the filter, giving NAME='O''Hara', which is the
                // escape DataTable.Select reads.
                grid[Gis_Select_grid.COLUMN_VALUE_NAME, 1].Value = "O'Hara";
                query = grid.Query();
            });

            Assert.Equal(new List<string> { "NAME", "POP" }, properties);
            // Row 1 has no compare set, so = is used, and OR is written in lower case.
            Assert.Equal("POP>700 or NAME='O''Hara'", query);
            // Kraków passes POP>700 with 800, and O'Hara passes by name; Łódź, with 650, fails
            // both.
            Assert.Equal(new[] { "Kraków", "O'Hara" }, table.Select(query).Select(r => (string)r["NAME"]));
        }

        /// <summary>
        /// Cells are filled through their editors here, and the second condition goes straight into
        /// the grid's new row, not into one made by AddRow.
        /// </summary>
        [Fact]
        public void SelectGridQuotesAStringConditionAddedInTheNewRow()
        {
            var table = new DataTable();
            table.Columns.Add("district", typeof(string));
            table.Columns.Add("area", typeof(double));
            table.Columns.Add("owner", typeof(string));
            table.Rows.Add("North", 1.5, "Kowalski");
            table.Rows.Add("North", 2.0, "Nowak");
            table.Rows.Add("South", 3.0, "Wiśniewski");
            string query = null;

            ShowSelectGrid(table, grid =>
            {
                int property = grid.Columns[Gis_Select_grid.COLUMN_PROPERTY_NAME].Index, value = grid.Columns[Gis_Select_grid.COLUMN_VALUE_NAME].Index;
                Edit(grid, property, 0, "district");
                Edit(grid, value, 0, "North");
                Edit(grid, grid.Columns[Gis_Select_grid.COLUMN_OPERATOR_NAME].Index, 0, "AND");
                Edit(grid, property, 1, "owner");
                // CONTAINS is written as LIKE with % on both sides of the value.
                Edit(grid, grid.Columns[Gis_Select_grid.COLUMN_COMPARE_NAME].Index, 1, Gis_Select_grid.Data_Compare_Column.CONTAINS);
                Edit(grid, value, 1, "ski");
                query = grid.Query();
            });

            Assert.Equal("district='North' and owner LIKE '%ski%'", query);
            // Kowalski is North and contains ski, and Nowak lacks ski. Wiśniewski contains ski but
            // is South, so only area 1.5 remains.
            Assert.Equal(new[] { 1.5 }, table.Select(query).Select(r => (double)r["area"]));
        }

        [Fact]
        public void SelectGridWritesDecimalsAndDatesAsTheFilterReadsThem_NotExcludes_AndRemovesARowOnce()
        {
            var table = new DataTable();
            table.Columns.Add("area", typeof(double));
            table.Columns.Add("built", typeof(DateTime));
            table.Rows.Add(1.5, new DateTime(2020, 5, 1));
            table.Rows.Add(1.5, new DateTime(2021, 5, 1));
            table.Rows.Add(2.5, new DateTime(2020, 5, 1));
            string query = null, rest = null;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // pl-PL writes 1,5 with a comma, while DataTable.Select reads a dot, so the query must
            // still give 1.5; the old culture is restored in finally for later tests.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            try
            {
                ShowSelectGrid(table, grid =>
                {
                    grid[Gis_Select_grid.COLUMN_PROPERTY_NAME, 0].Value = "area";
                    grid[Gis_Select_grid.COLUMN_VALUE_NAME, 0].Value = 1.5;
                    grid.AddRow();
                    // With NOT, the filter keeps rows with area 1.5 except the one built on the
                    // later date, so only the first row matches.
                    grid[Gis_Select_grid.COLUMN_OPERATOR_NAME, 0].Value = "NOT";
                    grid[Gis_Select_grid.COLUMN_PROPERTY_NAME, 1].Value = "built";
                    grid[Gis_Select_grid.COLUMN_VALUE_NAME, 1].Value = new DateTime(2021, 5, 1);
                    query = grid.Query();
                    // Two cells of row 1 are selected; RemoveSelectedRow must drop that row once,
                    // not once per cell.
                    grid.ClearSelection();
                    grid[Gis_Select_grid.COLUMN_PROPERTY_NAME, 1].Selected = true;
                    grid[Gis_Select_grid.COLUMN_VALUE_NAME, 1].Selected = true;
                    grid.RemoveSelectedRow();
                    rest = grid.Query();
                });
                Assert.Equal(new[] { new DateTime(2020, 5, 1) }, table.Select(query).Select(r => (DateTime)r["built"]));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            // With row 1 gone, the NOT left on row 0 is not written, so only the first condition
            // remains.
            Assert.Equal("area=1.5", rest);
        }

        /// <summary>
        /// The selection cell opens a dialog that lists each distinct value of the column once;
        /// Kraków appears twice in the table but once in the list.
        /// </summary>
        [Fact]
        public void SelectGridPicksAValueAmongTheColumnsUniqueValues_AndContainsBecomesLike()
        {
            var table = new DataTable();
            table.Columns.Add("NAME", typeof(string));
            table.Rows.Add("Kraków");
            table.Rows.Add("Łódź");
            table.Rows.Add("Kraków");
            List<string> offered = null;
            string query = null;

            ShowSelectGrid(table, grid =>
            {
                grid[Gis_Select_grid.COLUMN_PROPERTY_NAME, 0].Value = "NAME";
                grid[Gis_Select_grid.COLUMN_COMPARE_NAME, 0].Value = Gis_Select_grid.Data_Compare_Column.CONTAINS;
                // Queued before the click because the values dialog is modal.
                Ui.OnNext<UniqueValues_dlg>(f =>
                {
                    var list = Ui.Get<ListView>(f, "values_list");
                    offered = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                    // Item 1 is Łódź, and select_btn hands it back to the value cell.
                    list.Items[1].Selected = true;
                    Ui.Click(f, "select_btn");
                });
                int select = grid.Columns[Gis_Select_grid.COLUMN_SEL_NAME].Index;
                // OnCellClick is protected, so it is invoked through reflection to stand for a
                // click on row 0's selection cell without a real mouse.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(select, 0) });
                query = grid.Query();
            });

            Assert.Equal(new List<string> { "Kraków", "Łódź" }, offered);
            Assert.Equal("NAME LIKE '%Łódź%'", query);
            // Only the Łódź row matches LIKE '%Łódź%'.
            Assert.Single(table.Select(query));
        }
    }
}
