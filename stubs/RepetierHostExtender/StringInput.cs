// Stand-in of the host's plugin API: a dialog that asks for a line of text.
using System.Linq;
using System.Windows.Forms;

namespace RepetierHostExtender.utils
{
    public class StringInput : Form
    {
        readonly TextBox text = new TextBox { Name = "text", Dock = DockStyle.Top };
        readonly Button ok = new Button { Name = "ok", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

        StringInput(string title, string label, string def, bool notEmpty, string forbidden)
        {
            Text = title;
            Size = new System.Drawing.Size(360, 130);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(text);
            Controls.Add(new Label { Text = label, Dock = DockStyle.Top });
            Controls.Add(ok);
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            text.TextChanged += (s, e) => ok.Enabled = !(notEmpty && text.Text.Trim().Length == 0) && !text.Text.Any(c => forbidden.IndexOf(c) >= 0);
            text.Text = def;
            ok.Enabled = !(notEmpty && def.Trim().Length == 0);
        }

        /// <summary>Asks for a text; null when cancelled. OK stays off while the text is empty or only spaces (if notEmpty)
        /// or holds one of the forbidden characters.</summary>
        public static string GetString(string title, string label, string def, bool notEmpty, string forbidden)
        {
            using (StringInput f = new StringInput(title, label, def, notEmpty, forbidden))
                return f.ShowDialog(Trans.host?.HostWindow) == DialogResult.OK ? f.text.Text : null;
        }
    }
}
