/*
 * Lists the distinct non-empty values of one attribute column across all records of a shapefile,
 * in the order they first appear. The shapefile is either opened from a path or passed in. Codes
 * rescans the attribute table each time it is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GIS.Shp.services
{
    public class SHP_ReadCodesFromShxFile
    {
        DotSpatial.Data.Shapefile sf;

        string Attribute;

        public SHP_ReadCodesFromShxFile(string path, string attribute)
        {
            sf = DotSpatial.Data.Shapefile.OpenFile(path);
            Attribute = attribute;
        }

        public SHP_ReadCodesFromShxFile(DotSpatial.Data.Shapefile file, string attribute)
        {
            sf = file;
            Attribute = attribute;
        }

        public List<string> Codes
        {
            get {

                DataTable t = sf.DataTable;
                List<string> codes = new List<string>();

                foreach (DataRow row in t.Rows)
                {
                    // Indexing by column name throws if the attribute column does not exist; a
                    // DBNull cell becomes an empty string and is skipped.
                    var value = row[Attribute].ToString();
                    if (String.IsNullOrEmpty(value)) continue;
                    // Duplicates are found by a linear search of the list, so rows "A", "B", "A"
                    // give ["A", "B"].
                    if (codes.Contains(value)) continue;

                    codes.Add(value);
                }

                return codes;
            }
        }


    }
}
