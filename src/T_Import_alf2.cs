/*
 * Points the inherited import routine at one fixed shapefile index path.
 */
namespace GIS
{
    internal class T_Import_alf2 : T_Import
    {
        override protected string Path
        {
            get { return @"c:\Szansa\GIS\polyline\polyline_shapefile.shx"; }
        }

    }
}
