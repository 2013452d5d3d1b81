/*
 * Opens a shapefile with DotSpatial on construction; if the file is absent, sf stays null.
 */
using System;
using System.IO;
using DotSpatial.Data;

namespace GIS
{
    public class ImportGliwice_test
    {
        public String Path => "b:\\TorsaTor\\Przykładowe dane\\SHP\\Gliwice\\MPZP_granice.shx";
        public Shapefile sf;

        public ImportGliwice_test()
        {
            if (!File.Exists(Path))
            {
                return;
            }
            sf= Shapefile.OpenFile(Path);

        }
    }
}
