using System;
using System.Windows.Forms;
using RepetierHostExtender.utils;

namespace SlicerSlic3r
{
    /// <summary>
    /// The setup page of a Slic3r instance: executable, configuration folder, mode and plater. Each
    /// change is stored at once.
    /// </summary>
    public class Slic3rSetup : UserControl
    {
        Slic3rInstance instance;
        bool updating;
        readonly TextBox textExecutable = new TextBox { Name = "textExecutable", Dock = DockStyle.Fill };
        readonly TextBox textConfigDir = new TextBox { Name = "textConfigDir", Dock = DockStyle.Fill };
        readonly NumericUpDown numericVersion = new NumericUpDown { Name = "numericVersion", Minimum = 0, Maximum = 4 };
        readonly CheckBox checkShowPlater = new CheckBox { Name = "checkShowPlater", AutoSize = true };

        public Slic3rSetup()
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 3, AutoSize = true };
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.ColumnStyles.Add(new ColumnStyle());
            AddRow(table, Trans.T("L_SLIC3R_EXECUTABLE:"), textExecutable, Browse(() =>
            {
                // The chosen path only goes into the text box; its TextChanged handler stores it.
                using (OpenFileDialog d = new OpenFileDialog())
                    if (d.ShowDialog(this) == DialogResult.OK) textExecutable.Text = d.FileName;
            }));
            AddRow(table, Trans.T("L_CONFIGURATION_DIRECTORY:"), textConfigDir, Browse(() =>
            {
                using (FolderBrowserDialog d = new FolderBrowserDialog())
                    if (d.ShowDialog(this) == DialogResult.OK) textConfigDir.Text = d.SelectedPath;
            }));
            AddRow(table, Trans.T("L_SLIC3R_VERSION:"), numericVersion, null);
            AddRow(table, Trans.T("L_SHOW_PLATER:"), checkShowPlater, null);
            Controls.Add(table);
            Height = 130;
            textExecutable.TextChanged += (s, e) => Store(() => instance.executable = textExecutable.Text);
            textConfigDir.TextChanged += (s, e) => Store(() => instance.configDirectory = textConfigDir.Text);
            numericVersion.ValueChanged += (s, e) => Store(() => instance.version = (int)numericVersion.Value);
            checkShowPlater.CheckedChanged += (s, e) => Store(() => instance.showPlater = checkShowPlater.Checked);
        }

        Button Browse(Action action)
        {
            Button b = new Button { Text = "...", Width = 30 };
            b.Click += (s, e) => action();
            return b;
        }

        void AddRow(TableLayoutPanel table, string label, Control control, Control extra)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
            // An empty label fills the third cell when there is no button, so every row takes
            // exactly three cells and the next row starts in the first column.
            table.Controls.Add(extra ?? new Label());
        }

        void Store(Action change)
        {
            // Changes made before Connect, or while Connect fills the controls, are dropped.
            if (updating || instance == null) return;
            change();
            instance.StoreData();
        }

        public void Connect(Slic3rInstance i)
        {
            instance = i;
            // While true, Store ignores the change events these assignments raise, so loading does
            // not write each half-loaded field back and call StoreData once per control. i.version
            // must lie in 0 to 4, or setting Value throws.
            updating = true;
            textExecutable.Text = i.executable;
            textConfigDir.Text = i.configDirectory;
            numericVersion.Value = i.version;
            checkShowPlater.Checked = i.showPlater;
            updating = false;
        }
    }
}
