// Stub replacing DotSpatial.Data.AttributeTable (DotSpatial is not served): the fields of a shapefile's .dbf.
using System.Data;

namespace DotSpatial.Data
{
    public class AttributeTable
    {
        readonly DataTable _table;

        internal AttributeTable(DataTable table)
        {
            _table = table;
        }

        public DataColumnCollection Columns => _table.Columns;
    }
}
