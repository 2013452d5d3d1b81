/*
 * Builds a small in-memory table with ID, code and name columns and four rows, then runs a
 * DataTable.Select filter over it.
 */
using System.Data;
using System.Linq;

namespace GIS
{
    internal class T_Selector
    {
        internal T_Selector()
        {
            DataTable sample = new DataTable();

            // Columns added by name only have the string type, so the integer IDs below are stored
            // as the strings "1" to "4".
            sample.Columns.Add("ID");
            sample.Columns.Add("code");
            sample.Columns.Add("name");


            // Create new DataRow objects and add to DataTable.
            DataRow r;

            //1
            r = sample.NewRow();
            r["ID"] = 1;
            r["code"] = "tree";
            r["name"] = "Meczysław";
            sample.Rows.Add(r);

            // 2
            r = sample.NewRow();
            r["ID"] = 2;
            r["code"] = "tree";
            r["name"] = "Antoni";
            sample.Rows.Add(r);

            //3
            r = sample.NewRow();
            r["ID"] = 3;
            r["code"] = "flower";
            r["name"] = "Meczysław";
            sample.Rows.Add(r);

            //4
            r = sample.NewRow();
            r["ID"] = 4;
            r["code"] = "flower";
            r["name"] = "Wiesław";
            sample.Rows.Add(r);

            // The filter is evaluated row by row: rows 3 and 4 match on code, and row 2 matches on
            // name, so three rows come back.
            DataRow[] rows = sample.Select("code='flower' OR name='Antoni'");
        }
    }
}
