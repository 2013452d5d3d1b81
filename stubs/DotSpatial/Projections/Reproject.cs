// Stub replacing DotSpatial.Projections.Reproject (DotSpatial is not served): transforms points with ProjNET.
using ProjNet.CoordinateSystems.Transformations;

namespace DotSpatial.Projections
{
    public static class Reproject
    {
        // xy holds x,y pairs; the points from startIndex on are replaced by their transformed values.
        public static void ReprojectPoints(double[] xy, double[] z, ProjectionInfo source, ProjectionInfo dest, int startIndex, int numPoints)
        {
            var transform = new CoordinateTransformationFactory().CreateFromCoordinateSystems(source.CoordinateSystem, dest.CoordinateSystem).MathTransform;
            for (int i = startIndex; i < startIndex + numPoints; i++)
            {
                double x = xy[2 * i], y = xy[2 * i + 1], h = z[i];
                transform.Transform(ref x, ref y, ref h);
                xy[2 * i] = x;
                xy[2 * i + 1] = y;
                z[i] = h;
            }
        }
    }
}
