using System;
using System.Windows.Forms;
using RepetierHostExtender.utils;

namespace SlicerSlic3rPE
{
    /// <summary>
    /// The setup page of a PrusaSlicer instance: executable, configuration folder (--datadir), version of the
    /// command line and plater. Each change is stored at once.
    /// </summary>
    public class Slic3rSetupPE : UserControl
    {
        Slic3rInstance instance;
        bool updating;
        readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 3, AutoSize = true };
        readonly TextBox textExecutable = new TextBox { Name = "textExecutable", Dock = DockStyle.Fill };
        readonly TextBox textConfigDir = new TextBox { Name = "textConfigDir", Dock = DockStyle.Fill };
        readonly NumericUpDown numericVersion = new NumericUpDown { Name = "numericVersion", Minimum = 0, Maximum = 8 };
        readonly CheckBox checkShowPlater = new CheckBox { Name = "checkShowPlater", AutoSize = true };

        public Slic3rSetupPE()
        {
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.ColumnStyles.Add(new ColumnStyle());
            Row("L_SLIC3R_EXECUTABLE:", textExecutable, () =>
            {
                using (OpenFileDialog d = new OpenFileDialog())
                    if (d.ShowDialog(this) == DialogResult.OK) textExecutable.Text = d.FileName;
            });
            Row("L_CONFIGURATION_DIRECTORY:", textConfigDir, () =>
            {
                using (FolderBrowserDialog d = new FolderBrowserDialog())
                    if (d.ShowDialog(this) == DialogResult.OK) textConfigDir.Text = d.SelectedPath;
            });
            Row("L_SLIC3R_VERSION:", numericVersion, null);
            Row("L_SHOW_PLATER:", checkShowPlater, null);
            Controls.Add(table);
            Height = 130;
            textExecutable.TextChanged += (s, e) => Changed(() => instance.executable = textExecutable.Text);
            textConfigDir.TextChanged += (s, e) => Changed(() => instance.configDirectory = textConfigDir.Text);
            numericVersion.ValueChanged += (s, e) => Changed(() => instance.version = (int)numericVersion.Value);
            checkShowPlater.CheckedChanged += (s, e) => Changed(() => instance.showPlater = checkShowPlater.Checked);
        }

        /// <summary>A label, the control and, where browse is given, a "..." button running it.</summary>
        void Row(string label, Control control, Action browse)
        {
            table.Controls.Add(new Label { Text = Trans.T(label), AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
            Button b = new Button { Text = "...", Width = 30, Visible = browse != null };
            if (browse != null) b.Click += (s, e) => browse();
            table.Controls.Add(b);
        }

        void Changed(Action set)
        {
            if (updating || instance == null) return;
            set();
            instance.StoreData();
        }

        public void Connect(Slic3rInstance i)
        {
            instance = i;
            updating = true;
            textExecutable.Text = i.executable;
            textConfigDir.Text = i.configDirectory;
            numericVersion.Value = Math.Max(0, Math.Min(8, i.version));
            checkShowPlater.Checked = i.showPlater;
            updating = false;
        }
    }
}
