/*
 * Builds the server connector's settings panel and keeps it in step with the shared
 * RepetierServerConnector.connector in both directions. ShowSettings copies the connector's host,
 * port, API key and slug into the text boxes. Any edit in a box runs SettingChanged, which writes
 * all four boxes back and saves. Label texts come from Translate, which runs at construction and
 * again on each host language change.
 */
using RepetierHostExtender.utils;
using System;
using System.Windows.Forms;

namespace RepetierServerConnector
{
    /// <summary>
    /// The connector's settings control, shown by the host while the server connector is chosen:
    /// host, port, API key and printer slug, stored for the active printer as they are typed, and
    /// the webcam, shown when the server's printer has an MJPEG webcam.
    /// </summary>
    public class RSConnector : UserControl
    {
        public TextBox textHost = new TextBox { Name = "textHost", Dock = DockStyle.Fill };
        public TextBox textPort = new TextBox { Name = "textPort", Dock = DockStyle.Fill };
        public TextBox textApiKey = new TextBox { Name = "textApiKey", Dock = DockStyle.Fill };
        public TextBox textSlug = new TextBox { Name = "textSlug", Dock = DockStyle.Fill };
        public Button webcamButton = new Button { Name = "webcamButton", AutoSize = true, Visible = false };
        public RSInlineWebcam inlineWebcam = new RSInlineWebcam { Name = "inlineWebcam", Dock = DockStyle.Top, Visible = false };
        private readonly Label labelHost = new Label(), labelPort = new Label(), labelApiKey = new Label(), labelSlug = new Label();
        /// <summary>
        /// True only while ShowSettings fills the boxes. Without it, setting textHost would fire
        /// SettingChanged while the other boxes still held their previous values, and those stale
        /// values would be saved over the connector's current settings.
        /// </summary>
        private bool showing;

        public RSConnector()
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(table, labelHost, textHost);
            AddRow(table, labelPort, textPort);
            AddRow(table, labelApiKey, textApiKey);
            AddRow(table, labelSlug, textSlug);
            // After the four AddRow calls RowCount is 4, so the button lands in a fifth row below
            // the fields and spans both columns.
            table.Controls.Add(webcamButton, 0, table.RowCount);
            table.SetColumnSpan(webcamButton, 2);
            // The stream's picture stays hidden until the user asks for it.
            inlineWebcam.CloseWebcam();
            Controls.Add(inlineWebcam);
            Controls.Add(table);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            foreach (TextBox t in new[] { textHost, textPort, textApiKey, textSlug })
                t.TextChanged += SettingChanged;
            webcamButton.Click += (s, e) => RSWebcam.ShowWebcam();
            Translate();
            Trans.host.languageChanged += Translate;
            // The boxes are filled after the TextChanged handlers are attached, so only the
            // showing flag keeps this first fill from saving.
            ShowSettings();
        }

        private static void AddRow(TableLayoutPanel table, Label label, TextBox box)
        {
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            table.Controls.Add(label, 0, table.RowCount);
            table.Controls.Add(box, 1, table.RowCount);
            // RowCount is raised only after both cells are placed, so the label and its box share
            // a row and the next call starts a new one.
            table.RowCount++;
        }

        private void Translate()
        {
            labelHost.Text = Trans.T("L_HOST") + ":";
            labelPort.Text = Trans.T("L_PORT") + ":";
            labelApiKey.Text = Trans.T("L_API_KEY") + ":";
            labelSlug.Text = Trans.T("L_PRINTER_SLUG") + ":";
            webcamButton.Text = Trans.T("L_WEBCAM");
        }

        /// <summary>Shows the connector's settings of the active printer.</summary>
        public void ShowSettings()
        {
            ServerConnector con = RepetierServerConnector.connector;
            showing = true;
            textHost.Text = con.Host;
            textPort.Text = con.Port.ToString();
            textApiKey.Text = con.ApiKey;
            textSlug.Text = con.Slug;
            showing = false;
        }

        /// <summary>A port that is no number keeps the one before.</summary>
        private void SettingChanged(object sender, EventArgs e)
        {
            if (showing) return;
            ServerConnector con = RepetierServerConnector.connector;
            // Any keystroke in any box rewrites all four settings, trimmed of surrounding spaces,
            // and saves them.
            con.Host = textHost.Text.Trim();
            // A port such as "80a" fails to parse and leaves con.Port unchanged, while host, key
            // and slug are still taken and saved.
            if (int.TryParse(textPort.Text, out int port)) con.Port = port;
            con.ApiKey = textApiKey.Text.Trim();
            con.Slug = textSlug.Text.Trim();
            con.SaveSettings();
        }
    }
}
