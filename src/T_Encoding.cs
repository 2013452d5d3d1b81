/*
 * Opens a shapefile from a fixed path, reads the names of its attribute columns and its data-table
 * columns, then selects features with an attribute filter query and checks whether exactly one
 * feature matched.
 */
using DotSpatial.Data;
using System.Collections.Generic;

namespace GIS
{
    public class T_Encoding
    {
        public T_Encoding()
        {
            DotSpatial.Data.Shapefile sf = DotSpatial.Data.Shapefile.OpenFile(@"c:\Szansa\GIS\slaskie-latest-free-zepsute\gis_osm_waterways_free_1.shp");

            DotSpatial.Data.AttributeTable at = sf.Attributes;
           foreach (DotSpatial.Data.Field f in at.Columns)
            {
                var name = f.ColumnName;

            }

           var columns = sf.DataTable.Columns;

            string query = "name = 'Ropičanka'";

            List<DotSpatial.Data.IFeature> ls = sf.SelectByAttribute(query);
            var lc = ls.Count;
            if (lc == 1)
            {
            }

        }
    }
}
