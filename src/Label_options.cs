/*
 * Label settings passed to and from Labeling_options_ctrl. Attachment holds the 1-based index of
 * the chosen justify entry, or 0 when none was chosen.
 */
using System;
using System.Collections.Generic;

namespace GIS
{
    public class Label_options
    {
        public String StyleName { get; set; }

        public double TextHeight { get; set; }

        public List<String> Attributes { get; set; }

        public string SelectedAttribute { get; set; }

        public int Attachment { get; set; }

        public bool Wipeout { get; set; }

        public Linear_Label_options Linear { get; set; }

        public bool JoinAsMText { get; set; }
    }
}
