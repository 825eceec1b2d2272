/*
 * A WinForms user control that shows and edits the Slic3r settings held by a Slic3rInstance.
 * Connect binds the instance, then UpdateSelection fills the print, printer and per-extruder
 * filament lists from the .ini files under the instance's Slic3r directory, keeping only files
 * whose compatible_printers entry allows the chosen printer. Each change handler writes the new
 * choice into the instance and calls StorePrinterSettings, while the updating flag silences the
 * list handlers during a rebuild. UpdateButtons copies the override values from the instance into
 * the controls. SetAction and SetProgress let a worker thread update the progress area through
 * Invoke, and SetSlicing switches between the progress panel and the settings panel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RepetierHostExtender.interfaces;
using System.Globalization;
using System.IO;
using RepetierHostExtender.utils;
using RepetierHostExtender.basic;

namespace SlicerSlic3r {
    public partial class Slic3rPanel : UserControl {
        /// <summary>
        /// Null until Connect runs; the handlers below dereference it without checking, so Connect
        /// must come before any user input.
        /// </summary>
        Slic3rInstance instance;
        /// <summary>
        /// True only while UpdateSelection rebuilds the lists, so the selections it makes are not
        /// written back as user choices.
        /// </summary>
        bool updating = false;
        bool slicing = false;
        /// <summary>
        /// Mirrors checkStartAfterSlice; SetSlicing(true) unchecks the box, which clears this
        /// through the CheckedChanged handler.
        /// </summary>
        public bool autostart = false;
        public IHost host;

        public Slic3rPanel() {
            InitializeComponent();
            host = Trans.host;
            translate();
            // The "removeConnection" custom setting hides the start-after-slicing option entirely.
            if (RepetierHostExtender.basic.Custom.GetBool("removeConnection", false)) {
                checkStartAfterSlice.Visible = false;
            }
            // ScaleMode 0, 1 and 2 choose the 16, 24 or 32 pixel icons; any other value keeps the
            // image set by the designer.
            switch (Trans.host.ScaleMode) {
            case 0:
                buttonReadPrint.Image = Properties.Resources.copy16;
                buttonSlic3rConfigure.Image = Properties.Resources.generate16;
                break;
            case 1:
                buttonReadPrint.Image = Properties.Resources.copy24;
                buttonSlic3rConfigure.Image = Properties.Resources.generate24;
                break;
            case 2:
                buttonReadPrint.Image = Properties.Resources.copy32;
                buttonSlic3rConfigure.Image = Properties.Resources.generate32;
                break;
            }
            // Under Mono the button images are centred instead of right-aligned.
            if (host != null && host.IsMono) {
                buttonSlic3rConfigure.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                buttonReadPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Picks the configure icon from the window's vertical scale factor. For example 1.5 stays
        /// at index 0 and gets the 16 pixel icon, while 2.0 reaches index 1, which falls to the
        /// default branch and gets the 32 pixel icon.
        /// </summary>
        void UpdateIconSize() {
            int sizeIndex = 0;
            if (Trans.host.WindowScaleFactor.Height >= 1.74f) {
                sizeIndex = 1;
            }
            if (Trans.host.WindowScaleFactor.Height >= 2.45f) {
                sizeIndex = 2;
            }
            switch (sizeIndex) {
            case 0:
                buttonSlic3rConfigure.Image = Properties.Resources.generate16;
            break;
            default:
                buttonSlic3rConfigure.Image = Properties.Resources.generate32;
                break;
            }
        }

        /// <summary>
        /// Replaces the designer's English texts with translated ones. The two leading spaces on
        /// button texts keep them apart from the image drawn before the text. Tooltips are set only
        /// when the host shows help bubbles. Connect subscribes this method to the host's
        /// languageChanged event, so it runs again on every language switch.
        /// </summary>
        public void translate() {
            labelFilamentSettings.Text = Trans.T("L_FILAMENT_SETTINGS");
            labelSlic3rInfo.Text = Trans.T("L_SLIC3R_INFO2");
            labelPrintSettings.Text = Trans.T("L_PRINT_SETTINGS:");
            labelPrinterSettings.Text = Trans.T("L_PRINTER_SETTINGS:");
            checkOverwrite.Text = Trans.T("L_OVERRIDE_SLIC3R_SETTINGS");
            buttonReadPrint.Text = "  " + Trans.T("B_COPY_PRINT_SETTINGS_TO_OVERRIDE");
            checkSupport.Text = Trans.T("L_ENABLE_SUPPORT");
            checkCooling.Text = Trans.T("L_ENABLE_COOLING");
            labelLayerHeight.Text = Trans.T("L_LAYER_HEIGHT:");
            labelInfillDensity.Text = Trans.T("L_INFILL_DENSITY");
            labelInfillPattern.Text = Trans.T("L_INFILL_PATTERN:");
            labelSolidInfillPattern.Text = Trans.T("L_SOLID_INFILL_PATTERN:");
            buttonSlic3rConfigure.Text = "  " + Trans.T("B_CONFIGURE");
            checkPreservePositions.Text = Trans.T("L_PRESERVE_LAYERHEIGHT");
            if (host.ShowHelpBubbles) {
                textLayerHeight.Tooltip = Trans.T("H_SLIC3R_LAYER_HEIGHT");
                toolTip.SetToolTip(checkOverwrite, Trans.T("H_SLIC3R_OVERRIDE_SLIC3R_SETTINGS"));
                toolTip.SetToolTip(buttonReadPrint, Trans.T("H_SLIC3R_COPY_PRINT_SETTINGS_TO_OVERRIDE"));
                toolTip.SetToolTip(checkSupport, Trans.T("H_SLIC3R_ENABLE_SUPPORT"));
                toolTip.SetToolTip(checkCooling, Trans.T("H_SLIC3R_ENABLE_COOLING"));
                toolTip.SetToolTip(sliderInfillDensity, Trans.T("H_SLIC3R_INFILL_DENSITY"));
                toolTip.SetToolTip(comboInfillPattern, Trans.T("H_SLIC3R_INFILL_PATTERN"));
                toolTip.SetToolTip(comboSolidInfillPattern, Trans.T("H_SLIC3R_SOLID_INFILL_PATTERN"));
                toolTip.SetToolTip(checkPreservePositions, Trans.T("L_PRESERVE_LAYERHEIGHT_B"));
            }
        }

        public void Connect(Slic3rInstance i)
        {
            // Subscribes only on the first connect, so connecting a second instance does not add a
            // duplicate handler.
            if (instance == null) {
                Slic3rInstance.host.languageChanged += translate;
            }
            // The instance is assigned before the checkbox is set, because setting Checked fires a
            // handler that writes into the instance.
            instance = i;
            checkPreservePositions.Checked = instance.preservePositions;
            UpdateSelection();
            UpdateIconSize();
            // The preserve-positions option is shown only for versions below 4.
            checkPreservePositions.Visible = i.version < 4;
        }

        /// <summary>
        /// Starting a slice hides the settings and shows progress; ending it does the reverse, and
        /// the host is told in both cases.
        /// </summary>
        public void SetSlicing(bool s) {
            slicing = s;
            panelProgress.Visible = s;
            panelData.Visible = !s;
            Slic3rInstance.host.SetSlicing(s);
            if (s) checkStartAfterSlice.Checked = false;
        }

        public bool Autostart {
            get {
                return autostart;
            }
        }

        /// <summary>
        /// Removes a trailing ".ini" from a file name, so "pla.ini" gives "pla". The check is
        /// case-sensitive, so "pla.INI" comes back unchanged.
        /// </summary>
        string noINI(string ini) {
            if (ini.EndsWith(".ini"))
                return ini.Substring(0, ini.Length - 4);
            return ini;
        }

        void SetActionMainThread(string action) {
            labelSlicerAction.Text = action;
        }

        public void SetProgressMainThread(int progressValue) {
            progressSlicing.Value = progressValue;
        }

        /// <summary>
        /// May be called from a worker thread; Invoke runs SetActionMainThread on the control's own
        /// thread and blocks until it has finished.
        /// </summary>
        public void SetAction(string action)
        {
            FunctionString d = new FunctionString(SetActionMainThread);
            Invoke(d, new object[] { action });
        }

        /// <summary>
        /// Marshals the progress value to the control's thread. The bar keeps its default range, so
        /// values outside 0 to 100 make ProgressBar.Value throw.
        /// </summary>
        public void SetProgress(int progressValue)
        {
            FunctionInt d = new FunctionInt(SetProgressMainThread);
            Invoke(d, new object[] { progressValue });
        }

        /// <summary>
        /// Rebuilds the extruder rows and refills all three profile lists. A mixing extruder gets
        /// at most one filament row.
        /// </summary>
        public void UpdateSelection() {
            if (instance == null) return;
            string dir = instance.Slic3rDirectory;
            updating = true;
            panelFilaments.SuspendLayout();
            int extruderCount = host.ActivePrinter.NumberOfExtruder;
            if (host.ActivePrinter.IsMixingExtruder)
                extruderCount = Math.Min(extruderCount, 1);
            // Rows are added as label then combo box, so the combo boxes sit at the odd control
            // indices; their handlers are detached before the controls are cleared.
            for (int idx = 1; idx < tableExtruder.Controls.Count; idx += 2) {
                ((ComboBox)tableExtruder.Controls[idx]).SelectedValueChanged -= comboSlic3rFilamentSettings_SelectedIndexChanged;
            }
            tableExtruder.Controls.Clear();
            tableExtruder.RowCount = extruderCount;
            tableExtruder.RowStyles.Clear();
            for (int idx = 0; idx < extruderCount; idx++) {
                Label label = new Label();
                label.Text = Trans.T1("L_EXTRUDER_X", (idx + 1).ToString("0")) + ":";
                label.AutoSize = true;
                label.Margin = new Padding(3);
                label.Anchor = AnchorStyles.Left;
                tableExtruder.Controls.Add(label);
                ComboBox combo = new ComboBox();
                // The tag holds the zero-based extruder index that the filament handler uses to
                // find its slot in instance.filaments.
                combo.Tag = idx;
                combo.SelectedValueChanged += comboSlic3rFilamentSettings_SelectedIndexChanged;
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
                combo.BackColor = System.Drawing.Color.FromArgb(236, 246, 248);
                combo.FlatStyle = FlatStyle.Flat;
                combo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                tableExtruder.Controls.Add(combo);
            }
            // Printer profiles come first, because the print and filament filters below compare
            // against the printer name chosen here.
            DirectoryInfo dinf = new DirectoryInfo(dir + Path.DirectorySeparatorChar + "printer");
            if (dinf.Exists) {
                string sel = instance.printerSettings;
                FileInfo[] printerFiles = dinf.GetFiles("*.ini");
                comboSlic3rPrinterSettings.Items.Clear();
                foreach (FileInfo fi in printerFiles) {
                    comboSlic3rPrinterSettings.Items.Add(noINI(fi.Name));
                }
                comboSlic3rPrinterSettings.Enabled = true;
                // Setting SelectedItem to a name that is not in the list leaves SelectedIndex at
                // -1, so the next check then falls back to the first file and stores that name in
                // the instance.
                if (instance.printerSettings.Length > 0)
                    comboSlic3rPrinterSettings.SelectedItem = sel;
                if (comboSlic3rPrinterSettings.SelectedIndex < 0 && printerFiles.Count() > 0) {
                    instance.printerSettings = noINI(printerFiles[0].Name);
                    comboSlic3rPrinterSettings.SelectedIndex = 0;
                }
            } else {
                comboSlic3rPrinterSettings.Enabled = false;
            }
            dinf = new DirectoryInfo(dir + Path.DirectorySeparatorChar + "print");
            if (dinf.Exists) {
                string sel = instance.print;
                FileInfo[] printFiles = dinf.GetFiles("*.ini");
                comboSlic3rPrintSettings.Items.Clear();
                foreach (FileInfo fi in printFiles) {
                    IniFile ini = new IniFile();
                    ini.Read(fi.FullName, -1);
                    string compatible = ini.GetValue("compatible_printers");
                    // A profile is skipped only when its compatible_printers list is non-empty and
                    // lacks the current printer name. For example "A;B" with printer "C" is
                    // skipped, while an empty entry is always kept.
                    if (compatible != null && compatible.Trim().Length > 0 &&
                        Array.IndexOf(IniFile.SplitString(compatible, ';'), instance.printerSettings) < 0)
                        continue;
                    comboSlic3rPrintSettings.Items.Add(noINI(fi.Name));
                }
                comboSlic3rPrintSettings.Enabled = true;
                if (instance.print.Length > 0)
                    comboSlic3rPrintSettings.SelectedItem = sel;
                if (comboSlic3rPrintSettings.SelectedIndex < 0 && comboSlic3rPrintSettings.Items.Count > 0) {
                    // The fallback reads from the filtered list, not from the files array, because
                    // filtering may have removed the first file.
                    instance.print = (string)comboSlic3rPrintSettings.Items[0];
                    comboSlic3rPrintSettings.SelectedIndex = 0;
                }
            } else {
                comboSlic3rPrintSettings.Enabled = false;
            }
            dinf = new DirectoryInfo(dir + Path.DirectorySeparatorChar + "filament");
            if (dinf.Exists) {
                // The combo box for extruder idx sits at control index idx * 2 + 1; for example
                // the second extruder, idx 1, is at index 3.
                for (int idx = 0; idx < extruderCount; idx++) {
                    ComboBox cb = (ComboBox)tableExtruder.Controls[idx * 2 + 1];
                    cb.SuspendLayout();
                    cb.Items.Clear();
                }
                FileInfo[] filamentFiles = dinf.GetFiles("*.ini");
                foreach (FileInfo fi in filamentFiles) {
                    IniFile ini = new IniFile();
                    ini.Read(fi.FullName, -1);
                    string compatible = ini.GetValue("compatible_printers");
                    if (compatible != null && compatible.Trim().Length > 0 &&
                        Array.IndexOf(IniFile.SplitString(compatible, ';'), instance.printerSettings) < 0)
                        continue;
                    // Each extruder gets the same filtered filament list.
                    for (int idx = 0; idx < extruderCount; idx++) {
                        ((ComboBox)tableExtruder.Controls[idx * 2 + 1]).Items.Add(noINI(fi.Name));
                    }
                }
                for (int idx = 0; idx < extruderCount; idx++) {
                    ComboBox cb = (ComboBox)tableExtruder.Controls[idx * 2 + 1];
                    // Restores each extruder's saved filament or falls back to the first entry. If
                    // the filament folder is missing, the freshly created combo boxes stay empty.
                    if (instance.filaments[idx].Length > 0)
                        cb.SelectedItem = instance.filaments[idx];
                    if (cb.SelectedIndex < 0 && cb.Items.Count > 0) {
                        instance.filaments[idx] = (string)cb.Items[0];
                        cb.SelectedIndex = 0;
                    }
                    cb.ResumeLayout();
                }
            }
            panelFilaments.ResumeLayout();
            updating = false;
        }

        private void comboSlic3rPrintSettings_SelectedIndexChanged(object sender, EventArgs e) {
            if (updating) return;
            instance.print = (string)comboSlic3rPrintSettings.SelectedItem;
            instance.StorePrinterSettings();
        }

        /// <summary>
        /// Changing the printer rebuilds everything, since the print and filament lists depend on
        /// it through compatible_printers.
        /// </summary>
        private void comboSlic3rPrinterSettings_SelectedIndexChanged(object sender, EventArgs e) {
            if (updating) return;
            instance.printerSettings = (string)comboSlic3rPrinterSettings.SelectedItem;
            instance.StorePrinterSettings();
            UpdateSelection();
        }

        private void comboSlic3rFilamentSettings_SelectedIndexChanged(object sender, EventArgs e) {
            if (updating) return;
            ComboBox cb = (ComboBox)sender;
            int idx = (int)cb.Tag;
            instance.filaments[idx] = (string)cb.SelectedItem;
            instance.StorePrinterSettings();
        }

        /// <summary>
        /// Only marks the box through the error provider and never sets e.Cancel, so focus can
        /// still leave. With just AllowDecimalPoint, a sign makes Parse throw, so "-1" shows "Not a
        /// number."; GCode.format fixes the decimal separator.
        /// </summary>
        private void float_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            try
            {
                float f = float.Parse(t.Text, NumberStyles.AllowDecimalPoint, GCode.format);
                if(!(f >= 0))
                    errorProvider.SetError(t, "No negative values allowed.");
                else
                    errorProvider.SetError(t, "");
            }
            catch
            {
                errorProvider.SetError(t, "Not a number.");
            }
        }
        private void floatOrPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            try
            {
                string v = t.Text;
                // One trailing percent sign is removed before parsing, so "15%" is checked as 15.
                if (v.EndsWith("%")) v = v.Substring(0, v.Length - 1);
                float f = float.Parse(v, NumberStyles.AllowDecimalPoint, GCode.format);
                if (!(f >= 0))
                    errorProvider.SetError(t, "No negative values allowed.");
                else
                    errorProvider.SetError(t, "");
            }
            catch
            {
                errorProvider.SetError(t, "Not a number.");
            }
        }

        private void int_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            try
            {
                // int.Parse uses the default integer style, which accepts a leading sign, so "-3"
                // reaches the negative check.
                int value = int.Parse(t.Text);
                if (value < 0)
                    errorProvider.SetError(t, "No negative values allowed.");
                else
                    errorProvider.SetError(t, "");
            }
            catch
            {
                errorProvider.SetError(t, "Not an integer.");
            }
        }

        private void buttonSlic3rConfigure_Click(object sender, EventArgs e) {
            instance.RunConfig();
        }

        private void checkStartAfterSlice_CheckedChanged(object sender, EventArgs e) {
            autostart = checkStartAfterSlice.Checked;
        }

        /// <summary>
        /// Copies values from the selected print profile into the instance, then reloads the
        /// override controls from it.
        /// </summary>
        private void buttonReadPrint_Click(object sender, EventArgs e) {
            instance.ReadFromPrint();
            UpdateButtons();
        }
        /// <summary>
        /// Enables or disables the override inputs with the override flag. checkOverwrite itself is
        /// not touched, so the user can always toggle it.
        /// </summary>
        public void UpdateOverrideSettings() {
            bool en = instance.overrideSettings;
            labelLayerHeight.Enabled = en;
            labelInfillDensity.Enabled = en;
            labelLayerHeight.Enabled = en;
            labelInfillPattern.Enabled = en;
            labelSolidInfillPattern.Enabled = en;
            labelDensityValue.Enabled = en;
            checkSupport.Enabled = en;
            checkCooling.Enabled = en;
            sliderInfillDensity.Enabled = en;
            comboInfillPattern.Enabled = en;
            comboSolidInfillPattern.Enabled = en;
            textLayerHeight.Enabled = en;
            buttonReadPrint.Enabled = en;
        }
        public void UpdateButtons() {
            // Trimming the list can clear a selected pattern through the change handler, so the
            // instance's pattern is kept here and set again below.
            string fill = instance.fillPattern;
            while (comboInfillPattern.Items.Count > 8) comboInfillPattern.Items.RemoveAt(comboInfillPattern.Items.Count-1);
            // The list is first cut back to the eight designer patterns, so repeated calls never
            // add these five twice; they appear only for version 4 and above.
            if (instance.version >= 4) {
                comboInfillPattern.Items.Add("stars");
                comboInfillPattern.Items.Add("alignedrectilinear");
                comboInfillPattern.Items.Add("triangles");
                comboInfillPattern.Items.Add("cubic");
                comboInfillPattern.Items.Add("gyroid");
            }
            // Every control set below fires its change handler, which writes back into the
            // instance and stores it; the flag stays raised until all controls are loaded.
            instance.ignoreChanges = true;
            instance.fillPattern = fill;
            textLayerHeight.Text = instance.layerHeight;
            // The stored fraction maps to whole percent, e.g. 0.25 gives 25. It is rounded, as
            // 100 * 0.29 falls just below 29.
            sliderInfillDensity.Value = (int)Math.Round(100.0 * instance.fillDensity);
            comboSolidInfillPattern.SelectedItem = instance.solidFillPattern;
            comboInfillPattern.SelectedItem = instance.fillPattern;
            checkSupport.Checked = instance.supportMaterial;
            checkCooling.Checked = instance.cooling;
            checkPreservePositions.Checked = instance.preservePositions;
            checkOverwrite.Checked = instance.overrideSettings;
            // Set directly as well, because ValueChanged does not fire when the slider value is
            // unchanged.
            labelDensityValue.Text = sliderInfillDensity.Value.ToString()+"%";
            UpdateOverrideSettings();
            instance.ignoreChanges = false;
        }
        /// <summary>
        /// Changing the override flag also refreshes which override controls are enabled.
        /// </summary>
        private void checkOverwrite_CheckedChanged(object sender, EventArgs e) {
            instance.overrideSettings = checkOverwrite.Checked;
            UpdateOverrideSettings();
            instance.StorePrinterSettings();
        }


        private void checkSupport_CheckedChanged(object sender, EventArgs e) {
            instance.supportMaterial = checkSupport.Checked;
            instance.StorePrinterSettings();
        }

        private void checkCooling_CheckedChanged(object sender, EventArgs e) {
            instance.cooling = checkCooling.Checked;
            instance.StorePrinterSettings();
        }

        private void sliderInfillDensity_ValueChanged(object sender, EventArgs e)
        {
            // The slider shows whole percent and the instance stores a fraction, so 35 becomes
            // 0.35.
            instance.fillDensity = sliderInfillDensity.Value * 0.01;
            labelDensityValue.Text = sliderInfillDensity.Value.ToString() + "%";
            instance.StorePrinterSettings();
        }

        private void comboInfillPattern_SelectedIndexChanged(object sender, EventArgs e) {
            instance.fillPattern = (string)comboInfillPattern.SelectedItem;
            instance.StorePrinterSettings();
        }

        private void comboSolidInfillPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            instance.solidFillPattern = (string)comboSolidInfillPattern.SelectedItem;
            instance.StorePrinterSettings();
        }

        private void textLayerHeight_TextChanged(object sender, EventArgs e)
        {
            // The text is stored as typed; float_Validating only flags bad input, so the instance
            // can hold text that is not a number.
            instance.layerHeight = textLayerHeight.Text;
            instance.StorePrinterSettings();
        }

        /// <summary>
        /// Also fires when Connect or UpdateButtons set the box, so the stored value is written
        /// again at those times.
        /// </summary>
        private void checkPreservePositions_CheckedChanged(object sender, EventArgs e) {
            instance.preservePositions = checkPreservePositions.Checked;
            instance.StorePrinterSettings();
        }
    }
}
