/*
 * Holds the export choices that the dialog loads and writes back on closing; a new instance starts
 * in mode all with splitting on, and null path and projections.
 */
using DotSpatial.Projections;

namespace GIS
{
    public class Gis_Export_options
    {
        public enum SelectionMode
        {
            all,
            bylayer,
            selected
        }

        public Gis_Export_options()
        {
        }

        /// <summary>
        /// Copies each property; the projection objects are shared with the source rather than
        /// cloned.
        /// </summary>
        public Gis_Export_options(Gis_Export_options opts)
        {
            CurentProjection = opts.CurentProjection;
            TargetProjection = opts.TargetProjection;
            Mode = opts.Mode;
            Path = opts.Path;
            SplitByLayers = opts.SplitByLayers;
        }

        public ProjectionInfo CurentProjection { get; set; }
        public ProjectionInfo TargetProjection { get; set; }
        public string Path { get; set; }

        public SelectionMode Mode { get; set; } = SelectionMode.all;

        public bool SplitByLayers { get; set; } = true;
    }
}
