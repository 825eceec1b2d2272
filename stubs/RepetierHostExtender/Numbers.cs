// Stand-in of the host's plugin API: numbers as text, and the input boxes and dialog the parts use.
using System;
using System.Globalization;
using System.Linq;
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

    public delegate void TextFloatValueChanged(TextFloat sender, double value);

    public partial class TextFloat
    {
        /// <summary>Raised with the new value when the text changes.</summary>
        public event TextFloatValueChanged ValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, Value);
        }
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

    /// <summary>Asks the user for a line of text.</summary>
    public static class StringInput
    {
        /// <summary>The text entered, or null when the dialog was cancelled. OK stays disabled while the text
        /// holds one of the forbidden characters, or is empty when notEmpty is set.</summary>
        public static string GetString(string title, string prompt, string def, bool notEmpty, string forbidden)
        {
            using (Form f = new Form { Text = title, Width = 360, Height = 140, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                TextBox text = new TextBox { Name = "textInput", Text = def, Left = 10, Top = 30, Width = 325 };
                Button ok = new Button { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK, Left = 175, Top = 60 };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 260, Top = 60 };
                text.TextChanged += (s, e) => ok.Enabled = !(notEmpty && text.Text.Length == 0) && !text.Text.Any(c => forbidden.IndexOf(c) >= 0);
                f.Controls.AddRange(new Control[] { new Label { Text = prompt, Left = 10, Top = 8, AutoSize = true }, text, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                ok.Enabled = !(notEmpty && def.Length == 0);
                return f.ShowDialog(Trans.host?.HostWindow) == DialogResult.OK ? text.Text : null;
            }
        }
    }
}
