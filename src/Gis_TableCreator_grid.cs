using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GIS {
   /// <summary>
   /// One row a DataColumn of Table: its name, the label of its type and its default value.
   /// </summary>
   public class Gis_TableCreator_grid : DataGridView {

      public const string COLUMN_FIELD_NAME = "field";
      public const string COLUMN_TYPE_NAME = "type";
      public const string COLUMN_DEFAULT_NAME = "default";

      DataTable _table;
      Dictionary<Type, string> _dataTypeLabels = new Dictionary<Type, string>();

      public void InitTableCreator() {
         Columns.Clear();
         Columns.Add(COLUMN_FIELD_NAME, COLUMN_FIELD_NAME);
         Columns.Add(new DataGridViewComboBoxColumn { Name = COLUMN_TYPE_NAME, HeaderText = COLUMN_TYPE_NAME });
         Columns.Add(COLUMN_DEFAULT_NAME, COLUMN_DEFAULT_NAME);
         DataTypeLabels = _dataTypeLabels;
      }

      /// <summary>
      /// The labels fill the type column's choices.
      /// </summary>
      public Dictionary<Type, string> DataTypeLabels {
         get => _dataTypeLabels;
         set {
            _dataTypeLabels = value;
            var types = Columns[COLUMN_TYPE_NAME] as DataGridViewComboBoxColumn;
            if(types == null) return;
            types.Items.Clear();
            types.Items.AddRange(value.Values.ToArray());
         }
      }

      public Type AsType(string label) {
         return _dataTypeLabels.FirstOrDefault(pair => pair.Value == label).Key;
      }

      public DataTable Table {
         get => _table;
         set {
            _table = value;
            Rows.Clear();
            foreach(DataColumn column in value.Columns) {
               Insert(column, Rows.Add());
            }
         }
      }

      /// <summary>
      /// Shows the column in the row at index, the row the person has just started.
      /// </summary>
      public void Insert(DataColumn column, int index) {
         string label;
         _dataTypeLabels.TryGetValue(column.DataType, out label);
         Rows[index].SetValues(column.ColumnName, label, column.DefaultValue);
      }
   }
}
