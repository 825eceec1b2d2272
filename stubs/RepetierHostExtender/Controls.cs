// Stand-in of the host's plugin API: input controls.
using System;
using System.Globalization;
using System.Windows.Forms;
using RepetierHostExtender.basic;

namespace RepetierHostExtender.utils
{
    /// <summary>A text box for a number; Value reads and writes its text.</summary>
    public partial class TextFloat : TextBox
    {
        readonly ToolTip tip = new ToolTip();
        public bool HasMin { get; set; }
        public bool HasMax { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }

        public double Value
        {
            get => double.TryParse(Text, NumberStyles.Float, GCode.format, out double v) ? v : 0;
            set => Text = value.ToString(GCode.format);
        }

        public string Tooltip
        {
            get => tip.GetToolTip(this);
            set => tip.SetToolTip(this, value);
        }
    }
}
