/*
 * Edits a geographic rectangle through four coordinate boxes (N, S, W, E) and checks each against
 * an allowed extent. Setting Range stores the extent, writes its limits into each box's tooltip as
 * "<min , max>", then validates; the checks parse those limits back out of the tooltip text, not
 * from the stored extent. Setting Bbox clips a rectangle to the extent and writes it as
 * culture-formatted text, and getting Bbox parses the boxes back. The three buttons only forward
 * clicks to SelectRangeClicked, ViewToRangeClicked and ZoomClicked, which need handlers attached.
 * Invalid boxes are marked through an ErrorProvider.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Library;
using Library.Controls;
using NetTopologySuite.Geometries;

using GIS.Utils;

namespace GIS.Controls
{
    public partial class GisRange_control : UserControl
    {
        ErrorProvider _error = new ErrorProvider();
        ITextProvider _texts;
        GisImport_Log _log;
        /// <summary>
        /// Allowed extent; the field is never reassigned, the Range setter fills it through Set.
        /// </summary>
        BBox bBox = new BBox();
        public GisRange_control(ITextProvider texts, GisImport_Log log)
        {
            _texts = texts;
            _log = log;
            InitializeComponent();
            Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Left = DefaultMargin.Left;
            InitLabels();
            
            // Replaces the 100 ms delay the designer sets.
            toolTip.AutomaticDelay = 500;
            InitEvents();
        }
        void InitEvents()
        {
            // Each edit re-checks only the edited box, after clearing the marks on all four.
            N_txt.TextChanged += OnRangeChanged;
            S_txt.TextChanged += OnRangeChanged;
            W_txt.TextChanged += OnRangeChanged;
            E_txt.TextChanged += OnRangeChanged;
        }
        void InitLabels()
        {
            SelectRange_btn.Text = _texts.get("IDS_Button_SelectArea");
            VisibleRange_btn.Text = _texts.get("IDS_Button_VisibleArea");
            SetVisibleRange_btn.Text = _texts.get("IDS_Button_SetVisibleArea");
            Range_group.Text = _texts.get("IDS_RangeGroup_label");
            toolTip.SetToolTip(SelectRange_btn, _texts.get("IDS_Button_SelectArea_tooltip"));
            toolTip.SetToolTip(VisibleRange_btn, _texts.get("IDS_Button_VisibleArea_tooltip"));
            toolTip.SetToolTip(SetVisibleRange_btn, _texts.get("IDS_Button_SetVisibleArea_tooltip"));
            N_txt.Cue = "N";
            S_txt.Cue = "S";
            W_txt.Cue = "W";
            E_txt.Cue = "E";
            // Until Range is set these tooltips hold no "<...>" pair, so Limits finds none and any
            // number passes.
            toolTip.SetToolTip(N_txt, _texts.get("IDS_Area_SelectCoordinate") + "N");
            toolTip.SetToolTip(S_txt, _texts.get("IDS_Area_SelectCoordinate") + "S");
            toolTip.SetToolTip(W_txt, _texts.get("IDS_Area_SelectCoordinate") + "W");
            toolTip.SetToolTip(E_txt, _texts.get("IDS_Area_SelectCoordinate") + "E");
        }
        /// <summary>
        /// West gives x and south gives y; an empty box yields NaN rather than an exception.
        /// </summary>
        public Point MinPoint
        {
            get
            {
                return CreatePoint(W_txt, S_txt);
            }
        }
        public Point MaxPoint
        {
            get
            {
                return CreatePoint(E_txt, N_txt);
            }
        }
        NumberFormatInfo format
        {
            get
            {
                return CultureInfo.CurrentCulture.NumberFormat;
            }
        }
        double ValueOf(System.Windows.Forms.TextBox edit)
        {
            return ValueOf(edit.Text);
        }
        double ValueOf(string txt)
        {
            // NaN lets CreatePoint build a point from empty boxes instead of failing.
            if (String.IsNullOrEmpty(txt))
                return double.NaN;
            // Accepts a dot as decimal mark in any culture, unless the text already holds the
            // culture's decimal mark, then drops group separators; so "1.234,5000", which the Bbox
            // setter writes in a culture whose group separator is a dot, is read as 1234.5.
            if (!txt.Contains(format.NumberDecimalSeparator)) txt = txt.Replace(".", format.NumberDecimalSeparator);
            txt = txt.Replace(format.NumberGroupSeparator, "");
            // Throws FormatException on non-numeric text; the Bbox getter catches this and returns
            // null, and IsValueInRange reads it as out of range.
            return double.Parse(txt, format);
        }
        Point CreatePoint(System.Windows.Forms.TextBox c1, System.Windows.Forms.TextBox c2)
        {
            var x = ValueOf(c1);
            var y = ValueOf(c2);
            return new Point(x, y, 0);
        }
        bool IsRangeValid(Library.Controls.TextBox_Cue n)
        {
            if (!IsValueInRange(n))
                return false;
            return true;
        }
        /// <summary>
        /// Empty, unparsable or NaN text fails; with no limits any number passes; otherwise both
        /// ends are inclusive, e.g. limits &lt;-5.0000 , 10.0000&gt; accept 10 and reject 12.
        /// </summary>
        bool IsValueInRange(Library.Controls.TextBox_Cue n)
        {
            _log.VerifyRange(n.Name, n.Text);

            if (String.IsNullOrEmpty(n.Text))
                return false;
            double val;
            try { val = ValueOf(n); }
            catch (FormatException) { return false; }
            if (double.IsNaN(val)) return false;
            var limits = Limits(n);
            if (limits == null)
            {
                _log.NoLimitsFound();
                return true;
            }
            if (val < limits[0]) return false;
            if (val > limits[1]) return false;
            return true;
        }
        /// <summary>
        /// Takes the text between the first "&lt;" and first "&gt;" and splits it at " , "; both
        /// halves parse in the current culture, the same one whose N4 format wrote them, so they
        /// round-trip rounded to four decimals.
        /// </summary>
        List<double> Limits(Library.Controls.TextBox_Cue n)
        {
            string txt = toolTip.GetToolTip(n);
            _log.GetLimits(txt);
            int deb = txt.IndexOf("<");
            int fin = txt.IndexOf(">");
            if (deb < 0 || fin < 0)
                return null;
            var limits = txt.Substring(deb + 1, fin - deb - 1);
            var sep = " , ";
            int msep = limits.IndexOf(sep);
            var min = limits.Substring(0, msep);
            var max = limits.Substring(msep + sep.Length);
            double dmin, dmax;
            if (double.TryParse(min, out dmin) && double.TryParse(max, out dmax))
                return new List<double> { dmin, dmax };
            return null;
        }
        void OnRangeChanged(object sender, EventArgs e)
        {
            var n = sender as Library.Controls.TextBox_Cue;
            var txt = toolTip.GetToolTip(n);
            UnSetError();
            // Since all marks were just cleared, only the last edited box can stay marked, even if
            // others are still out of range.
            if (!IsValueInRange(n))
            {
                _error.SetError(n, txt);
            }
        }

        public void UnSetError()
        {
            _error.SetError(N_txt, null);
            _error.SetError(S_txt, null);
            _error.SetError(W_txt, null);
            _error.SetError(E_txt, null);
        }
        /// <summary>
        /// W and E are checked against the extent's X span; N and S use YRange_message with its Y
        /// span.
        /// </summary>
        string XRange_message
        {
            get
            {
                // With an invalid extent the tooltip keeps just the letter, so no limits are
                // found.
                if (!BBox.IsValid(bBox)) return "";

                // N4 uses the current culture with group separators, e.g. 1234.5 becomes
                // "1,234.5000" in en-US.
                var min_ = string.Format("{0:N4}", bBox.Min.X);
                var max_ = string.Format("{0:N4}", bBox.Max.X);

                return _texts.get("IDS_Area_PromptRange") + ": <" + min_ + " , " + max_ + ">";
            }
        }
        string YRange_message
        {
            get
            {
                if (!BBox.IsValid(bBox)) return "";

                var min_ = string.Format("{0:N4}", bBox.Min.Y);
                var max_ = string.Format("{0:N4}", bBox.Max.Y);

                return _texts.get("IDS_Area_PromptRange") + ": <" + min_ + " , " + max_ + ">";
            }
        }
        public BBox Range
        {
            get
            {
                return bBox;
            }
            set
            {
                _log.SelectRange(value);
                bBox.Set(value);
                // DisplayRange must precede the check, because the limits are read back from the
                // tooltips it writes.
                DisplayRange();
                IsBBoxInRange();
            }
        }
        /// <summary>
        /// All four boxes are checked, not stopping at the first failure, so every bad box gets
        /// marked; earlier marks are not cleared first.
        /// </summary>
        public bool IsBBoxInRange()
        {
            bool b = true;
            if (!IsValueInRange(N_txt))
            {
                _error.SetError(N_txt, toolTip.GetToolTip(N_txt));
                b = false;
            }
            if (!IsValueInRange(S_txt))
            {
                _error.SetError(S_txt, toolTip.GetToolTip(S_txt));
                b = false;
            }
            if (!IsValueInRange(W_txt))
            {
                _error.SetError(W_txt, toolTip.GetToolTip(W_txt));
                b = false;
            }
            if (!IsValueInRange(E_txt))
            {
                _error.SetError(E_txt, toolTip.GetToolTip(E_txt));
                b = false;
            }
            return b;
        }
        /// <summary>
        /// Gives the same result as IsBBoxInRange, since IsRangeValid(n) only forwards to
        /// IsValueInRange.
        /// </summary>
        public bool IsRangeValid()
        {
            bool b = true;
            if (!IsRangeValid(N_txt))
            {
                _error.SetError(N_txt, toolTip.GetToolTip(N_txt));
                b = false;
            }
            if (!IsRangeValid(S_txt))
            {
                _error.SetError(S_txt, toolTip.GetToolTip(S_txt));
                b = false;
            }
            if (!IsRangeValid(W_txt))
            {
                _error.SetError(W_txt, toolTip.GetToolTip(W_txt));
                b = false;
            }
            if (!IsRangeValid(E_txt))
            {
                _error.SetError(E_txt, toolTip.GetToolTip(E_txt));
                b = false;
            }
            return b;
        }
        void DisplayRange()
        {
            toolTip.SetToolTip(N_txt, YRange_message + "N");
            toolTip.SetToolTip(S_txt, YRange_message + "S");
            toolTip.SetToolTip(W_txt, XRange_message + "W");
            toolTip.SetToolTip(E_txt, XRange_message + "E");
        }
        public event EventHandler<EventArgs> SelectRangeClicked;
        public event EventHandler<EventArgs> ViewToRangeClicked;
        public event EventHandler<EventArgs> ZoomClicked;
        void OnClickedSelectRange(object sender, EventArgs e)
        {
            SelectRangeClicked.Invoke(this, new EventArgs());
        }
        void OnClickedVisibleRange(object sender, EventArgs e)
        {
            ViewToRangeClicked.Invoke(this, new EventArgs());
        }
        void OnClickedSetVisibleRange(object sender, EventArgs e)
        {
            ZoomClicked.Invoke(this, new EventArgs());
        }

        public BBox Bbox
        {
            get
            {
                // Unparsable text throws in ValueOf and gives null here; empty boxes give a box
                // with NaN coordinates instead.
                try
                {
                    var min = MinPoint;
                    var max = MaxPoint;
                    return new BBox(min.X, min.Y, max.X, max.Y);
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                _log.SelectBBox(value);
                // An invalid rectangle leaves the four boxes as they were.
                if (!BBox.IsValid(value))
                    return;
                // BBox is a class, so box is the same object as value and the clipping below acts
                // on the caller's rectangle.
                var box = value;
                if (Range.Min != null)
                {
                    // Clipping to the extent, e.g. extent X 0..10 and a rectangle from -3 sets W
                    // to 0.
                    if (box.Min.X < Range.Min.X)
                        box.SetMinX(Range.Min.X);
                    if (box.Min.Y < Range.Min.Y)
                        box.SetMinY(Range.Min.Y);
                }
                if (Range.Max != null)
                {
                    if (box.Max.X > Range.Max.X)
                        box.SetMaxX(Range.Max.X);
                    if (box.Max.Y > Range.Max.Y)
                        box.SetMaxY(Range.Max.Y);
                }

                // Four decimals are kept, e.g. 45.123456 is written as "45.1235".
                var w = string.Format("{0:N4}", box.Min.X);
                var s = string.Format("{0:N4}", box.Min.Y);
                var e = string.Format("{0:N4}", box.Max.X);
                var n = string.Format("{0:N4}", box.Max.Y);

                // Each assignment fires OnRangeChanged, which clears every mark before checking
                // its own box, so after these four only E can remain marked.
                N_txt.Text = n;
                S_txt.Text = s;
                W_txt.Text = w;
                E_txt.Text = e;
            }
        }
    }
}
