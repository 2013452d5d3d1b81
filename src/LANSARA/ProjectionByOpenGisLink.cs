/*
 * Accepts OpenGIS definition URLs, takes the numeric last path segment as an EPSG code and
 * delegates the lookup to ProjectionByEpsgCode.
 */
using System;
using System.Linq;
using DotSpatial.Projections;

namespace GIS.LANSARA
{
    public class ProjectionByOpenGisLink : IProjectionParser
    {
        public ProjectionInfo Projection(string link)
        {
            if (!CanParse(link))
                return null;
            var l = new LinkParser(link);
            return new ProjectionByEpsgCode().Projection(l.Code);
        }

        public bool CanParse(string code)
        {
            var l = new LinkParser(code);
            // An empty Code means the link failed one of the shape checks.
            return !string.IsNullOrEmpty(l.Code);
        }

        private class LinkParser
        {
            private string Link { get; }

            public LinkParser(string link)
            {
                Link = link;
            }

            public string Code
            {
                get
                {
                    var segments = Link.Split("/".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (segments == null)
                        return "";
                    if (segments.Count() < 6)
                        return "";
                    // Requires an exact segment match on the host, and the last segment must parse
                    // as an integer; that segment string is returned unchanged.
                    if (!segments.Contains("www.opengis.net"))
                        return "";
                    int code;
                    if (!int.TryParse(segments.Last(), out code))
                        return "";
                    return segments.Last();
                }
            }
        }
    }
}
