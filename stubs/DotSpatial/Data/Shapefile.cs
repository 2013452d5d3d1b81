// Stub replacing DotSpatial.Data.Shapefile (DotSpatial is not served): the .prj and .dbf beside a
// shapefile, read with ProjNET and NetTopologySuite.IO.Esri.Shapefile.
using System;
using System.Data;
using System.IO;
using DotSpatial.Projections;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;

namespace DotSpatial.Data
{
    public class Shapefile
    {
        // From the .prj beside the file, null when there is none.
        public ProjectionInfo Projection { get; private set; }

        public DataTable DataTable { get; private set; }

        public AttributeTable Attributes { get; private set; }

        // fileName may name the .shp, .shx or .dbf: only the base name counts.
        public static Shapefile OpenFile(string fileName)
        {
            var table = new DataTable(Path.GetFileNameWithoutExtension(fileName));
            using (var dbf = new DbfReader(Path.ChangeExtension(fileName, ".dbf"), null))
            {
                for (int i = 0; i < dbf.Fields.Count; i++)
                    table.Columns.Add(dbf.Fields[i].Name, ValueType(dbf.Fields[i]));
                while (dbf.Read())
                    table.Rows.Add(dbf.Fields.GetValues());
            }
            string prj = Path.ChangeExtension(fileName, ".prj");
            return new Shapefile
            {
                DataTable = table,
                Attributes = new AttributeTable(table),
                Projection = File.Exists(prj) ? ProjectionInfo.FromEsriString(File.ReadAllText(prj)) : null
            };
        }

        static Type ValueType(DbfField field)
        {
            switch (field.FieldType)
            {
                case DbfType.Character: return typeof(string);
                case DbfType.Date: return typeof(DateTime);
                case DbfType.Logical: return typeof(bool);
            }
            return field.GetType().BaseType.GetGenericArguments()[0]; // DbfNumericField<T>
        }
    }
}
