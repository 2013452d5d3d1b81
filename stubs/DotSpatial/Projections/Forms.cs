// Stub replacing the namespace DotSpatial.Projections.Forms (DotSpatial is not served): Gis_Export_dlg
// imports it but uses none of its types.
namespace DotSpatial.Projections.Forms
{
    internal static class Placeholder { }
}
