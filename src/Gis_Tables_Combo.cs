/*
 * A combo box of table names that remembers the last selected index for the dialogs that edit
 * those tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GIS {
   class Gis_Tables_Combo : ComboBox{
      public int LastSelIndex = 0;
      public List<DataTable> Tables { 
         set {
            // A null list leaves the current items unchanged.
            if(value == null) return;
            Items.Clear();
            foreach(DataTable table in value) {
               Items.Add(table.TableName);
            }
         }
      }

      /// <summary>
      /// The index is stored before base raises SelectedValueChanged, so handlers such as
      /// OnTableSelected already see the new value.
      /// </summary>
      protected override void OnSelectedValueChanged(EventArgs e) {
         LastSelIndex = base.SelectedIndex;
         base.OnSelectedValueChanged(e);
      }

      internal void RemoveTable(DataTable table) {
         Items.Remove(table.TableName);
         Text = "";
      }
   }
}
