/*
 * Lets the user choose print, printer and per-extruder filament presets for a bound
 * Slic3rInstance, edit override values, follow slicing progress, and edit a variable layer height
 * profile for one scene group. Connect binds the instance and calls UpdateSelection.
 * UpdateSelection reads the preset .ini files from the instance's slicer directory and keeps only
 * the print and filament presets that are compatible with the chosen printer. The preset and
 * override handlers copy each control change into fields of the instance and then call
 * StorePrinterSettings. The `updating` flag mutes the preset handlers while the lists are rebuilt,
 * and UpdateButtons sets instance.ignoreChanges while it pushes instance values back into the
 * controls. The layer editor follows LayerGroup: StoreActiveLayer saves the editor into the old
 * group's "slic3r.layer_height_profile" meta entry before a switch, and ReadActiveLayer loads the
 * new group's entry after it.
 */
using RepetierHostExtender.basic;
using RepetierHostExtender.geom;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;
using RepetierHostExtender.win;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SlicerSlic3rPE
{
    public partial class Slic3rPanelPE : UserControl
    {
        /// <summary>
        /// Set by Connect and null before it. Most handlers read it without a null check, so they
        /// depend on Connect having run before any user interaction.
        /// </summary>
        private Slic3rInstance instance;
        /// <summary>
        /// True only while UpdateSelection repopulates and preselects the preset combos. The three
        /// preset selection handlers return at once while it is set, so filling the lists neither
        /// writes partial selections into the instance nor calls UpdateSelection again from inside
        /// itself.
        /// </summary>
        private bool updating;
        /// <summary>
        /// Follows checkStartAfterSlice through its CheckedChanged handler. SetSlicing(true) clears
        /// the box, so the value starts false for every slice.
        /// </summary>
        public bool autostart;
        public IHost host;
        /// <summary>
        /// Scene group whose layer height profile is being viewed or edited; null means no group is
        /// chosen. It is set from comboLayerGroup and reset to null when model positions are to be
        /// preserved.
        /// </summary>
        public TopoGroup LayerGroup;
        /// <summary>
        /// Builds the designer controls, picks icon sizes, hooks host and 3D view events, and binds
        /// the group combo. The layer editor starts hidden and unchecked. The control is usable for
        /// slicing only after Connect supplies an instance.
        /// </summary>
        public Slic3rPanelPE()
        {
            this.InitializeComponent();
            host = Trans.host;
            // The "removeConnection" custom setting hides the option to start the job after
            // slicing.
            if (Custom.GetBool("removeConnection", false))
            {
                checkStartAfterSlice.Visible = false;
            }
            checkEnableLayerEditor.Checked = false;
            panelLayerEditor.Visible = false;
            // ScaleMode 0, 1 and 2 pick the 16, 24 and 32 variants of the button images. Any other
            // value keeps the images that the designer assigned.
            switch (Trans.host.ScaleMode)
            {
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
            // The editor raises eventDataChanged when its data changes, which refreshes the Z and
            // height readouts. The immediate call shows "- mm" readouts because LayerGroup is
            // still null.
            layerHeightEditor.eventDataChanged += new FunctionVoid(UpdateLayerInfo);
            UpdateLayerInfo();
            // These callbacks return false unless min stays strictly below max. With max at 0.25,
            // entering 0.25 or 0.30 for min fails testMinLayerVal.
            textMinLayerHeight.testValue = new TestFloatValue(testMinLayerVal);
            textMaxLayerHeight.testValue = new TestFloatValue(testMaxLayerVal);
            host.RegisterNamedEvent("core:tabChanged", new FunctionStringObject(TabChanged));
            host.RegisterNamedEvent("core:slicerChanged", new FunctionStringObject(SlicerChanged));
            ThreeDView objectsView = host.ObjectsView;
            objectsView.eventObjectSelected += new onObjectSelected(objectSelected);
            // Called directly so that comboLayerGroup is bound to the scene groups before the
            // control is first shown.
            Slic3rPanelPE_VisibleChanged(null, null);
            if ((host != null) && host.IsMono)
            {
                buttonSlic3rConfigure.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                buttonReadPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Strict comparison, so a minimum equal to the current maximum is rejected.
        /// </summary>
        private bool testMinLayerVal(double val)
        {
            return (val < textMaxLayerHeight.Value);
        }

        /// <summary>
        /// Strict comparison, so a maximum equal to the current minimum is rejected.
        /// </summary>
        private bool testMaxLayerVal(double val)
        {
            return (val > textMinLayerHeight.Value);
        }
        /// <summary>
        /// Maps the window scale factor's height to an image step: below 1.74 gives step 0, from
        /// 1.74 up to 2.45 gives step 1, and 2.45 or more gives step 2. For example, a factor of
        /// 2.0 gives step 1 and the generate32 image. Only the configure button is changed here.
        /// </summary>
        private void UpdateIconSize()
        {
            int sizeIndex = 0;
            if (Trans.host.WindowScaleFactor.Height >= 1.74f)
            {
                sizeIndex = 1;
            }
            if (Trans.host.WindowScaleFactor.Height >= 2.45f)
            {
                sizeIndex = 2;
            }
            switch (sizeIndex)
            {
                case 0:
                    buttonSlic3rConfigure.Image = Properties.Resources.generate16;
                    break;

                case 1:
                    buttonSlic3rConfigure.Image = Properties.Resources.generate32;
                    break;

                case 2:
                    buttonSlic3rConfigure.Image = Properties.Resources.generate32;
                    break;
            }
        }
        #region container-code
        /// <summary>
        /// Applies the localized texts and the version-dependent layout of the pattern combos. It
        /// reads instance.version, so it must run after Connect has set instance. Connect and
        /// UpdateButtons both call it last, and Connect also hooks it to the host's languageChanged
        /// event.
        /// </summary>
        public void translate()
        {
            this.SuspendLayout();
            this.labelFilamentSettings.Text = Trans.T("L_FILAMENT_SETTINGS");
            this.labelSlic3rInfo.Text = Trans.T("L_SLIC3RPE_INFO2");
            this.labelPrintSettings.Text = Trans.T("L_PRINT_SETTINGS:");
            this.labelPrinterSettings.Text = Trans.T("L_PRINTER_SETTINGS:");
            this.checkOverwrite.Text = Trans.T("L_OVERRIDE_SLIC3R_PE_SETTINGS");
            // The two leading spaces keep the text apart from the image, which is drawn before the
            // text.
            this.buttonReadPrint.Text = "  " + Trans.T("B_COPY_PRINT_SETTINGS_TO_OVERRIDE");
            this.checkSupport.Text = Trans.T("L_ENABLE_SUPPORT");
            this.checkCooling.Text = Trans.T("L_ENABLE_COOLING");
            this.checkIroning.Text = Trans.T("L_ENABLE_IRONING");
            this.labelLayerHeight.Text = Trans.T("L_LAYER_HEIGHT:");
            this.labelInfillDensity.Text = Trans.T("L_INFILL_DENSITY");
            this.labelInfillPattern.Text = Trans.T("L_INFILL_PATTERN:");


            // Before version 6 the second combo sets a single solid infill pattern and there is no
            // bottom combo. From version 6 on, the same combo sets the top pattern and a separate
            // bottom combo is shown. comboSolidInfillPattern_SelectedIndexChanged and
            // UpdateButtons use the same version split.
            if (instance.version < 6)
            {
                this.labelSolidInfillPattern.Text = Trans.T("L_SOLID_INFILL_PATTERN:");
                this.labelBottomInfill.Visible = false;
                this.comboBottomInfill.Visible = false;
            }
            else
            {
                this.labelSolidInfillPattern.Text = Trans.T("L_TOP_INFILL_PATTERN:");
                this.labelBottomInfill.Text = Trans.T("L_BOTTOM_INFILL_PATTERN:");
                this.labelBottomInfill.Visible = true;
                this.comboBottomInfill.Visible = true;
            }


            this.buttonSlic3rConfigure.Text = "  " + Trans.T("B_CONFIGURE");
            this.checkEnableLayerEditor.Text = Trans.T("L_ENABLE_LAYERHEIGHT_EDITOR");
            this.labelLayerHeightGroup.Text = Trans.T("L_GROUP") + ":";
            this.checkUseVariableLayerHeights.Text = Trans.T("L_USE_VARIABLE_LAYER_HEIGHTS");
            this.labelMinLayerHeight.Text = Trans.T("L_MIN_LAYER_HEIGHT");
            this.labelMaxLayerHeight.Text = Trans.T("L_MAX_LAYER_HEIGHT");
            labelLayerCurrentZ.Text = Trans.T("L_CURRENT_Z");
            labelLayerHeightSet.Text = Trans.T("L_LAYER_HEIGHT_SET");
            labelLayerHeightMouse.Text = Trans.T("L_LAYER_HEIGHT_MOUSE");
            labelLayerInfluenceHeight.Text = Trans.T("L_LAYER_INFLUENCE_HEIGHT");
            this.buttonResetLayerHeights.Text = Trans.T("L_RESET_LAYER_HEIGHTS");
            checkPreservePositions.Text = Trans.T("L_PRESERVE_LAYERHEIGHT");
            labelWipeLoadUnloadVolume.Text = Trans.T("L_WIPE_VOLUME:");
            if (host.ShowHelpBubbles)
            {
                textLayerHeight.Tooltip = Trans.T("H_SLIC3R_LAYER_HEIGHT");
                this.toolTip.SetToolTip(checkOverwrite, Trans.T("H_SLIC3R_PE_OVERRIDE_SLIC3R_SETTINGS"));
                this.toolTip.SetToolTip(this.buttonReadPrint, Trans.T("H_SLIC3R_COPY_PRINT_SETTINGS_TO_OVERRIDE"));
                this.toolTip.SetToolTip(checkSupport, Trans.T("H_SLIC3R_ENABLE_SUPPORT"));
                this.toolTip.SetToolTip(checkCooling, Trans.T("H_SLIC3R_ENABLE_COOLING"));
                this.toolTip.SetToolTip(checkIroning, Trans.T("H_SLIC3R_ENABLE_IRONING")); 
                this.toolTip.SetToolTip(sliderInfillDensity, Trans.T("H_SLIC3R_INFILL_DENSITY"));
                this.toolTip.SetToolTip(comboInfillPattern, Trans.T("H_SLIC3R_INFILL_PATTERN"));
                this.toolTip.SetToolTip(comboSolidInfillPattern, Trans.T("H_SLIC3R_SOLID_INFILL_PATTERN"));
                this.toolTip.SetToolTip(comboBottomInfill, Trans.T("H_SLIC3R_SOLID_INFILL_PATTERN"));
                this.toolTip.SetToolTip(checkPreservePositions, Trans.T("L_PRESERVE_LAYERHEIGHT_A"));
                this.toolTip.SetToolTip(textWipeLoadUnloadVolume, Trans.T("H_WIPE_VOLUME"));
            }
            this.ResumeLayout();
            
        }

        /// <summary>
        /// The languageChanged handler is added only while instance is still null, so connecting
        /// again to another instance does not register translate a second time.
        /// </summary>
        public void Connect(Slic3rInstance i)
        {
            if (this.instance == null)
            {
                Slic3rInstance.host.languageChanged += new FunctionVoid(this.translate);
            }
            this.SuspendLayout();
            this.instance = i;
            // instance is assigned on the line before, so the CheckedChanged handler that this
            // assignment may raise already has an instance to write to.
            checkPreservePositions.Checked = instance.preservePositions;
            this.UpdateSelection();
            UpdateIconSize();
            // Setting Checked raises CheckedChanged only when the value actually changes. The
            // explicit call makes the preserve-positions side effects, such as clearing layer
            // profiles, happen even when the box already had the stored value.
            checkPreservePositions_CheckedChanged(null, null);
            // The preserve-positions option is offered only to instances whose version is below 4.
            checkPreservePositions.Visible = (i.version < 4);
            this.ResumeLayout();
            // Runs last because it reads instance.version and sets the version-dependent labels
            // and visibility.
            this.translate();
        }

        /// <summary>
        /// Shows the progress panel in place of the preset panel while slicing and tells the host.
        /// The start-after-slice box lives in the progress panel, so it can only be ticked during a
        /// slice. Clearing it at each start resets autostart to false.
        /// </summary>
        public void SetSlicing(bool s)
        {
            this.panelProgress.Visible = s;
            this.panelData.Visible = !s;
            Slic3rInstance.host.SetSlicing(s);
            if (s)
            {
                checkStartAfterSlice.Checked = false;
            }
        }
        public bool Autostart
        {
            get
            {
                return this.autostart;
            }
        }
        /// <summary>
        /// Removes one trailing ".ini" and is case sensitive. For example, "MyPrinter.ini" becomes
        /// "MyPrinter", while "MyPrinter.INI" is returned unchanged.
        /// </summary>
        private string noINI(string ini)
        {
            if (ini.EndsWith(".ini"))
            {
                return ini.Substring(0, ini.Length - 4);
            }
            return ini;
        }

        private void SetActionMainThread(string action)
        {
            this.labelSlicerAction.Text = action;
        }

        /// <summary>
        /// The ProgressBar keeps its default range of 0 to 100, and a value outside that range
        /// makes the setter throw ArgumentOutOfRangeException.
        /// </summary>
        public void SetProgressMainThread(int progressValue)
        {
            this.progressSlicing.Value = progressValue;
        }

        /// <summary>
        /// Control.Invoke runs the update on the UI thread and blocks the calling thread until it
        /// has finished. It needs the control's window handle to exist.
        /// </summary>
        public void SetAction(string action)
        {
            FunctionString function = new FunctionString(this.SetActionMainThread);
            base.Invoke(function, new object[] { action });
        }

        /// <summary>
        /// Same marshalling as SetAction, but for the progress bar value.
        /// </summary>
        public void SetProgress(int progressValue)
        {
            FunctionInt function = new FunctionInt(this.SetProgressMainThread);
            base.Invoke(function, new object[] { progressValue });
        }


        /// <summary>
        /// Rebuilds the extruder rows and the print, printer and filament lists from the instance's
        /// slicer directory. Printer entries come first, because the chosen printer decides which
        /// print and filament presets are compatible. User presets carry the suffix " (U)" and
        /// system presets the suffix " (S)". After each list is filled, the stored selection is
        /// selected again; if it is missing, the first entry is selected and written back into the
        /// instance. Does nothing when no instance is bound.
        /// </summary>
        public void UpdateSelection()
        {
            if (this.instance != null)
            {
                instance.UpdateVendors();
                // Shared loop index for every loop below.
                int i;
                // Read installed printers
                string slic3rDir = instance.Slic3rDirectory;
                IniFile file = new IniFile();
                // Global settings file. Its "vendor:<name>" sections decide which system printers
                // are visible, and its "filaments" section decides which system filaments are
                // enabled.
                file.Read(slic3rDir + "/PrusaSlicer.ini", -1);

                // Set before any combo is cleared or filled, so the preset handlers ignore these
                // programmatic selection changes until the flag is cleared at the end.
                updating = true;
                this.SuspendLayout();
                panelFilaments.SuspendLayout();
                tableExtruder.SuspendLayout();
                // A mixing extruder gets at most one filament row. For example, a three-extruder
                // mixing printer shows one combo, and a printer with 0 extruders stays at 0.
                int extruderCount = host.ActivePrinter.NumberOfExtruder;
                if (host.ActivePrinter.IsMixingExtruder) extruderCount = Math.Min(extruderCount, 1);
                // The children of tableExtruder alternate label and combo, so the odd indexes are
                // the combos. Their handlers are removed before Controls.Clear drops them.
                for(i=1;i<tableExtruder.Controls.Count;i+=2)
                {
                    ((ComboBox)tableExtruder.Controls[i]).SelectedValueChanged -= comboSlic3rFilamentSettings_SelectedIndexChanged; 
                }
                tableExtruder.Controls.Clear();
                tableExtruder.RowCount = extruderCount;
                tableExtruder.RowStyles.Clear();
                // Row i adds its label at child index 2i and its combo at 2i+1. The filament code
                // below finds each extruder's combo through that layout. The combo's Tag holds i,
                // which indexes instance.filaments.
                for (i = 0; i < extruderCount; i++)
                {
                    tableExtruder.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    var lblNew = new Label();
                    lblNew.SuspendLayout();
                    lblNew.AutoSize = true;
                    lblNew.Text = Trans.T1("L_EXTRUDER_X", (i + 1).ToString("0")) + ":";
                    lblNew.Margin = new Padding(3);
                    lblNew.Anchor = AnchorStyles.Left;
                    tableExtruder.Controls.Add(lblNew);
                    var comboNew = new ComboBox();
                    comboNew.SuspendLayout();
                    comboNew.Tag = i;
                    comboNew.SelectedValueChanged += comboSlic3rFilamentSettings_SelectedIndexChanged;
                    comboNew.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboNew.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
                    comboNew.BackColor = System.Drawing.Color.FromArgb(236, 246, 248);
                    comboNew.FlatStyle = FlatStyle.Flat;
                    comboNew.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    comboNew.Margin = new Padding(3);
                    tableExtruder.Controls.Add(comboNew);
                }
                // Every .ini file in the "printer" subdirectory is a user printer preset and is
                // listed by its file name without extension plus " (U)".
                string subDir = Path.DirectorySeparatorChar + "printer";
                DirectoryInfo dir = new DirectoryInfo(instance.Slic3rDirectory + subDir);
                if (dir.Exists)
                {
                    comboSlic3rPrinterSettings.SuspendLayout();
                    var pset = instance.printerSettings;
                    System.IO.FileInfo[] filesInDir = dir.GetFiles("*.ini");

                    comboSlic3rPrinterSettings.Items.Clear();
                    foreach (System.IO.FileInfo userFile in filesInDir)
                    {
                        comboSlic3rPrinterSettings.Items.Add(new Slic3rSelection(noINI(userFile.Name) + " (U)"));
                    }
                    // True when the global file has at least one "vendor:" section. If it has
                    // none, every printer of every vendor definition is listed.
                    bool anyVendorInstalled = false;
                    foreach (string key in file.sections.Keys)
                        anyVendorInstalled |= key.StartsWith("vendor:");
                    // Add existing vendor prints, which are visible in PrusaSlicer
                    foreach (Slic3rVendorDefinition vdef in instance.vendors.Values)
                    {
                        // When both the vendor's section and the printer's section exist, the
                        // printer is listed only if its printer_variant appears in the semicolon
                        // list stored under "model:<printer_model>". For example, an entry
                        // "model:X = 0.4; 0.6" and a variant "0.6" lists it. When either section
                        // is missing, the printer is listed only if no vendor section exists at
                        // all.
                        IniSection vsection = file.sections.ContainsKey("vendor:" + vdef.config.name) ? file.sections["vendor:" + vdef.config.name] : null;
                        foreach (string prs in vdef.printer)
                        {
                            IniSection psection = vdef.config.sections.ContainsKey("printer:" + prs) ? vdef.config.sections["printer:" + prs] : null;
                            if (vsection != null && psection != null)
                            {
                                // Vendor is active - need to check that this version is visible
                                string variant = psection.GetStringValue("printer_variant");
                                string models = psection.GetStringValue("printer_model");
                                string vshow = vsection.StringValue("model:" + models);
                                if (vshow != null)
                                {
                                    foreach (string m in IniFile.SplitString(vshow, ';'))
                                    {
                                        if (m.Trim() == variant)
                                        {
                                            comboSlic3rPrinterSettings.Items.Add(new Slic3rSelection(prs + " (S)"));
                                        }
                                    }
                                }
                            }
                            else if(!anyVendorInstalled)
                            {
                                comboSlic3rPrinterSettings.Items.Add(new Slic3rSelection(prs + " (S)"));
                            }

                        }
                    }
                    comboSlic3rPrinterSettings.Enabled = true;
                    // ComboBox.SelectedItem matches the stored selection through the items'
                    // equality. If nothing matches, or nothing was stored, the first entry is
                    // taken and also written back into instance.printerSettings.
                    if (instance.printerSettings.Name.Length > 0)
                    {
                        comboSlic3rPrinterSettings.SelectedItem = pset;
                    }
                    if ((comboSlic3rPrinterSettings.SelectedIndex < 0) && (comboSlic3rPrinterSettings.Items.Count > 0))
                    {
                        instance.printerSettings = (Slic3rSelection)comboSlic3rPrinterSettings.Items[0];
                        comboSlic3rPrinterSettings.SelectedIndex = 0;
                    }

                    comboSlic3rPrinterSettings.ResumeLayout();
                }
                else
                {
                    // Without a printer directory the combo is disabled and keeps its old entries.
                    comboSlic3rPrinterSettings.Enabled = false;
                }

                // Now read the selection, whether a system or user printer preset is active
                IniSection printerSection =  null;
                IniFile printerFile = null;
                bool isSystem = false;
                IniSection systemPrinterSection = null;
                 
                // Get the printer name without the " (U)" or " (S)" suffix
                string pname = (instance != null && instance.printerSettings.Name.Length > 4 ? instance.printerSettings.Name.Substring(0, instance.printerSettings.Name.Length - 4) : "");

                // For a user preset the file is read and its first section is used, whatever its
                // header is. First() throws if the file has no sections.
                if (instance.printerSettings.Name.EndsWith(" (U)"))
                {
                    // User printer - now read the section inside 
                    printerFile = new IniFile();
                    printerFile.Read(instance.Slic3rDirectory + Path.DirectorySeparatorChar + "printer" + Path.DirectorySeparatorChar + instance.printerSettings.Name.Substring(0, instance.printerSettings.Name.Length - 4) + ".ini", -1);
                    printerSection = printerFile.sections.Values.First(); // make it load also with weird inheriting inis
                    // When the user preset inherits from a vendor printer with that exact name,
                    // the vendor's section becomes systemPrinterSection and isSystem is set, so
                    // the vendor's system print and filament presets are listed as well.
                    string inherit = printerSection.StringValue("inherits");
                    if (inherit != null && inherit.Length>0)
                    {
                        // Find system printer and load it
                        foreach(Slic3rVendorDefinition vdef in instance.vendors.Values) {
                            foreach (string prs in vdef.printer)
                            {
                                if (prs == inherit)
                                {
                                    systemPrinterSection = vdef.config.sections.ContainsKey("printer:" + prs) ? vdef.config.sections["printer:" + prs] : null;
                                    isSystem = systemPrinterSection != null;
                                }
                            }
                        }
                    }
                }
                else if(instance.printerSettings.Name.EndsWith(" (S)"))
                {
                    // A system preset is its own system section.
                    isSystem = true;
                    printerSection = instance.FindSystemSection("printer", instance.printerSettings.Name);
                    systemPrinterSection = printerSection;
                }
                // Print

                dir = new DirectoryInfo(instance.Slic3rDirectory + Path.DirectorySeparatorChar + "print");
                comboSlic3rPrintSettings.SuspendLayout();
                if (dir.Exists)
                {
                    var pset = instance.print;
                    System.IO.FileInfo[] filesInDir;

                    // Each user print preset is listed by the same rule that the system print
                    // presets and the filaments use below.
                    filesInDir = dir.GetFiles("*.ini");

                    comboSlic3rPrintSettings.Items.Clear();
                    foreach (System.IO.FileInfo userFile in filesInDir)
                    {
                        // Check if compatible
                        IniFile check = new IniFile(); 
                        check.Read(userFile.FullName,-1);
                        string compatible = check.GetValue("compatible_printers");
                        string conditional = check.GetValue("compatible_printers_condition");
                        // Blank values count as absent.
                        if (compatible != null && compatible.Trim().Length == 0) compatible = null;
                        if (conditional != null && conditional.Trim().Length == 0) conditional = null;
                        bool ok = false;
                        // Check for exact match
                        if (compatible != null)
                        {
                            // An exact match of any semicolon-separated name against pname counts
                            // as compatible. For example, "MK3;MK2S" matches pname "MK3".
                            foreach (string m in IniFile.SplitString(compatible, ';'))
                            {
                                // Like the system presets below, user presets compare against
                                // pname, the printer's name without its " (U)"/" (S)" suffix.
                                if (m == pname)
                                {
                                    ok = true;
                                    break;
                                }
                            }

                        }
                        // Check if variable matches
                        if (conditional != null && printerSection != null)
                        {
                            // When a condition exists and the printer section is known, the
                            // condition's result replaces the name match, so a preset named in the
                            // list but failing its condition is dropped.
                            ok = printerSection.MatchesPrinterCondition(conditional);
                        }
                        // A preset is listed when it has no name list and no condition that can be
                        // tested, or when ok is true. A condition alone with no known printer
                        // section still lists the preset.
                        if ((compatible == null && (conditional == null || printerSection == null))
                            || (ok))
                            comboSlic3rPrintSettings.Items.Add(new Slic3rSelection(noINI(userFile.Name) + " (U)"));
                    }

                    // Now the system presets - list only those are match

                    if (isSystem)
                    {  // Now read system presets
                        // find dependencies to see if it is compatible
                        foreach (Slic3rVendorDefinition vdef in instance.vendors.Values)
                        {
                            foreach (string prs in vdef.print)
                            {
                                IniSection print = instance.FindSystemSection("print", prs);
                                // Only print presets from the same vendor file as the system
                                // printer are considered.
                                if (print != null && print.file == systemPrinterSection.file)
                                {
                                    string compatible = print.StringValue("compatible_printers");
                                    string conditional = print.StringValue("compatible_printers_condition");
                                    if (compatible != null && compatible.Trim().Length == 0) compatible = null;
                                    if (conditional != null && conditional.Trim().Length == 0) conditional = null;
                                    bool ok = false;
                                    // Check for exact match
                                    if (compatible != null)
                                    {
                                        foreach (string m in IniFile.SplitString(compatible, ';'))
                                        {
                                            if (m == pname)
                                            {
                                                ok = true;
                                                break;
                                            }
                                        }

                                    }
                                    // Check if variable matches
                                    if (conditional != null && printerSection != null)
                                    {
                                        // The condition is tested against the system printer
                                        // section, which for a user printer is the system preset
                                        // it inherits from.
                                        ok = systemPrinterSection.MatchesPrinterCondition(conditional);
                                    }
                                    if ((compatible == null && (conditional == null || printerSection == null))
                                        || (ok))
                                        comboSlic3rPrintSettings.Items.Add(new Slic3rSelection(prs + " (S)"));
                                }
                            }
                        }
                    }


                    // Restores the stored print selection in the same way as the printer combo,
                    // taking the first entry when nothing matches.
                    comboSlic3rPrintSettings.Enabled = true;
                    if (instance.print.Name.Length > 0)
                    {
                        comboSlic3rPrintSettings.SelectedItem = pset;
                    }
                    if ((comboSlic3rPrintSettings.SelectedIndex < 0) && (comboSlic3rPrintSettings.Items.Count > 0))
                    {
                        instance.print = (Slic3rSelection)comboSlic3rPrintSettings.Items[0];
                        comboSlic3rPrintSettings.SelectedIndex = 0;
                    }
                }
                else
                {
                    comboSlic3rPrintSettings.Enabled = false;
                }
                comboSlic3rPrintSettings.ResumeLayout();

                // Filaments

                dir = new DirectoryInfo(Path.Combine(slic3rDir, "filament"));
                if (dir.Exists)
                {
                    // Each combo is cleared on its own because every extruder gets the same
                    // filament list.
                    for (i = 0; i < extruderCount; i++)
                        ((ComboBox)tableExtruder.Controls[i*2+1]).Items.Clear();
                    System.IO.FileInfo[] filesInDir = dir.GetFiles("*.ini");
                    // User filaments follow the same name and condition rule as user print
                    // presets, and each compatible one is added to every extruder combo.
                    foreach (System.IO.FileInfo userFile in filesInDir)
                    {
                        // Check if compatible
                        IniFile check = new IniFile();
                        check.Read(userFile.FullName, -1);
                        string compatible = check.GetValue("compatible_printers");
                        string conditional = check.GetValue("compatible_printers_condition");
                        if (compatible != null && compatible.Trim().Length == 0) compatible = null;
                        if (conditional != null && conditional.Trim().Length == 0) conditional = null;
                        bool ok = false;
                        // Check for exact match
                        if (compatible != null)
                        {
                            foreach (string m in IniFile.SplitString(compatible, ';'))
                            {
                                if (m == pname)
                                {
                                    ok = true;
                                    break;
                                }
                            }

                        }
                        // Check if variable matches
                        if (conditional != null && printerSection != null)
                        {
                            ok = printerSection.MatchesPrinterCondition(conditional);
                        }
                        if ((compatible == null && (conditional == null || printerSection == null))
                            || (ok))
                        {
                            for (i = 0; i < extruderCount; i++)
                                ((ComboBox)tableExtruder.Controls[i*2+1]).Items.Add(new Slic3rSelection(noINI(userFile.Name) + " (U)"));

                        }
                    }
                    if (isSystem)
                    {
                        foreach (Slic3rVendorDefinition vdef in instance.vendors.Values)
                        {
                            // System filaments come only from the vendor whose config name equals
                            // the name of the system printer's file.
                            if (systemPrinterSection.file.name != vdef.config.name) continue;
                            foreach (string prs in vdef.filament)
                            {
                                IniSection filament = instance.FindSystemSection("filament", prs);
                                // If no system section is found, both values stay null and the
                                // filament passes the compatibility test.
                                string compatible = filament != null ? filament.StringValue("compatible_printers") : null;
                                string conditional = filament != null ? filament.StringValue("compatible_printers_condition") : null;
                                if (compatible != null && compatible.Trim().Length == 0) compatible = null;
                                if (conditional != null && conditional.Trim().Length == 0) conditional = null;
                                bool ok = false;
                                // Check for exact match
                                if (compatible != null)
                                {
                                    foreach (string m in IniFile.SplitString(compatible, ';'))
                                    {
                                        if (m == pname)
                                        {
                                            ok = true;
                                            break;
                                        }
                                    }

                                }
                                // Check if variable matches
                                if (conditional != null && printerSection != null)
                                {
                                    ok = printerSection.MatchesPrinterCondition(conditional);
                                }
                                if ((compatible == null && (conditional == null || printerSection == null))
                                    || (ok))
                                {
                                    // Okay, it is compatible with current printer. Now check if vendor adds to filament list.
                                    bool validFilament = false;
                                    // If the global file has a "filaments" section, a compatible
                                    // system filament is listed only when its entry there equals
                                    // 1. Without that section every compatible one is listed.
                                    IniSection filamentsSection = file.sections.ContainsKey("filaments") ? file.sections["filaments"] : null;
                                    if (filamentsSection != null)
                                    {
                                        if (filamentsSection.IntValue(prs, 0) == 1) validFilament = true;
                                    }
                                    else validFilament = true;
                                    if (validFilament)
                                    {
                                        for (i = 0; i < extruderCount; i++)
                                            ((ComboBox)tableExtruder.Controls[i * 2 + 1]).Items.Add(new Slic3rSelection(prs + " (S)"));
                                    }
                                }
                            }
                        }
                    }
                    // Restores each extruder's stored filament, taking the first entry when
                    // nothing matches and writing it back into instance.filaments. This also
                    // resumes the layout of the label and combo created above.
                    for (i = 0; i < extruderCount; i++)
                    {
                        var combo = (ComboBox)tableExtruder.Controls[i * 2 + 1];
                        if (instance.filaments[i].Name.Length > 0)
                        {
                            combo.SelectedItem = instance.filaments[i];
                        }
                        if ((combo.SelectedIndex < 0) && (combo.Items.Count > 0))
                        {
                            instance.filaments[i] = (Slic3rSelection)combo.Items[0];
                            combo.SelectedIndex = 0;
                        }
                        ((Label)tableExtruder.Controls[i*2]).ResumeLayout();
                        combo.ResumeLayout();
                    }
                }

                tableExtruder.ResumeLayout();
                panelFilaments.ResumeLayout();
                this.ResumeLayout();
                // Cleared only after every selection has been restored, so later user changes
                // reach the handlers.
                updating = false;
            }
        }

       

        /// <summary>
        /// Ignored while UpdateSelection runs. With overrides off, the chosen print preset's values
        /// are copied into the instance and its layer height becomes the editor's default if it
        /// parses. With overrides on, only the choice is stored, so the override values stay as
        /// they are.
        /// </summary>
        private void comboSlic3rPrintSettings_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(updating) return;
            
            instance.print = (Slic3rSelection)comboSlic3rPrintSettings.SelectedItem;
            if (!this.checkOverwrite.Checked)
            {
                instance.ReadFromPrint();
                instance.StorePrinterSettings();
                // result is changed only through TryParse and is used only when the parse
                // succeeds, so the editor default stays as it was on unparsable text.
                double result = layerHeightEditor.DefaultValue;
                if (double.TryParse(instance.layerHeight, out result))
                {
                    layerHeightEditor.DefaultValue = result;
                }
            }
            else
            {
                instance.StorePrinterSettings();
            }
            
        }

        /// <summary>
        /// The compatible print and filament lists depend on the printer, so changing it stores the
        /// choice and rebuilds all the lists.
        /// </summary>
        private void comboSlic3rPrinterSettings_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (updating) return;
            instance.printerSettings = (Slic3rSelection)comboSlic3rPrinterSettings.SelectedItem;
            instance.StorePrinterSettings();
            UpdateSelection();
        }

        private void comboSlic3rFilamentSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;
            ComboBox box = (ComboBox)sender;
            // Tag is the extruder index that UpdateSelection assigned.
            int i = (int) box.Tag;
            instance.filaments[i] = (Slic3rSelection)box.SelectedItem;
            instance.StorePrinterSettings();
        }

        #endregion

        /// <summary>
        /// Parses with GCode.format and NumberStyles.AllowDecimalPoint, which allows only digits
        /// and one decimal point. "0.20" clears the error, while "abc" or an empty field shows "Not
        /// a number.". e.Cancel is never set, so focus may still leave the field; only the error
        /// icon marks the problem.
        /// </summary>
        private void float_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            try
            {
                if (float.Parse(t.Text, System.Globalization.NumberStyles.AllowDecimalPoint, GCode.format) >= 0)
                {
                    this.errorProvider.SetError(t, "");
                }
                else
                {
                    this.errorProvider.SetError(t, "No negative values allowed.");
                }
            }
            catch
            {
                this.errorProvider.SetError(t, "Not a number.");
            }
        }

        /// <summary>
        /// Strips one trailing "%" and then checks the rest like float_Validating. For example,
        /// "15%" is checked as "15".
        /// </summary>
        private void floatOrPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            try
            {
                string value = t.Text;
                if (value.EndsWith("%"))
                {
                    value = value.Substring(0, value.Length - 1);
                }
                if (float.Parse(value, System.Globalization.NumberStyles.AllowDecimalPoint, GCode.format) >= 0)
                {
                    this.errorProvider.SetError(t, "");
                }
                else
                {
                    this.errorProvider.SetError(t, "No negative values allowed.");
                }
            }
            catch
            {
                this.errorProvider.SetError(t, "Not a number.");
            }
        }

        /// <summary>
        /// int.Parse uses the current culture and allows a leading sign, so "-3" gives the
        /// negative-value message and "1.5" gives "Not an integer.".
        /// </summary>
        private void int_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            try
            {
                if (int.Parse(t.Text) >= 0)
                {
                    this.errorProvider.SetError(t, "");
                }
                else
                {
                    this.errorProvider.SetError(t, "No negative values allowed.");
                }
            }
            catch
            {
                this.errorProvider.SetError(t, "Not an integer.");
            }
        }

        private void buttonSlic3rConfigure_Click(object sender, EventArgs e)
        {
            instance.RunConfig();   
        }

        private void checkStartAfterSlice_CheckedChanged(object sender, EventArgs e)
        {
            this.autostart = checkStartAfterSlice.Checked;
        }

        /// <summary>
        /// Copies the chosen print preset's values into the override fields of the instance, then
        /// shows them in the controls.
        /// </summary>
        private void buttonReadPrint_Click(object sender, EventArgs e)
        {
            instance.ReadFromPrint();
            UpdateButtons();
        }

        #region overrides
        /// <summary>
        /// Enables the override controls only while overrideSettings is true.
        /// </summary>
        public void UpdateOverrideSettings()
        {
            bool en = instance.overrideSettings;
            labelLayerHeight.Enabled = en;
            labelInfillDensity.Enabled = en;
            labelLayerHeight.Enabled = en;
            labelInfillPattern.Enabled = en;
            labelSolidInfillPattern.Enabled = en;
            labelDensityValue.Enabled = en;
            checkSupport.Enabled = en;
            checkCooling.Enabled = en;
            checkIroning.Enabled = en;
            sliderInfillDensity.Enabled = en;
            comboInfillPattern.Enabled = en;
            comboSolidInfillPattern.Enabled = en;
            comboBottomInfill.Enabled = en;
            textLayerHeight.Enabled = en;
            buttonReadPrint.Enabled = en;
        }

        /// <summary>
        /// Trims the pattern lists back to the counts the designer created (11 fill patterns, 5
        /// solid and bottom) and then adds the patterns of the instance's version, so repeated
        /// calls add no duplicates. For example, version 8 adds gyroid, grid, alignedrectilinear,
        /// adaptivecubic and supportcubic, giving 16 fill patterns, while versions 5 and 6 add only
        /// gyroid. It then pushes every stored override value into its control while
        /// instance.ignoreChanges is true.
        /// </summary>
        public void UpdateButtons()
        {
            // Trimming the lists can clear a selected pattern through the change handlers, so the
            // instance's patterns are kept here and set again below.
            string fill = instance.fillPattern, solid = instance.solidFillPattern, top = instance.topFillPattern, bottom = instance.bottomFillPattern;
            comboInfillPattern.SuspendLayout();
            comboSolidInfillPattern.SuspendLayout();
            comboBottomInfill.SuspendLayout();
            while (comboInfillPattern.Items.Count>11) comboInfillPattern.Items.RemoveAt(comboInfillPattern.Items.Count - 1);
            while (comboSolidInfillPattern.Items.Count > 5) comboSolidInfillPattern.Items.RemoveAt(comboSolidInfillPattern.Items.Count - 1);
            while (comboBottomInfill.Items.Count > 5) comboBottomInfill.Items.RemoveAt(comboBottomInfill.Items.Count - 1);
            // The version tests are cumulative, so each newer version keeps the patterns of the
            // older ones.
            if (instance.version >= 5)
                comboInfillPattern.Items.Add("gyroid");
            if (instance.version >= 7)
                comboInfillPattern.Items.Add("grid");
            if (instance.version >= 8)
            {
                comboInfillPattern.Items.Add("alignedrectilinear");
                comboInfillPattern.Items.Add("adaptivecubic");
                comboInfillPattern.Items.Add("supportcubic");
                comboSolidInfillPattern.Items.Add("alignedrectilinear");
                comboBottomInfill.Items.Add("alignedrectilinear");

                comboSolidInfillPattern.Items.Add("monotonic");
                comboBottomInfill.Items.Add("monotonic");
                // Ironing is offered only from version 8 on.
                panelIroning.Visible = true;
            }
            else
            {
                panelIroning.Visible = false;
            }
            instance.ignoreChanges = true;
            // Writes back the values captured before trimming, in case a handler changed them
            // while items were removed.
            instance.fillPattern = fill; instance.solidFillPattern = solid; instance.topFillPattern = top; instance.bottomFillPattern = bottom;
            textLayerHeight.Text = instance.layerHeight;
            // fillDensity is a fraction and the slider shows percent, rounded. Example: 0.15 becomes 15.
            sliderInfillDensity.Value = (int) Math.Round(100 * instance.fillDensity);
            if (instance.version < 6)
            {
                // Before version 6 this combo shows the solid pattern, from version 6 on it shows
                // the top pattern, matching translate.
                comboSolidInfillPattern.SelectedItem = instance.solidFillPattern;
            }
            else
            {
                comboSolidInfillPattern.SelectedItem = instance.topFillPattern;
            }
            comboBottomInfill.SelectedItem = instance.bottomFillPattern;
            comboInfillPattern.SelectedItem = instance.fillPattern;
            comboInfillPattern.ResumeLayout();
            comboSolidInfillPattern.ResumeLayout();
            comboBottomInfill.ResumeLayout();
            checkSupport.Checked = instance.supportMaterial;
            checkCooling.Checked = instance.cooling;
            checkIroning.Checked = instance.ironing;
            checkOverwrite.Checked = instance.overrideSettings;
            checkPreservePositions.Checked = instance.preservePositions;
            // Set directly because the slider's ValueChanged fires only when the value actually
            // changes.
            labelDensityValue.Text = sliderInfillDensity.Value.ToString() + "%";
            // The wipe volume is shown only for printers with more than one extruder.
            panelWipeAmount.Visible = (host.ActivePrinter.NumberOfExtruder > 1);
            textWipeLoadUnloadVolume.Value = instance.wipeLoadUnloadVolume;
            UpdateOverrideSettings();
            instance.ignoreChanges = false;
            // Called last to reapply the version-dependent labels and the bottom combo's
            // visibility.
            translate();
        }

        /// <summary>
        /// Stores the flag and switches the override controls on or off in one step.
        /// </summary>
        private void checkOverwrite_CheckedChanged(object sender, EventArgs e)
        {
            instance.overrideSettings = this.checkOverwrite.Checked;
            UpdateOverrideSettings();
            instance.StorePrinterSettings();
        }

        private void checkSupport_CheckedChanged(object sender, EventArgs e)
        {
            instance.supportMaterial = this.checkSupport.Checked;
            instance.StorePrinterSettings();
        }

        private void checkCooling_CheckedChanged(object sender, EventArgs e)
        {
            instance.cooling = this.checkCooling.Checked;
            instance.StorePrinterSettings();
        }

        private void sliderInfillDensity_ValueChanged(object sender, EventArgs e)
        {
            // Converts percent back to a fraction. For example, a slider value of 15 is stored as
            // 0.15.
            instance.fillDensity = sliderInfillDensity.Value * 0.01;
            labelDensityValue.Text = sliderInfillDensity.Value.ToString() + "%";
            instance.StorePrinterSettings();
        }

        private void comboInfillPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            instance.fillPattern = (string) comboInfillPattern.SelectedItem;
            instance.StorePrinterSettings();
        }

        private void comboSolidInfillPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The version split matches UpdateButtons: before version 6 the combo sets the solid
            // pattern, otherwise the top pattern.
            if (instance.version < 6)
            {
                instance.solidFillPattern = (string)comboSolidInfillPattern.SelectedItem;
            }
            else
            {
                instance.topFillPattern = (string)comboSolidInfillPattern.SelectedItem;
            }
            instance.StorePrinterSettings();
        }

        private void textLayerHeight_TextChanged(object sender, EventArgs e)
        {
            // Stores the raw text. The parsed value becomes the editor default only while the
            // field is enabled, that is, while overrides are on.
            instance.layerHeight = textLayerHeight.Text;
            instance.StorePrinterSettings();
            if (textLayerHeight.Enabled)
            {
                layerHeightEditor.DefaultValue = textLayerHeight.Value;
            }
        }
        #endregion

        /// <summary>
        /// Order matters: the old group's profile is saved before LayerGroup changes, then the new
        /// group's profile is loaded.
        /// </summary>
        private void comboLayerGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            StoreActiveLayer();
            LayerGroup = (TopoGroup)comboLayerGroup.SelectedItem;
            ReadActiveLayer();

        }
        /// <summary>
        /// With variable heights on, copies the editor's adjustments and Z range into the group's
        /// profile, creating the meta entry if it is missing. The group is marked selected, and the
        /// editor is attached to it only when the editor is enabled too. With variable heights off,
        /// the profile is removed and the editor is detached. Nothing happens without a group.
        /// </summary>
        public void StoreActiveLayer()
        {
            if (LayerGroup == null) return;
            MetaLayerHeightProfile laysave = null;
            if (checkUseVariableLayerHeights.Checked)
            {
                // Store settings
                if (LayerGroup.meta.ContainsKey("slic3r.layer_height_profile"))
                {
                    laysave = (MetaLayerHeightProfile)LayerGroup.meta["slic3r.layer_height_profile"];
                }
                else
                {
                    laysave = new MetaLayerHeightProfile();
                    LayerGroup.meta["slic3r.layer_height_profile"] = laysave;
                }
                LayerGroup.Selected = true;
                laysave.FromEditor(layerHeightEditor.adjust, layerHeightEditor.StartHeight, layerHeightEditor.EndHeight);
                if (checkUseVariableLayerHeights.Checked && checkEnableLayerEditor.Checked)
                    layerHeightEditor.Group = LayerGroup;
            }
            else
            {
                if (LayerGroup.meta.ContainsKey("slic3r.layer_height_profile"))
                {
                    LayerGroup.meta.Remove("slic3r.layer_height_profile");
                }
                layerHeightEditor.Group = null;
            }
        }

        /// <summary>
        /// Without a group, disables the variable-height box and blanks the readouts. Otherwise the
        /// editor spans the group's bounding box from zMin to zMax. A stored profile is loaded and
        /// ticks the box, and the min and max fields take the editor's limits.
        /// </summary>
        public void ReadActiveLayer()
        {
            if (LayerGroup == null)
            {
                checkUseVariableLayerHeights.Enabled = false;
                UpdateLayerInfo();
                return;
            }
            checkUseVariableLayerHeights.Enabled = true;
            // Load settings
            
            layerHeightEditor.StartHeight =LayerGroup.BoundingBox.zMin;
            layerHeightEditor.EndHeight = LayerGroup.BoundingBox.zMax;
            if (LayerGroup.meta.ContainsKey("slic3r.layer_height_profile"))
            {
                ((MetaLayerHeightProfile)LayerGroup.meta["slic3r.layer_height_profile"]).ToEditor(layerHeightEditor);
                // Ticking the box raises checkUseVariableLayerHeights_CheckedChanged, which loads
                // the same profile into the editor and may attach the editor to the group.
                checkUseVariableLayerHeights.Checked = true;
            }
            else
            {
                checkUseVariableLayerHeights.Checked = false;
            }
            textMinLayerHeight.Value = this.layerHeightEditor.MinValue;
            textMaxLayerHeight.Value = this.layerHeightEditor.MaxValue;
            UpdateLayerInfo();
            EnsureLayerSelection();
        }

        /// <summary>
        /// Only resets the editor. The group's profile changes when StoreActiveLayer next saves the
        /// editor into it.
        /// </summary>
        private void buttonResetLayerHeights_Click(object sender, EventArgs e)
        {
            layerHeightEditor.Reset();
        }

        /// <summary>
        /// Preserving model positions rules out variable layer heights. Turning it on unticks both
        /// editor boxes, detaches the editor, clears LayerGroup and removes the profile from every
        /// scene group. Turning it off only makes the editor box available again.
        /// </summary>
        private void checkPreservePositions_CheckedChanged(object sender, EventArgs e)
        {
            instance.preservePositions = checkPreservePositions.Checked;
            instance.StorePrinterSettings();
            if (instance.preservePositions)
            {
                // Unticking raises checkEnableLayerEditor_CheckedChanged, which hides the editor
                // panel.
                checkEnableLayerEditor.Checked = false;
                checkUseVariableLayerHeights.Checked = false;
                layerHeightEditor.Group = LayerGroup = null;
                foreach (TopoGroup group in host.Scene.Groups)
                {
                    if (group.meta.ContainsKey("slic3r.layer_height_profile"))
                        group.meta.Remove("slic3r.layer_height_profile");
                }
            }
            else
            {
                checkEnableLayerEditor.Enabled = true;
            }
        }

        private void Slic3rPanelPE_VisibleChanged(object sender, EventArgs e)
        {
            // The data source is reset to null first so the combo reloads the current scene groups
            // instead of keeping an old binding. Rebinding fires the selection handler, so the
            // chosen group is kept here and selected again.
            TopoGroup group = LayerGroup;
            comboLayerGroup.DataSource = null;
            comboLayerGroup.DataSource = host.Scene.Groups;
            comboLayerGroup.SelectedItem = group;
            // Selects the kept group again in the scene and attaches the editor when both editor
            // boxes are ticked.
            EnsureLayerSelection();
        }

        /// <summary>
        /// The editor cannot be enabled while positions are preserved. Trace: ticking runs the
        /// first branch, which unticks the box; the handler runs again with the box unticked and
        /// hides the panel in the else branch; then the message box is shown.
        /// </summary>
        private void checkEnableLayerEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (checkPreservePositions.Checked && checkEnableLayerEditor.Checked)
            {
                checkEnableLayerEditor.Checked = false;
                MessageBox.Show(Trans.host.HostWindow, Trans.T("L_SLIC3R_LAYER_INFO"), Trans.T("L_INFORMATION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                panelLayerEditor.Visible = checkEnableLayerEditor.Checked;
                EnsureLayerSelection();
                
            }
        }

        /// <summary>
        /// With a group and variable heights, shows the editor's mouse Z, set height, hover height
        /// and influence height formatted as "0.00 mm". For example, 0.2 is shown as "0.20 mm".
        /// Otherwise every readout shows "- mm" and the reset button, the editor and the min and
        /// max fields are disabled.
        /// </summary>
        public void UpdateLayerInfo()
        {
            bool ena = checkUseVariableLayerHeights.Checked;
            if (LayerGroup == null) ena = false;
            if (ena)
            {
                labelLayerCurrentZValue.Text = layerHeightEditor.MouseZ.ToString("0.00 mm");
                labelLayerHeightSetValue.Text = layerHeightEditor.MouseH.ToString("0.00 mm");
                labelLayerHeightMouseValue.Text = layerHeightEditor.MouseHHover.ToString("0.00 mm");
                labelLayerInfluenceHeightValue.Text = layerHeightEditor.AdjustHeight.ToString("0.00 mm");
            }
            else
            {
                labelLayerCurrentZValue.Text = "- mm";
                labelLayerHeightSetValue.Text = "- mm";
                labelLayerHeightMouseValue.Text = "- mm"; 
                labelLayerInfluenceHeightValue.Text = "- mm";
                
            }
            checkUseVariableLayerHeights.Enabled = LayerGroup != null;
            buttonResetLayerHeights.Enabled = ena;
            layerHeightEditor.Enabled = ena;
            textMinLayerHeight.Enabled = ena;
            textMaxLayerHeight.Enabled = ena;
        }

        /// <summary>
        /// Passes the minimum field's value on as the editor's lower limit.
        /// </summary>
        private void textMinLayerHeight_ValueChanged(TextFloat sender, double val)
        {
            layerHeightEditor.MinValue = textMinLayerHeight.Value;
        }

        /// <summary>
        /// Passes the maximum field's value on as the editor's upper limit.
        /// </summary>
        private void textMaxLayerHeight_ValueChanged(TextFloat sender, double val)
        {
            layerHeightEditor.MaxValue = textMaxLayerHeight.Value;
        }

        /// <summary>
        /// Without a group the box is forced off. Ticking it loads the group's stored profile, or
        /// creates an empty profile and resets the editor. Unticking removes the profile and
        /// detaches the editor. The readouts are refreshed in every case.
        /// </summary>
        private void checkUseVariableLayerHeights_CheckedChanged(object sender, EventArgs e)
        {
            if (LayerGroup == null)
            {
                // If this unticks the box, the handler runs again, finds the box already off and
                // only refreshes the readouts.
                checkUseVariableLayerHeights.Checked = false;
                UpdateLayerInfo();
                return;
            }
            checkUseVariableLayerHeights.Enabled = true;
            if (checkUseVariableLayerHeights.Checked)
            {
                MetaLayerHeightProfile laysave = null;
                if (LayerGroup.meta.ContainsKey("slic3r.layer_height_profile"))
                {
                    laysave = (MetaLayerHeightProfile)LayerGroup.meta["slic3r.layer_height_profile"];
                    laysave.ToEditor(layerHeightEditor);
                    if (checkUseVariableLayerHeights.Checked && checkEnableLayerEditor.Checked)
                        layerHeightEditor.Group = LayerGroup;
                }
                else
                {
                    laysave = new MetaLayerHeightProfile();
                    LayerGroup.meta["slic3r.layer_height_profile"] = laysave;
                    layerHeightEditor.Reset();
                    if (checkUseVariableLayerHeights.Checked && checkEnableLayerEditor.Checked)
                        layerHeightEditor.Group = LayerGroup;
                }
            }
            else
            {
                if (LayerGroup.meta.ContainsKey("slic3r.layer_height_profile"))
                {
                    LayerGroup.meta.Remove("slic3r.layer_height_profile");
                }
                layerHeightEditor.Group = null;
            }
            UpdateLayerInfo();
        }

        /// <summary>
        /// Acts only while the Slicer component is visible, this panel's instance is the active
        /// slicer and the editor is enabled. It finds the scene group that is the selected model
        /// itself, makes that group the only selected one, and switches the editor to it.
        /// </summary>
        private void objectSelected(ThreeDModel sel)
        {
            if (!host.IsComponentVisible("Slicer") || host.SlicerPanel.ActiveSlicer != this.instance) return;
            if (!checkEnableLayerEditor.Checked) return;
            TopoGroup tg = null;
            foreach (TopoGroup group in host.Scene.Groups)
            {
                if (group == sel)
                {
                    tg = group; break;
                }
            }
            if (tg == null) return;
            foreach (TopoGroup group in host.Scene.Groups)
            {
                ThreeDModel m = group;
                m.Selected = m == tg;
            }
            if (tg != LayerGroup)
            {
                comboLayerGroup.SelectedItem = tg;
                // Called directly so that the old group's profile is saved and the new group's
                // profile is loaded through the same path as a manual combo change.
                comboLayerGroup_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Hiding the Slicer component detaches the editor from a group that has a StripedModel.
        /// </summary>
        private void TabChanged(string evt, object o)
        {
            if (!host.IsComponentVisible("Slicer"))
            {
                if (LayerGroup != null && LayerGroup.StripedModel != null)
                {
                    layerHeightEditor.Group = null;
                }
            }
        }
        /// <summary>
        /// When the host switches to another slicer instance, the editor is detached in the same
        /// way.
        /// </summary>
        private void SlicerChanged(string evt, object o)
        {
            if (o != instance)
            {
                if (LayerGroup != null && LayerGroup.StripedModel != null)
                {
                    layerHeightEditor.Group = null;
                }
            }
        }
        /// <summary>
        /// Acts only while the editor is enabled. It makes LayerGroup the only selected scene
        /// group, so a null LayerGroup deselects every group, and attaches the editor when variable
        /// heights are on.
        /// </summary>
        private void EnsureLayerSelection()
        {
            if (checkEnableLayerEditor.Checked)
            {
                foreach (TopoGroup group in host.Scene.Groups)
                {
                    ThreeDModel m = group;
                    m.Selected = m == LayerGroup;
                }
                if (checkUseVariableLayerHeights.Checked && checkEnableLayerEditor.Checked)
                    layerHeightEditor.Group = LayerGroup;
            }
        }

        private void comboBottomInfill_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen bottom infill pattern in the instance and saves the settings.
            instance.bottomFillPattern = (string)comboBottomInfill.SelectedItem;
            instance.StorePrinterSettings();
        }

        private void checkIroning_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the ironing choice in the instance and saves the settings.
            instance.ironing = this.checkIroning.Checked;
            instance.StorePrinterSettings();
        }

        private void textWipeLoadUnloadVolume_TextChanged(object sender, EventArgs e)
        {
            // Stores the parsed wipe volume, not the raw text.
            instance.wipeLoadUnloadVolume = textWipeLoadUnloadVolume.Value;
            instance.StorePrinterSettings();
        }
    }
}
