using RepetierHostExtender.utils;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RepetierServerConnector
{
    /// <summary>
    /// The model info window: the selected model's or job's data, one ExtruderLine per extruder
    /// and the totals. The filament chosen in a line prices that line: weight is its volume times
    /// the filament's specific weight, costs the weight times the price per kg.
    /// </summary>
    public class RSInfo : Form
    {
        public static RSInfo form;
        /// <summary>Filaments to choose from: price per kg, weight in g per cm³.</summary>
        public List<FilamentPrice> prices = new List<FilamentPrice>
        {
            new FilamentPrice { name = "PLA", price = 20, weight = 1.24 },
            new FilamentPrice { name = "ABS", price = 20, weight = 1.04 },
            new FilamentPrice { name = "PETG", price = 25, weight = 1.27 },
        };
        private readonly List<ExtruderLine> lines = new List<ExtruderLine>();
        private readonly TableLayoutPanel tableData = new TableLayoutPanel { Name = "tableData", Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
        private readonly TableLayoutPanel tableExtruder = new TableLayoutPanel { Name = "tableExtruder", Dock = DockStyle.Top, AutoSize = true, ColumnCount = 6 };
        public Label labelTotalWeight = new Label { Name = "labelTotalWeight", AutoSize = true };
        public Label labelTotalCosts = new Label { Name = "labelTotalCosts", AutoSize = true };

        public RSInfo()
        {
            Text = Trans.T("L_INFO");
            ClientSize = new Size(560, 400);
            AutoScroll = true;
            tableExtruder.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            Controls.Add(tableExtruder);
            Controls.Add(tableData);
        }

        /// <summary>Shows the window with the data of md; null shows nothing.</summary>
        public static void ShowModelInfo(RSModelData md)
        {
            if (md == null) return;
            if (form == null || form.IsDisposed) form = new RSInfo();
            form.Fill(md);
            form.Show();
            form.BringToFront();
        }

        private void Fill(RSModelData md)
        {
            Text = Trans.T("L_INFO") + " " + md.name;
            tableData.Controls.Clear();
            tableData.RowCount = 0;
            AddData(Trans.T("L_NAME"), md.name);
            AddData(Trans.T("L_CREATED"), md.CreatedString());
            AddData(Trans.T("L_SLICER"), md.slicer);
            AddData(Trans.T("L_PRINT_TIME"), ServerPrint.ToDurationString(md.printTime));
            AddData(Trans.T("L_LAYER_COUNT"), md.layer.ToString());
            AddData(Trans.T("L_TOTAL_LINES"), md.lines.ToString());
            AddData(Trans.T("L_FILAMENT_NEEDED"), md.filamentTotal.ToString("0") + " mm");
            AddData(Trans.T("L_WEIGHT"), "", labelTotalWeight);
            AddData(Trans.T("L_COSTS"), "", labelTotalCosts);
            tableExtruder.SuspendLayout();
            tableExtruder.Controls.Clear();
            tableExtruder.RowStyles.Clear();
            tableExtruder.RowCount = 0;
            lines.Clear();
            // Row 0 holds the column titles; extruder i is row i + 1 and shows that number.
            tableExtruder.RowCount = 1;
            tableExtruder.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            string[] heads = { "L_EXTRUDER", "L_FILAMENT", "L_LENGTH_MM", "L_VOLUME_CM3", "L_WEIGHT_G", "L_COSTS" };
            for (int c = 0; c < heads.Length; c++)
                tableExtruder.Controls.Add(new Label { Text = Trans.T(heads[c]), AutoSize = true, Font = new Font(Font, FontStyle.Bold) }, c, 0);
            for (int i = 0; i < md.extruderUsage.Count; i++)
            {
                tableExtruder.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
                lines.Add(new ExtruderLine(md.extruderUsage[i], i < md.volumeUsage.Count ? md.volumeUsage[i] : 0, i + 1, tableExtruder));
            }
            tableExtruder.ResumeLayout();
            Recompute();
        }

        private void AddData(string name, string value, Label l = null)
        {
            l = l ?? new Label { AutoSize = true };
            l.Text = value;
            tableData.Controls.Add(new Label { Text = name + ":", AutoSize = true }, 0, tableData.RowCount);
            tableData.Controls.Add(l, 1, tableData.RowCount);
            tableData.RowCount++;
        }

        /// <summary>Prices each line with its chosen filament, a line without one at 0, and sums them up.</summary>
        public void Recompute()
        {
            double weight = 0, costs = 0;
            foreach (ExtruderLine l in lines)
            {
                FilamentPrice fp = l.filament.SelectedItem as FilamentPrice;
                l.weightValue = fp == null ? 0 : l.volumeVal * 0.001 * fp.weight;
                l.costsValue = fp == null ? 0 : l.weightValue * 0.001 * fp.price;
                l.UpdateValues();
                weight += l.weightValue;
                costs += l.costsValue;
            }
            labelTotalWeight.Text = weight.ToString("0.0") + " g";
            labelTotalCosts.Text = costs.ToString("0.00");
        }
    }
}
