using System;
using System.IO;
using System.Windows.Forms;
using MB.Controls;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;

namespace CuraEngine
{
    /// <summary>
    /// The slicer panel, one for all instances: print profile, a filament per extruder, quality, adhesion,
    /// support, infill density, speed and cooling of the connected instance, stored per host printer. While
    /// slicing it shows the engine's action and progress instead. The engine's output threads call it, so the
    /// calls that change it run on the UI thread.
    /// </summary>
    public class CuraEnginePanel : UserControl
    {
        CuraEngineInstance inst;
        bool updating;
        readonly TableLayoutPanel panelData = NewTable("panelData");
        readonly TableLayoutPanel tableFilaments = NewTable("tableFilaments");
        readonly ComboBox comboPrint = NewCombo("comboPrint");
        readonly ComboBox comboQuality = NewCombo("comboQuality");
        readonly ComboBox comboAdhesion = NewCombo("comboAdhesion", "L_SKIRT", "L_BRIM", "L_RAFT");
        readonly ComboBox comboSupport = NewCombo("comboSupport", "L_NONE", "L_TOUCHING_BED", "L_EVERYWHERE");
        readonly ColorSlider sliderInfillDensity = new ColorSlider { Name = "sliderInfillDensity", Maximum = 100, Width = 150, Height = 25 };
        readonly ColorSlider sliderSpeed = new ColorSlider { Name = "sliderSpeed", Maximum = 100, Width = 150, Height = 25 };
        readonly Label labelInfillDensity = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        readonly Label labelSpeed = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        readonly CheckBox checkCooling = new CheckBox { Name = "checkCooling", Text = Trans.T("L_ENABLE_COOLING"), AutoSize = true };
        readonly Panel panelProgress = new Panel { Name = "panelProgress", Dock = DockStyle.Top, Height = 90, Visible = false };
        readonly Label labelAction = new Label { Name = "labelAction", AutoSize = true, Top = 5, Left = 5 };
        readonly ProgressBar progressSlicing = new ProgressBar { Name = "progressSlicing", Top = 30, Left = 5, Width = 300 };
        readonly CheckBox checkStartAfterSlice = new CheckBox { Name = "checkStartAfterSlice", Text = Trans.T("L_START_PRINT_AFTER_SLICING"), AutoSize = true, Top = 60, Left = 5 };

        public CuraEnginePanel()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Button buttonPrint = new Button { Name = "buttonPrintSettings", Text = Trans.T("L_PRINT_SETTINGS"), AutoSize = true };
            Button buttonFilament = new Button { Name = "buttonFilamentSettings", Text = Trans.T("L_FILAMENT_SETTINGS"), AutoSize = true };
            buttonPrint.Click += (s, e) => ShowSettings(0);
            buttonFilament.Click += (s, e) => ShowSettings(1);
            AddRow(Trans.T("L_PRINT_SETTINGS:"), comboPrint, null);
            panelData.Controls.Add(tableFilaments);
            panelData.SetColumnSpan(tableFilaments, 3);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Controls = { buttonPrint, buttonFilament } };
            panelData.Controls.Add(buttons);
            panelData.SetColumnSpan(buttons, 3);
            AddRow(Trans.T("L_QUALITY:"), comboQuality, null);
            AddRow(Trans.T("L_ADHESION:"), comboAdhesion, null);
            AddRow(Trans.T("L_SUPPORT:"), comboSupport, null);
            AddRow(Trans.T("L_INFILL_DENSITY"), sliderInfillDensity, labelInfillDensity);
            AddRow(Trans.T("L_SPEED"), sliderSpeed, labelSpeed);
            AddRow("", checkCooling, null);
            panelProgress.Controls.AddRange(new Control[] { labelAction, progressSlicing, checkStartAfterSlice });
            Controls.Add(panelData);
            Controls.Add(panelProgress);

