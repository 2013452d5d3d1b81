/*
 * Two manual checks open the dialogs modally with sample data. The first gives the table creator
 * two tables with typed columns and a label for each data type. The second gives the table
 * selector two tables that have names only. Each check sets its data on the dialog before
 * ShowDialog, because the dialogs fill their lists from it, and disposes the dialog once it
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Library;

namespace GIS {
   /// <summary>
   /// The constructor returns only after the dialog closes. dlg.Tables is the same list as tables,
   /// so edits made in the dialog change these DataTable objects.
   /// </summary>
   class Gis_TableCreator_dlg_test {
      internal Gis_TableCreator_dlg dlg;

      internal Gis_TableCreator_dlg_test() {

         DataTable table_places = new DataTable();
         table_places.TableName = "places";
         table_places.Columns.Add(new DataColumn("id", typeof(int)));
         table_places.Columns.Add(new DataColumn("class", typeof(string)));
         table_places.Columns.Add(new DataColumn("name", typeof(string)));
         table_places.Columns.Add(new DataColumn("population", typeof(int)));

         DataTable table_rails = new DataTable();
         table_rails.TableName = "rails";
         table_rails.Columns.Add(new DataColumn("id", typeof(int)));
         table_rails.Columns.Add(new DataColumn("class", typeof(string)));
         table_rails.Columns.Add(new DataColumn("tunel", typeof(bool)));
         table_rails.Columns.Add(new DataColumn("peron", typeof(int)));
         table_rails.Columns.Add(new DataColumn("udostępniono", typeof(DateTime)));

         List<DataTable> tables = new List<DataTable>();
         tables.Add(table_places);
         tables.Add(table_rails);

         ITextProvider texts = new Gis_Texts();
         
         dlg = new Gis_TableCreator_dlg(texts);
         dlg.Tables = tables;

         // Labels cover every type the sample columns use (int, string, bool, DateTime), plus
         // double.
         Dictionary<Type, string> types_names =  new Dictionary<Type, string>();
         types_names.Add(typeof(int), "liczba całkowita");
         types_names.Add(typeof(string), "text");
         types_names.Add(typeof(double), "liczba rzeczywista");
         types_names.Add(typeof(DateTime), "czas");
         types_names.Add(typeof(bool), "Tak/Nie");
         dlg.SetDataTypeLabels(types_names);

         dlg.ShowDialog();
         dlg.Dispose();
      }
   }

   class Gis_TableSelector_dlg_test {
      internal Gis_Table_Selector_dlg dlg;

      internal Gis_TableSelector_dlg_test() {

         DataTable table_places = new DataTable();
         table_places.TableName = "places";

         DataTable table_rails = new DataTable();
         table_rails.TableName = "rails";

         List<DataTable> tables = new List<DataTable>();
         tables.Add(table_places);
         tables.Add(table_rails);

         // SetTables with DataTables lists only their names, so these tables need no columns.
         dlg = new Gis_Table_Selector_dlg();
         dlg.SetTables(tables);

         dlg.ShowDialog();
         dlg.Dispose();
      }
   }
}
