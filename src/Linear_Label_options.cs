/*
 * Settings for labels along lines; middle, start and end match list indices 0, 1 and 2 in
 * Labeling_options_ctrl.
 */
using System;

namespace GIS
{
    public class Linear_Label_options
    {
        public bool LabelParalell { get; set; }

        public enum LinearLabelPosition { middle, start, end };
        public Linear_Label_options.LinearLabelPosition Position { get; set; }
        public bool Multilabeling { get; set; }
        public Double MultilabelingDistance { get; set; }
    }
}
