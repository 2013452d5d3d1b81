/*
 * Builds options with only the target projection set from an EPSG code, then runs the export
 * dialog as the main form, blocking until it closes.
 */
using DotSpatial.Projections;


namespace GIS
{
    class Gis_Export_dlg_test    
    {
        internal Gis_Export_dlg dlg;
        internal Gis_Export_dlg_test()
        {
            Gis_Export_options opts = new Gis_Export_options();
            opts.TargetProjection = ProjectionInfo.FromEpsgCode(2177);
            dlg = new Gis_Export_dlg(opts, new PL_Projections(), new Gis_Texts(), null);
            System.Windows.Forms.Application.Run(dlg as System.Windows.Forms.Form);
        }
    }
}
