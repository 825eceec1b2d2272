/*
 * Shows one grid row for each setting the parser reports through its eventAdded event, keeping the
 * reported object in the row's Tag. Edits to the value column are written straight back into that
 * object's currentValue. The buttons hand reading, writing, export and import to the parser. The
 * event handler is attached in the constructor and detached when the form closes.
 */
using System;
using System.Windows.Forms;

namespace RRFirmwares.eeprom
{
    public delegate void OnEEPROM2Added(EEPROMMarlinDetected detected);

    /// <summary>
    /// Shows the values the parser detects, with the value column editable, and the buttons that call the parser.
    /// </summary>
    public class EEPROMMarlin2Form : Form
    {
        public readonly EEPROMMarlin2Parser parser;
        public readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public EEPROMMarlin2Form(EEPROMMarlin2Parser parser)
        {
            this.parser = parser;
            Text = "EEPROM settings";
            Size = new System.Drawing.Size(520, 480);
            grid.Columns.Add("description", "Description");
            grid.Columns.Add("value", "Value");
            grid.Columns.Add("unit", "Unit");
            // Description and unit are fixed, so only the value column can be edited.
            grid.Columns[0].ReadOnly = grid.Columns[2].ReadOnly = true;
            // Copies the edited cell text into the Tag object, so the parser sees the edit without
            // a separate save step.
            grid.CellEndEdit += (s, e) => ((EEPROMMarlinDetected)grid.Rows[e.RowIndex].Tag).currentValue = Convert.ToString(grid.Rows[e.RowIndex].Cells[1].Value);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            // Clears the grid before Update, so any rows the parser reports again do not stack on
            // top of the old ones.
            AddButton(buttons, "Read", () => { grid.Rows.Clear(); parser.Update(); });
            AddButton(buttons, "Write to EEPROM", parser.Save);
            AddButton(buttons, "Export", () =>
            {
                using (SaveFileDialog d = new SaveFileDialog { Filter = "EEPROM settings (*.txt)|*.txt|All files|*.*" })
                    if (d.ShowDialog(this) == DialogResult.OK) parser.StoreData(d.FileName);
            });
            AddButton(buttons, "Import", () =>
            {
                using (OpenFileDialog d = new OpenFileDialog { Filter = "EEPROM settings (*.txt)|*.txt|All files|*.*" })
                    if (d.ShowDialog(this) == DialogResult.OK && parser.LoadData(d.FileName))
                        foreach (DataGridViewRow row in grid.Rows)
                            row.Cells[1].Value = ((EEPROMMarlinDetected)row.Tag).currentValue;
            });
            Controls.Add(grid);
            Controls.Add(buttons);
            parser.eventAdded += Added;
            // Detaching on close stops the parser from calling Added on a disposed form.
            FormClosed += (s, e) => parser.eventAdded -= Added;
        }

        void AddButton(Control parent, string text, Action action)
        {
            Button b = new Button { Text = text, Name = text, AutoSize = true };
            b.Click += (s, e) => action();
            parent.Controls.Add(b);
        }

        void Added(EEPROMMarlinDetected det)
        {
            // Cells follow the column order; the Tag link is what the edit and import handlers
            // rely on.
            int i = grid.Rows.Add(det.entry.description, det.currentValue, det.entry.unit);
            grid.Rows[i].Tag = det;
        }
    }
}
