/*
 * Collects the settings chosen for one shapefile import (layering, symbols, labels, hatching,
 * projection and paths) in one object, with a small class for the symbol settings. ToString joins
 * the path, the two flags, the layer settings and the symbol settings into a text for logging.
 */
using DotSpatial.Projections;
using System;

namespace GIS.Shp
{
    public class SHP_Import_options
    {
        public SHP_Import_LayerOptions LayerOptions { get; set; }
        /// <summary>
        /// Starts as an empty, disabled set, so it is not null by default, unlike LayerOptions,
        /// Labeling, Hatching and Projection.
        /// </summary>
        public SHP_Import_Symbols_Options SymbolsOptions =new SHP_Import_Symbols_Options("", "", false);
        public Label_options Labeling { get; set; }
        public string SelectedPath { get; set; }
        public bool DrawLabels { get; set; }
        public bool FillByHatches { get; set; }
        public Hatch_Options Hatching { get; set; }
        public ProjectionInfo Projection { get; set; }
        public string FormatsPath { get; set; }

        public string FormatColumn { get; set; }

        public override string ToString()
        {

            string retval =Environment.NewLine;
            retval+= SelectedPath;
            retval += Environment.NewLine + "DrawLabels: " + DrawLabels.ToString();
            retval += Environment.NewLine + "FillByHatches: " + FillByHatches.ToString();

            // LayerOptions has no default, so it must be set before ToString is called, or a
            // NullReferenceException results.
            retval += LayerOptions.ToString();
            retval += Environment.NewLine;
            retval += SymbolsOptions.ToString();
            return retval;
        }
    }


    public class SHP_Import_Symbols_Options
    {

        public string SymbolsPath;
        public string SymbolsCode;
        public bool Enable;

        public SHP_Import_Symbols_Options(string path = "",string code = "", bool enable=false)
        {
            SymbolsPath = path;
            SymbolsCode = code;
            Enable = enable;
        }

        public override string ToString()
        {
            string retval = SymbolsPath + "|" + SymbolsCode;

            // No separator comes before the state text, so path "p", code "c" and enabled give
            // "p|cEnabled".
            retval += Enable ? "Enabled" : "Disabled";
            return retval;
        }
    }
}
