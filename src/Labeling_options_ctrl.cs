/*
 * Lets the user edit label settings and converts them to and from Label_options. The TextStyles
 * and Attachements setters fill the style and justify lists. Call them before assigning Options,
 * so the assigned style and justification can be selected. Each read of Options builds a new
 * object from the controls, and assigning it pushes each value back into them. The distance and
 * the linear position pass through private properties that translate text and list indices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GIS
{
    public partial class Labeling_options_ctrl : UserControl
    {
        public Labeling_options_ctrl()
        {
            InitializeComponent();
        }

        public Label_options Options
        {
            get
            {
                Label_options options = new Label_options();
                // An empty or non-numeric height throws a FormatException, so reading Options can
                // fail.
                options.TextHeight = Convert.ToDouble(height_edit.Text);
                if (style_list.SelectedItem != null)
                {
                    options.StyleName = style_list.SelectedItem.ToString();
                }
                if (justify_list.SelectedItem != null)
                {
                    // The stored value is 1-based: index 0 gives 1. Attributes and
                    // SelectedAttribute are never set here.
                    options.Attachment = justify_list.SelectedIndex + 1;
                }
                options.Wipeout = wipeout_check.Checked;
                options.Linear = new Linear_Label_options();
                options.Linear.LabelParalell = paralellLabel_check.Checked;
                options.Linear.Multilabeling = multilabel_check.Checked;
                options.Linear.MultilabelingDistance = multilabelingDistance;
                options.Linear.Position = position;
                options.JoinAsMText = _label_append_check.Checked;
                return options;
            }
            set
            {
                if (value == null)
                {
                    throw new NullReferenceException();
                }
                height_edit.Text = Convert.ToString(value.TextHeight);
                style_list.SelectedItem = value.StyleName;
                // This reverses the 1-based mapping: Attachment 3 selects index 2, and 0 clears
                // the selection. An index past the list's end throws.
                justify_list.SelectedIndex = value.Attachment - 1;
                wipeout_check.Checked = value.Wipeout;
                paralellLabel_check.Checked = value.Linear.LabelParalell;
                multilabel_check.Checked = value.Linear.Multilabeling;
                multilabelingDistance = value.Linear.MultilabelingDistance;
                position = value.Linear.Position;
                _label_append_check.Checked = value.JoinAsMText;
            }
        }

        private double multilabelingDistance
        {
            get
            {
                string text = multilabel_distance.Text;
                double distance;
                // Empty or unparsable text, for example "abc", reads as 0.
                return double.TryParse(text, out distance) ? distance : 0d;
            }
            set
            {
                string text = value.ToString();
                multilabel_distance.Text = text;
            }
        }

        private Linear_Label_options.LinearLabelPosition position
        {
            get
            {
                // List indices 0, 1 and 2 map to middle, start and end; no selection (-1) falls
                // back to middle.
                switch (label_position_list.SelectedIndex)
                {
                    case 0:
                        return Linear_Label_options.LinearLabelPosition.middle;
                    case 1:
                        return Linear_Label_options.LinearLabelPosition.start;
                    case 2:
                        return Linear_Label_options.LinearLabelPosition.end;
                    default:
                        return Linear_Label_options.LinearLabelPosition.middle;
                }
            }
            set
            {
                // Setting an index on an empty list would throw, so the position stays unset until
                // the items exist.
                if (label_position_list.Items.Count == 0)
                {
                    return;
                }
                switch (value)
                {
                    case Linear_Label_options.LinearLabelPosition.middle:
                        label_position_list.SelectedIndex = 0;
                        break;
                    case Linear_Label_options.LinearLabelPosition.start:
                        label_position_list.SelectedIndex = 1;
                        break;
                    case Linear_Label_options.LinearLabelPosition.end:
                        label_position_list.SelectedIndex = 2;
                        break;
                }
            }
        }

        public List<string> TextStyles
        {
            set
            {
                // Appends without clearing, so setting it twice lists each style twice.
                foreach (string style in value)
                {
                    style_list.Items.Add(style);
                }
            }
        }

        public List<string> Attachements
        {
            set
            {
                // The order of entries defines the 1-based Attachment numbers.
                foreach (string attachment in value)
                {
                    justify_list.Items.Add(attachment);
                }
            }
        }
    }
}
