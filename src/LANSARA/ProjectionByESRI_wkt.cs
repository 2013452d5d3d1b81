/*
 * Loads a projection from an ESRI WKT file named after the last path segment of a code, and fills
 * in the authority code when the file leaves it unset.
 */
using System;
using System.IO;
using System.Linq;
using DotSpatial.Projections;

namespace GIS.LANSARA
{
    public class ProjectionByESRI_wkt : IProjectionParser
    {
        private readonly string ProjectionsPath;
        private string _code;
        public ProjectionByESRI_wkt(string projectionsPath)
        {
            ProjectionsPath = projectionsPath;
        }

        public ProjectionInfo Projection(string code)
        {
            // Must run before CanParse, which checks the stored Code and ignores its own argument.
            Code = code;
            if (!CanParse(code))
                return null;
            var info = ProjectionInfo.FromEsriString(File.ReadAllText(wktPath));
            if (info != null)
            {
                int code_int;
                // Overwrites only an unset (zero) authority code, and only when Code parses as an
                // integer.
                if (info.AuthorityCode == 0 && int.TryParse(Code, out code_int))
                    info.AuthorityCode = code_int;
                return info;
            }
            return null;
        }

        private string Code
        {
            get => _code;
            set
            {
                var segments = value.Split("/".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                if (segments == null)
                    _code = "";
                int code;
                if (!int.TryParse(segments.LastOrDefault(), out code))
                    _code = "";
                _code = segments.LastOrDefault() ?? "";

            }
        }

        /// <summary>
        /// No separator is inserted, so ProjectionsPath needs a trailing one: "proj/" plus "4326"
        /// gives "proj/4326.wkt".
        /// </summary>
        private string wktPath => ProjectionsPath + Code + ".wkt";

        public bool CanParse(string code)
        {
            if (string.IsNullOrEmpty(Code))
                return false;
            if (!File.Exists(wktPath))
                return false;
            return true;
        }
    }
}
