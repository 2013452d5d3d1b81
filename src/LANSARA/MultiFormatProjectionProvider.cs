/*
 * Tries the EPSG-number, OpenGIS-link and GML-URN parsers in list order and returns the first
 * non-null projection, or null if none match.
 */
using System.Collections.Generic;
using DotSpatial.Projections;
namespace GIS.LANSARA
{
    public  class MultiFormatProjectionProvider : IProjectionParser
    {
        public MultiFormatProjectionProvider()
        {

            Parsers = new List<IProjectionParser> { new ProjectionByEpsgCode(), new ProjectionByOpenGisLink(), new ProjectionByGMLCode()};
        }
        public bool CanParse(string code)
        {
            // Always claims it can parse, so a failed match shows up only as null from Projection.
            return true;
        }

        public ProjectionInfo Projection(string code)
        {
            foreach (var p in Parsers)
            {
                var result = p.Projection(code);
                if (result != null)
                    return result;
            }
            return null;
        }

        public List<IProjectionParser> Parsers { get; set; }
    }
}
