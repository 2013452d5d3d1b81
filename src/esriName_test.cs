/*
 * Opens a shapefile from a fixed path, reads its projection and asks PL_Projections for that
 * projection's name.
 */
using DotSpatial.Data;
using DotSpatial.Projections;

namespace GIS {
    class esriName_test {
        internal esriName_test() {
            string shpPath = @"c:\Program Files\Opencartis\Spatial Manager for ZWCAD\Samples\SHP\Census.shp";
            var cons = new PL_Projections();
            var shp = Shapefile.OpenFile(shpPath);
            var proj = shp.Projection;
            var esri_name = cons.Name(proj);
        }
    }
}
