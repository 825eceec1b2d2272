/*
 * Builds and holds one row of a TableLayoutPanel that summarises filament use for one extruder: a
 * row number, a filament selector, and labels for length, volume, weight and cost. The constructor
 * places the selector in column 1 and the labels in columns 0 and 2 to 5 of the given row, and
 * fills the selector from RSInfo.form.prices. Changing the selection calls RSInfo.form.Recompute.
 * Nothing in this class sets weightValue or costsValue, and their labels only show them once
 * UpdateValues runs.
 */
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RepetierServerConnector
{
    internal class ExtruderLine
    {
        public Label id, length, volume, weight, costs;
        public ComboBox filament;
        /// <summary>
        /// Shown in column 2 rounded to a whole number, e.g. 1234.6 shows as "1235".
        /// </summary>
        public double extruderVal;
        /// <summary>
        /// Shown in column 3 scaled by 0.001 with one decimal, e.g. 2500 shows as "2.5".
        /// </summary>
        public double volumeVal;
        public double costsValue;
        public double weightValue;
        public int row;
        public TableLayoutPanel panel;

        private Label NewLabel()
        {
            Label l = new Label() { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            l.Font = new Font(l.Font.FontFamily, 11, FontStyle.Regular);
            l.AutoSize = true;
            return l;
        }

        public ExtruderLine(double e, double v, int r, TableLayoutPanel p)
        {
            row = r;
            extruderVal = e;
            volumeVal = v;
            panel = p;
            p.RowCount++;
            id = NewLabel();
            length = NewLabel();
            volume = NewLabel();
            weight = NewLabel();
            costs = NewLabel();
            id.Text = row.ToString();
            volume.Text = (volumeVal * 0.001).ToString("0.0");
            length.Text = extruderVal.ToString("0");
            panel.Controls.Add(id, 0, row);
            panel.Controls.Add(length, 2, row);
            panel.Controls.Add(volume, 3, row);
            panel.Controls.Add(weight, 4, row);
            panel.Controls.Add(costs, 5, row);
            filament = new ComboBox();
            filament.Dock = DockStyle.Fill;
            filament.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (FilamentPrice fp in RSInfo.form.prices)
            {
                filament.Items.Add(fp);
            }
            // Preselects the first price whenever any prices exist, so the row starts with a
            // filament; with an empty price list nothing is selected.
            if (filament.Items.Count > 0) filament.SelectedIndex = 0;
            // The handler is attached after the preselection, so setting SelectedIndex above does
            // not trigger a recompute.
            filament.SelectedValueChanged += Filament_SelectedValueChanged;
            panel.RowStyles[panel.RowCount - 1].Height = 30 * Trans.host.WindowScaleFactor.Height;
            panel.Controls.Add(filament, 1, row);
        }

        private void Filament_SelectedValueChanged(object sender, EventArgs e)
        {
           RSInfo.form.Recompute();
        }

        public void UpdateValues()
        {
            // Cost is shown with two decimals and weight with one, e.g. 1.256 shows as "1.26".
            costs.Text = costsValue.ToString("0.00");
            weight.Text = weightValue.ToString("0.0");
        }

    }
}
