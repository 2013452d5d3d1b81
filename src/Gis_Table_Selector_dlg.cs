/*
 * A modal picker that lists table names in a drop-down. SetTables replaces the list, and on close
 * the combo's text is stored in SelectedTableName; the OK button sets DialogResult.OK before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GIS {

   public partial class Gis_Table_Selector_dlg : Form {
   
      public Gis_Table_Selector_dlg() {

         InitializeComponent();
         StartPosition = FormStartPosition.CenterParent;   
      }

      public string SelectedTableName { get; set; }

      /// <summary>
      /// Replaces the list and then selects SelectedTableName, so set that name first to preselect
      /// it.
      /// </summary>
      public List<string> Tables {
         set {
            SetTables(value);
            tables_list.SelectedItem = SelectedTableName;
         }
      }
      public void SetTables(List<DataTable> tables) {
         var names = tables.Select(p => p.TableName);
         SetTables(names);
      }

      public void SetTables(IEnumerable<string> tables) {
         tables_list.Items.Clear();
         foreach(string table in tables) {
            tables_list.Items.Add(table);
         }         
      }

      void OnLoading(object sender, EventArgs e) {
         initLabels();
      }

      protected virtual void initLabels() {         
      }

      /// <summary>
      /// Runs on every close, Cancel included, so check DialogResult before trusting
      /// SelectedTableName.
      /// </summary>
      void OnClosing(object sender, FormClosedEventArgs e) {
            SelectedTableName = tables_list.Text;
      }

      private void OK_button_Click(object sender, EventArgs e) {
         this.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.Close();
      }
   }
}
