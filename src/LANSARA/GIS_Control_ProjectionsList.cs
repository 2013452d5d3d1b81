/*
 * Loads a named list of projections from a tab-separated file and reprojects points and bounding
 * boxes between two projections with DotSpatial.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DotSpatial.Projections;
using Library;
using NetTopologySuite.Geometries;

namespace GIS.LANSARA
{
    public class NamedProjections
    {
        static Projections projs = new Projections();

        /// <summary>
        /// The table is static. Once it holds any entry, later calls return it without reading
        /// path, even if a different path is given.
        /// </summary>
        static public Projections Read(string path)
    	{
            if (projs.Count > 0)
                return projs;

            if (!File.Exists(path))
                return null;

            try
		        {
	                List<string> projectNames = File.ReadAllLines(path).ToList();
	                projectNames.ForEach(item =>
	                {
                        if (!string.IsNullOrEmpty(item))
                        {
                            // Each line must split on tabs into exactly two fields, an integer
                            // code first and a name second. Other lines are skipped without error.
                            var attrs = item.Split('\t');
                            if (attrs.Length == 2)
                            {
                                int epsgCode ;
                                if (int.TryParse(attrs[0], out epsgCode))
                                {
                                    projs.Add(attrs[1], ProjectionInfo.FromEpsgCode(epsgCode));
                                }
                            }
                        }
	                });

                    return projs;
	        }
            catch
            {
                // Nothing read from a file that fails is kept, so a later call reads it again.
                projs.Clear();
                return null;
            }
	    }
    }

    public class PointConverter
    {
        public static Point Convert(Point point, ProjectionInfo source, ProjectionInfo dest)
        {
            double[] xy = new double[] { point.X, point.Y };
            double[] z = new double[] { point.Z };
            // Start 0 and count 1 reproject the single point in place, so xy and z hold the new
            // coordinates afterwards.
            Reproject.ReprojectPoints(xy, z, source, dest, 0, 1);
            Point converted = new Point(xy[0], xy[1], z[0]);
            return converted;
        }
    }

    public static class BBoxConverter
    {
        /// <summary>
        /// Returns null for a null or empty box or a missing projection. Only the min and max
        /// corners are reprojected, with Z set to zero, and the other two corners are not
        /// considered.
        /// </summary>
        public static BBox Convert(this BBox box, ProjectionInfo source, ProjectionInfo dest)
        {
            if (box == null)
                return null;
            if (box.IsNull())
                return null;
            if (source == null)
                return null;
            if (dest == null)
                return null;

            Point min = new Point(box.Min.X, box.Min.Y, 0d);
            Point max = new Point(box.Max.X, box.Max.Y, 0d);
            Point convertedMin = PointConverter.Convert(min, source, dest);
            Point convertedMax = PointConverter.Convert(max, source, dest);
            return new BBox(convertedMin.X, convertedMin.Y, convertedMax.X, convertedMax.Y);
        }
    }
}
