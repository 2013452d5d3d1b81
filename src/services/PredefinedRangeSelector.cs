/*
 * Serves as an area selector that returns a fixed bounding box, either a built-in default or one
 * passed to the constructor.
 */
using Library;


namespace GIS.services
{
    public class PredefinedRangeSelector : Library.UserInput.IAreaSelector
    {
        private BBox _range;
        public BBox Select()
        {
            // Each call returns the stored box without any user input.
            return _range;
        }

        public PredefinedRangeSelector()
        {
            // The four default coordinates are hardcoded.
            _range = new BBox(541911.8122, 511886.932, 553791.8451, 526268.0244);
        }

        public PredefinedRangeSelector(BBox range)
        {
            _range = range;
        }
    }
}
