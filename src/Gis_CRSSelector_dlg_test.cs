/*
 * Shows the selector dialog modally over mock projections, then disposes it once closed.
 */
using DotSpatial.Projections;

namespace GIS {
    class Gis_CRSSelector_dlg_test {
        internal LANSARA_Selector_dlg dlg;
        internal Gis_CRSSelector_dlg_test() {
            dlg = new LANSARA_Selector_dlg(new Mock_Projections());
            dlg.ShowDialog();
            dlg.Dispose();
        }
    }
}
