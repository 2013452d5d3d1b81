/*
 * Hatch fill settings, kept as public fields that the hatch dialog reads and overwrites; the
 * defaults are SOLID, scale 0.1, transparency 0 and gray.
 */
using System;
using System.Drawing;

namespace GIS
{
    public class Hatch_Options
    {
        public String Pattern;
        public Double Scale;
        public int Transparency;
        public Color color;

        public Hatch_Options()
        {
            Pattern = "SOLID";
            Scale = 0.1;
            Transparency = 0;
            color = Color.Gray;
        }
    }
}