            comboPrint.SelectedIndexChanged += (s, e) => Store(() =>
            {
                inst.print = Path.GetFileNameWithoutExtension(((CuraPrintSettings)comboPrint.SelectedItem).filename);
                inst.ReadFromPrint();
                FillQualities();
            });
            comboQuality.SelectedIndexChanged += (s, e) => Store(() => inst.quality = ((CuraPrintSettings.QualitySetting)comboQuality.SelectedItem).signature);
            comboAdhesion.SelectedIndexChanged += (s, e) => Store(() => inst.adhesionType = comboAdhesion.SelectedIndex);
            comboSupport.SelectedIndexChanged += (s, e) => Store(() => inst.supportType = comboSupport.SelectedIndex);
            sliderInfillDensity.ValueChanged += (s, e) => Store(() => inst.fillDensity = sliderInfillDensity.Value);
            sliderSpeed.ValueChanged += (s, e) => Store(() => inst.speed = sliderSpeed.Value);
            checkCooling.CheckedChanged += (s, e) => Store(() => inst.cooling = checkCooling.Checked);
            CuraEngine.PrintListChanged += ListChanged;
            CuraEngine.FilamentListChanged += ListChanged;
        }

        static TableLayoutPanel NewTable(string name) =>
            new TableLayoutPanel { Name = name, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Top, ColumnCount = name == "panelData" ? 3 : 2 };

        static ComboBox NewCombo(string name, params string[] items)
        {
            ComboBox c = new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Width = 150, Anchor = AnchorStyles.Left };
            foreach (string key in items) c.Items.Add(Trans.T(key));
            return c;
        }

        void AddRow(string label, Control control, Control extra)
        {
            panelData.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            panelData.Controls.Add(control);
            panelData.Controls.Add(extra ?? new Label { AutoSize = true });
        }

        /// <summary>Applies a change of the user to the instance and stores the instance's settings for the printer.</summary>
        void Store(Action change)
        {
            if (updating || inst == null) return;
            change();
            UpdateValueLabels();
            inst.StorePrinterSettings();
        }

        /// <summary>A profile list changed: refreshed from the message loop, since it may change while a caller
        /// goes through the instance's filaments.</summary>
        void ListChanged()
        {
            if (!updating && inst != null && IsHandleCreated) BeginInvoke(new MethodInvoker(UpdateSelection));
        }

        /// <summary>Shows the hidden host component CuraSettings with its print (0) or filament (1) tab.</summary>
        void ShowSettings(int tab)
        {
            CuraEngineInstance.host.ShowHostComponent("CuraSettings", true);
            ((TabControl)CuraEngine.settings.Controls.Find("tabControl1", true)[0]).SelectedIndex = tab;
        }

        public void Connect(CuraEngineInstance instance)
        {
            inst = instance;
            UpdateSelection();
        }

        public bool Autostart => checkStartAfterSlice.Checked;

        /// <summary>Fills the profile lists of the active printer. A stored name that is missing from a list is
        /// replaced by the list's selection.</summary>
        public void UpdateSelection()
        {
            if (inst == null) return;
            string folder = CuraEngine.CurrentPrinterSettingsFolder;
            updating = true;
            CuraEngine.FillPrintCombo(comboPrint, folder, inst.print);
            string print = Path.GetFileNameWithoutExtension(((CuraPrintSettings)comboPrint.SelectedItem).filename);
            if (print != inst.print)
            {
                inst.print = print;
                inst.ReadFromPrint();
            }
            IPrinter printer = CuraEngineInstance.host.ActivePrinter;
            int extruders = printer.IsMixingExtruder ? 1 : printer.NumberOfExtruder;
            tableFilaments.Controls.Clear();
            for (int e = 0; e < extruders; e++)
            {
                ComboBox combo = NewCombo("comboFilament" + e);
                combo.Tag = e;
                CuraEngine.FillFilamentCombo(combo, folder, e < inst.filaments.Count ? inst.filaments[e] : null);
                inst.SetFilamentName(Path.GetFileNameWithoutExtension(((CuraFilamentSettings)combo.SelectedItem).filename), e);
                combo.SelectedIndexChanged += (s, ev) => Store(() => inst.SetFilamentName(Path.GetFileNameWithoutExtension(((CuraFilamentSettings)combo.SelectedItem).filename), (int)combo.Tag));
                tableFilaments.Controls.Add(new Label { Text = Trans.T1("L_EXTRUDER_X", (e + 1).ToString()) + ":", AutoSize = true, Anchor = AnchorStyles.Left });
                tableFilaments.Controls.Add(combo);
            }
            updating = false;
            UpdateButtons();
            inst.StorePrinterSettings();
        }

        /// <summary>Shows the instance's choices.</summary>
        public void UpdateButtons()
        {
            if (inst == null) return;
            updating = true;
            comboAdhesion.SelectedIndex = inst.adhesionType;
            comboSupport.SelectedIndex = inst.supportType;
            sliderInfillDensity.Value = (int)inst.fillDensity;
            sliderSpeed.Value = (int)inst.speed;
            checkCooling.Checked = inst.cooling;
            FillQualities();
            UpdateValueLabels();
            updating = false;
        }

        /// <summary>The qualities of the chosen print profile; the instance's quality, or else the profile's default.</summary>
        void FillQualities()
        {
            if (inst.print == "") return;
            CuraPrintSettings print = CuraEngine.PrintSettingsForPath(CuraEngine.CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + inst.print + ".ini");
            bool wasUpdating = updating;
            updating = true;
            comboQuality.Items.Clear();
            foreach (CuraPrintSettings.QualitySetting q in print.qualities) comboQuality.Items.Add(q);
            int idx = print.QualityIndexForSignature(print.qualities.Exists(q => q.signature == inst.quality) ? inst.quality : print.defaultQuality);
            if (idx < comboQuality.Items.Count) comboQuality.SelectedIndex = idx;
            if (comboQuality.SelectedItem != null) inst.quality = ((CuraPrintSettings.QualitySetting)comboQuality.SelectedItem).signature;
            updating = wasUpdating;
        }

        void UpdateValueLabels()
        {
            labelInfillDensity.Text = sliderInfillDensity.Value + " %";
            labelSpeed.Text = sliderSpeed.Value + " %";
        }

        /// <summary>Swaps the settings for the progress view; a new slice clears the start-after-slicing box.</summary>
        public void SetSlicing(bool slicing)
        {
            this.InvokeIfRequired(c =>
            {
                panelProgress.Visible = slicing;
                panelData.Visible = !slicing;
                CuraEngineInstance.host.SetSlicing(slicing);
                if (!slicing) return;
                checkStartAfterSlice.Checked = false;
                progressSlicing.Value = 0;
            });
        }

        public void SetAction(string action) => this.InvokeIfRequired(c => labelAction.Text = action);

        public void SetProgress(int progress) => this.InvokeIfRequired(c => progressSlicing.Value = Math.Max(0, Math.Min(100, progress)));
    }
}
