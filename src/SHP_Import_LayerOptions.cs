/*
 * Holds the layer settings for a shapefile import: a target layer name that defaults to "0", a
 * random-colors flag, and whether layers come from a layer name or a field. ToString puts each
 * setting on its own line after a blank line.
 */
using System;

namespace GIS
{
    public class SHP_Import_LayerOptions
    {
        public string Layer = "0";
        public bool RandomColors = false;
        public LayeringMode Mode = LayeringMode.byLayerName;

        public enum LayeringMode
        {
            byLayerName,
            byField
        }

        public override string ToString()
        {
            string retval = Environment.NewLine;
            retval += (Environment.NewLine + "Layer: " + Layer);
            retval += (Environment.NewLine + "RandomColors: " + RandomColors.ToString());
            retval += (Environment.NewLine + "Mode: " + Mode.ToString());
            return retval;
        }

    }
}
