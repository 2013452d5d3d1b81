/*
 * Resolves a plain integer EPSG code through DotSpatial, remapping two codes first and returning
 * null for non-numeric input or on any exception.
 */
using System;
using DotSpatial.Projections;
namespace GIS.LANSARA
{
    public class ProjectionByEpsgCode : IProjectionParser
    {
        public bool CanParse(string code)
        {
            int epsgCode;
            return int.TryParse(code, out epsgCode);
        }
        public ProjectionInfo Projection(string code)
        {
            // Any exception from the lookup is swallowed and yields null.
            try
            {
                if (!CanParse(code))
                    return null;
                
                var epsgCode = 0;
                int.TryParse(code, out epsgCode);
                // The remaps happen before lookup, so a request for 900913 returns the 3857
                // projection.
                if (epsgCode == 900913)
                    epsgCode = 3857;
                if (epsgCode == 102067)
                    epsgCode = 5514;
                var result = ProjectionInfo.FromEpsgCode(epsgCode);
                if (result != null)
                    return result;
            }
            catch(Exception)
            {

            }
            return null;
        }
    }
}
