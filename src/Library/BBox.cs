/*
 * Holds a rectangle as two NetTopologySuite points that callers can copy from another box, test
 * for both corners being set, move one edge at a time and print as text that does not depend on
 * the culture.
 */
using System.Globalization;
using NetTopologySuite.Geometries;

namespace Library
{
    /// <summary>
    /// Rectangle given by its lower-left (Min) and upper-right (Max) corners; both are null while unset.
    /// </summary>
    public class BBox
    {
        public Point Min { get; private set; }
        public Point Max { get; private set; }

        public BBox()
        {
        }

        public BBox(double minX, double minY, double maxX, double maxY)
        {
            Min = new Point(minX, minY);
            Max = new Point(maxX, maxY);
        }

        /// <summary>
        /// Each corner is copied into a new point, so this box shares no Point with box; a null box
        /// or null corner leaves that corner null.
        /// </summary>
        public void Set(BBox box)
        {
            Min = Copy(box?.Min);
            Max = Copy(box?.Max);
        }

        public bool IsNull()
        {
            return Min == null || Max == null;
        }

        public static bool IsValid(BBox box)
        {
            return box != null && !box.IsNull();
        }

        /// <summary>
        /// Each setter swaps in a new point that keeps the other coordinate, and on an unset corner
        /// reading Min.Y or Max.Y throws NullReferenceException.
        /// </summary>
        public void SetMinX(double x) { Min = new Point(x, Min.Y); }
        public void SetMinY(double y) { Min = new Point(Min.X, y); }
        public void SetMaxX(double x) { Max = new Point(x, Max.Y); }
        public void SetMaxY(double y) { Max = new Point(Max.X, y); }

        public override string ToString()
        {
            if (IsNull()) return "(null)";
            // For example, BBox(1.5, 2, 3, 4) prints "(1.5 2, 3 4)" under any thread culture.
            return string.Format(CultureInfo.InvariantCulture, "({0} {1}, {2} {3})", Min.X, Min.Y, Max.X, Max.Y);
        }

        static Point Copy(Point p)
        {
            return p == null ? null : new Point(p.X, p.Y);
        }
    }
}
