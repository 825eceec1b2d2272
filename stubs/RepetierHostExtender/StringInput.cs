// Stand-in of the host's plugin API: a dialog that asks for one line of text.
using System.Drawing;
using System.Windows.Forms;

namespace RepetierHostExtender.utils
{
    public class StringInput : Form
    {
        public readonly TextBox text = new TextBox { Name = "text", Dock = DockStyle.Top };
        public readonly Button ok = new Button { Name = "ok", Text = "OK", DialogResult = DialogResult.OK };
        public readonly Button cancel = new Button { Name = "cancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        StringInput(string title, string label, string def, bool showCancel, string info)
        {
            Text = title;
            ClientSize = new Size(360, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            text.Text = def;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            if (showCancel) buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            if (!string.IsNullOrEmpty(info)) Controls.Add(new Label { Text = info, Dock = DockStyle.Top, AutoSize = true });
            Controls.Add(text);
            Controls.Add(new Label { Text = label, Dock = DockStyle.Top, AutoSize = true });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = showCancel ? cancel : ok;
        }

        /// <summary>Shows the dialog; the text entered, or null when it was cancelled.</summary>
        /// <param name="showCancel">Whether the dialog has a Cancel button.</param>
        /// <param name="info">A line of help below the text box, none when empty.</param>
        public static string GetString(string title, string label, string def, bool showCancel, string info)
        {
            using (StringInput f = new StringInput(title, label, def, showCancel, info))
                return f.ShowDialog(Trans.host?.HostWindow) == DialogResult.OK ? f.text.Text : null;
        }
    }
}
