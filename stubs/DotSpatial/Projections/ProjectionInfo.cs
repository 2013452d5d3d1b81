// Stub replacing DotSpatial.Projections.ProjectionInfo (DotSpatial is not served): a coordinate system
// parsed by ProjNET from ESRI WKT or from the EPSG definitions shipped in Epsg.txt.
using System;
using System.IO;
using System.Linq;
using ProjNet.CoordinateSystems;

namespace DotSpatial.Projections
{
    public class ProjectionInfo
    {
        // ESRI method names ProjNET does not know, each with the ProjNET name of the same method.
        static readonly string[,] EsriMethods = { { "Double_Stereographic", "Oblique_Stereographic" }, { "Gauss_Kruger", "Transverse_Mercator" }, { "Mercator_Auxiliary_Sphere", "Pseudo-Mercator" } };

        string _esri;

        internal CoordinateSystem CoordinateSystem { get; private set; }

        public int AuthorityCode { get; set; }

        public string Name => CoordinateSystem.Name;

        public static ProjectionInfo FromEsriString(string esriString)
        {
            string wkt = esriString;
            for (int i = 0; i < EsriMethods.GetLength(0); i++)
                wkt = wkt.Replace("PROJECTION[\"" + EsriMethods[i, 0] + "\"", "PROJECTION[\"" + EsriMethods[i, 1] + "\"");
            var cs = new CoordinateSystemFactory().CreateFromWkt(wkt);
            return new ProjectionInfo { _esri = esriString, CoordinateSystem = cs, AuthorityCode = cs.Authority == "EPSG" && cs.AuthorityCode > 0 ? (int)cs.AuthorityCode : 0 };
        }

        public static ProjectionInfo FromEpsgCode(int code)
        {
            using (var reader = new StreamReader(typeof(ProjectionInfo).Assembly.GetManifestResourceStream("DotSpatial.Projections.Epsg.txt")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (!line.StartsWith(code + "\t")) continue;
                    var info = FromEsriString(line.Substring(line.IndexOf('\t') + 1));
                    info.AuthorityCode = code;
                    return info;
                }
            }
            throw new ArgumentOutOfRangeException(nameof(code), "EPSG:" + code + " is not defined.");
        }

        /// <summary>
        /// Returns the text the projection was parsed from, unchanged, where DotSpatial's
        /// ProjectionInfo builds the string from its parameters.
        /// </summary>
        public string ToEsriString() => _esri;

        public override string ToString() => Name;

        // Same system: spheroid, prime meridian, angular unit, projection method, parameters and linear
        // unit agree; names and TOWGS84 are not compared.
        public override bool Equals(object obj)
        {
            var other = obj as ProjectionInfo;
            if (other == null) return false;
            GeographicCoordinateSystem ga = Geographic(CoordinateSystem), gb = Geographic(other.CoordinateSystem);
            if (ga == null || gb == null) return ReferenceEquals(this, other);
            if (!Same(ga.HorizontalDatum.Ellipsoid.SemiMajorAxis, gb.HorizontalDatum.Ellipsoid.SemiMajorAxis)
                || !Same(ga.HorizontalDatum.Ellipsoid.InverseFlattening, gb.HorizontalDatum.Ellipsoid.InverseFlattening)
                || !Same(ga.PrimeMeridian.Longitude, gb.PrimeMeridian.Longitude)
                || !Same(ga.AngularUnit.RadiansPerUnit, gb.AngularUnit.RadiansPerUnit))
                return false;
            ProjectedCoordinateSystem pa = CoordinateSystem as ProjectedCoordinateSystem, pb = other.CoordinateSystem as ProjectedCoordinateSystem;
            if (pa == null || pb == null) return pa == pb;
            if (Method(pa) != Method(pb) || !Same(pa.LinearUnit.MetersPerUnit, pb.LinearUnit.MetersPerUnit)) return false;
            var va = Parameters(pa);
            var vb = Parameters(pb);
            // A parameter one side leaves out counts at its default: 1 for scales, 0 otherwise.
            return va.Keys.Union(vb.Keys).All(k => Same(va.TryGetValue(k, out double a) ? a : k.Contains("scale") ? 1 : 0, vb.TryGetValue(k, out double b) ? b : k.Contains("scale") ? 1 : 0));
        }

        public override int GetHashCode() => CoordinateSystem is ProjectedCoordinateSystem p ? Method(p).GetHashCode() : 0;

        static GeographicCoordinateSystem Geographic(CoordinateSystem cs) => cs as GeographicCoordinateSystem ?? (cs as ProjectedCoordinateSystem)?.GeographicCoordinateSystem;

        static string Method(ProjectedCoordinateSystem p) => Key(p.Projection.ClassName);

        static System.Collections.Generic.Dictionary<string, double> Parameters(ProjectedCoordinateSystem p) =>
            Enumerable.Range(0, p.Projection.NumParameters).Select(p.Projection.GetParameter).ToDictionary(x => Key(x.Name), x => x.Value);

        static string Key(string name) => new string(name.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();

        static bool Same(double a, double b) => Math.Abs(a - b) <= 1e-9 * Math.Max(1, Math.Max(Math.Abs(a), Math.Abs(b)));
    }
}
