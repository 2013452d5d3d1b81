/*
 * Groups the settings for one import: the path, layer, label, hatch and projection options, and
 * two on/off flags. ToString turns some of them into a text summary.
 */
using DotSpatial.Projections;
using System;
using System.Windows.Forms;

namespace GIS
{
    public class SHP_Import_options
    {
        public SHP_Import_LayerOptions LayerOptions { get; set; }
        public Label_options Labeling { get; set; }
        public string SelectedPath { get; set; }
        public bool DrawLabels { get; set; }
        public bool FillByHatches { get; set; }
        public Hatch_Options Hatching { get; set; }
        public ProjectionInfo Projection { get; set; } // Chosen projection
        public override string ToString()
        {
            // Only the path, both flags and LayerOptions appear, and LayerOptions text follows the
            // flag with no line break. A null LayerOptions throws here.
            return Environment.NewLine + SelectedPath + Environment.NewLine + "DrawLabels: " + DrawLabels.ToString() +
                Environment.NewLine + "FillByHatches: " + FillByHatches.ToString() +
                LayerOptions.ToString();
        }
    }
}
