/*
 * Builds a grid row with five cells in a fixed order: a level choice (1 to 3), a comparison
 * operator, a free-text value, a "..." button and an AND/OR choice, so each cell's column index
 * follows from its order here.
 */
using System.Windows.Forms;

namespace GIS {
    class GisParamsSelectorRow : DataGridViewRow {
        public GisParamsSelectorRow() : base() {
            var level = new DataGridViewComboBoxCell();
            level.Items.Add("1");
            level.Items.Add("2");
            level.Items.Add("3");
            Cells.Add(level);

            var operation = new DataGridViewComboBoxCell();
            operation.Items.Add("=");
            operation.Items.Add("!=");
            operation.Items.Add("<");
            operation.Items.Add(">");
            Cells.Add(operation);

            // The text cell for the compared value sits at index 2, between the operator and the
            // button.
            Cells.Add(new DataGridViewTextBoxCell());

            var btn = new DataGridViewButtonCell { Value = "..." };
            Cells.Add(btn);

            var rel = new DataGridViewComboBoxCell();
            rel.Items.Add("AND");
            rel.Items.Add("OR");
            Cells.Add(rel);
        }
    }
}
