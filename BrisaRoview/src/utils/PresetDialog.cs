using System.Windows.Forms;
using RepetierHostExtender.utils;

namespace BrisaRo.view.utils
{
    /// <summary>
    /// Asks how newer factory presets are installed over older ones: settings and files each kept or
    /// overwritten, or the install skipped.
    /// </summary>
    public class PresetDialog : Form
    {
        readonly CheckBox checkOverwriteSettings = new CheckBox { Name = "checkOverwriteSettings", AutoSize = true, Text = Trans.T("L_OVERWRITE_EXISTING_SETTINGS") };
        readonly CheckBox checkOverwriteFiles = new CheckBox { Name = "checkOverwriteFiles", AutoSize = true, Text = Trans.T("L_OVERWRITE_EXISTING_FILES") };

        public PresetDialog()
        {
            Text = Trans.T("L_NEW_FACTORY_PRESETS");
            Size = new System.Drawing.Size(420, 180);
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.Add(new Label { AutoSize = true, Text = Trans.T("L_INSTALL_NEW_FACTORY_PRESETS") });
            panel.Controls.Add(checkOverwriteSettings);
            panel.Controls.Add(checkOverwriteFiles);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            Button install = new Button { Name = "buttonInstall", Text = Trans.T("B_INSTALL"), AutoSize = true };
            Button skip = new Button { Name = "buttonSkip", Text = Trans.T("B_SKIP"), AutoSize = true };
            // Level 2 overwrites, level 1 keeps what exists and adds what is missing.
            install.Click += (s, e) =>
            {
                PresetManager.Install(checkOverwriteSettings.Checked ? 2 : 1, checkOverwriteFiles.Checked ? 2 : 1);
                Close();
            };
            skip.Click += (s, e) => Close();
            buttons.Controls.Add(install);
            buttons.Controls.Add(skip);
            Controls.Add(panel);
            Controls.Add(buttons);
        }
    }
}
