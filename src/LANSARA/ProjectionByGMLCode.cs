/*
 * Accepts colon-separated URN codes that name an EPSG authority, extracts the number and delegates
 * the lookup to ProjectionByEpsgCode.
 */
using System;
using System.Linq;
using DotSpatial.Projections;
namespace GIS.LANSARA
{
    public class ProjectionByGMLCode : IProjectionParser
    {
        public ProjectionInfo Projection(string code)
        {
            if (!CanParse(code))
                return null;
            var l = new LinkParser(code);
            var p = new ProjectionByEpsgCode();
            return p.Projection(l.Code.ToString());
        }
        public bool CanParse(string code)
        {
            var l = new LinkParser(code);
            // Malformed input makes Code return 0, and zero or negative numbers also fail this
            // check, so only positive codes pass.
            return l.Code > 0;
        }
        private class LinkParser
        {
            private string GML { get; }

            public LinkParser(string link)
            {
                GML = link;
            }
            public int Code
            {
                get
                {
                    var items = GML.Split(':');
                    // "urn:ogc:def:crs:EPSG::4326" splits into exactly seven parts, with "EPSG" at
                    // index 4 and "4326" last.
                    if (items.Length != 7)
                        return 0;

                    // The comparison is case-sensitive, so "epsg" is rejected.
                    if (!items[4].Equals("EPSG"))
                        return 0;
                    int code;
                    if (!int.TryParse(items.Last(), out code))
                        return 0;
                    return code;
                }
            }

        }
    }
}
