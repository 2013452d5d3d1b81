using DotSpatial.Projections;

namespace GIS {
    class Gis_CRSSelector_dlg_test {
        internal Gis_CRSSelector_dlg_test() {
            // Shows the dialog modally with mock projections for a manual check.
            LANSARA_Selector_dlg dlg = new LANSARA_Selector_dlg(new Mock_Projections());
            dlg.ShowDialog();
        }
    }
}
