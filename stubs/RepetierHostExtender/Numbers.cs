// Stand-in of the host's plugin API: numbers as text, and the integer input box the parts use.
using System.Globalization;
using System.Windows.Forms;

namespace RepetierHostExtender.utils
{
    /// <summary>Numbers in files and input boxes, written with a point for decimals.</summary>
    public static class NumberConversion
    {
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        public static bool ContainsReal(string text) => double.TryParse(text, NumberStyles.Float, inv, out _);
        /// <summary>0 for text that is no number.</summary>
        public static double ToDouble(string text) => double.TryParse(text, NumberStyles.Float, inv, out double v) ? v : 0;
        /// <summary>0 for text that is no integer.</summary>
        public static int ToInteger(string text) => int.TryParse(text, NumberStyles.Integer, inv, out int v) ? v : 0;
        public static string ToString(double value) => value.ToString(inv);
    }

    /// <summary>A text box for an integer; Value reads and writes its text.</summary>
    public class TextInteger : TextBox
    {
        readonly ToolTip tip = new ToolTip();

        public int Value
        {
            get => NumberConversion.ToInteger(Text);
            set => Text = value.ToString(CultureInfo.InvariantCulture);
        }

        public string Tooltip
        {
            get => tip.GetToolTip(this);
            set => tip.SetToolTip(this, value);
        }
    }
}
