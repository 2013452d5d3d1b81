/*
 * Declares a test class whose constructor does nothing.
 */
namespace GIS
{
    class Gis_Labeling_dlg_test
    {
        internal Gis_Labeling_dlg_test()
        {
        }
    }
}
