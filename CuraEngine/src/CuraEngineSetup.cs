using System.Windows.Forms;
using RepetierHostExtender.utils;

namespace CuraEngine
{
    /// <summary>
    /// The setup page of an instance: the path of the engine, stored at each change. Left empty, the engine is
    /// looked for beside the host (plugins/CuraEngine) and in PATH; the page shows which one that finds.
    /// </summary>
    public class CuraEngineSetup : UserControl
    {
        CuraEngineInstance instance;
        bool updating;
        readonly TextBox textExecutable = new TextBox { Name = "textExecutable", Dock = DockStyle.Fill };
        readonly Label labelFound = new Label { Name = "labelFound", AutoSize = true };

        public CuraEngineSetup()
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 3, AutoSize = true };
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.ColumnStyles.Add(new ColumnStyle());
            Button browse = new Button { Text = "...", Width = 30 };
            browse.Click += (s, e) =>
            {
                using (OpenFileDialog d = new OpenFileDialog())
                    if (d.ShowDialog(this) == DialogResult.OK) textExecutable.Text = d.FileName;
            };
            table.Controls.Add(new Label { Text = Trans.T("L_CURAENGINE_EXECUTABLE:"), AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(textExecutable);
            table.Controls.Add(browse);
            table.Controls.Add(labelFound);
            table.SetColumnSpan(labelFound, 3);
            Controls.Add(table);
            Height = 80;
            textExecutable.TextChanged += (s, e) =>
            {
                if (updating || instance == null) return;
                instance.executable = textExecutable.Text;
                instance.StoreData();
                ShowFound();
            };
        }

        void ShowFound() => labelFound.Text = Trans.T("L_USED:") + " " + (instance.findCuraEngineExecutable() ?? Trans.T("L_CURAENGINE_NOT_FOUND"));

        public void Connect(CuraEngineInstance i)
        {
            instance = i;
            updating = true;
            textExecutable.Text = i.executable;
            updating = false;
            ShowFound();
        }
    }
}
