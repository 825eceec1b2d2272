/*
 * Tests the Slic3rPE slicer plugin inside a started host, using a configuration folder written for
 * each test instance. The constructor clears the in-memory registry's slicer folders, then writes
 * a vendor bundle of inheriting printer, print and filament sections and user presets in
 * subfolders. Start registers that folder for the instance named PrusaSlicer, starts the host and
 * shows the slicer panel. Tests use the panel's combo boxes by name, slice a cube and inspect the
 * G-code, or call the ini parser and condition matcher directly. Dispose disposes the host and
 * resets the plugin's static instance, panel and setup; some tests call it midway to start a new
 * host on the same registry.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RepetierHost.model;
using RepetierHostExtender.utils;
using SlicerSlic3rPE;
using Xunit;
using static Tests.HostFixture;

namespace Tests
{
    public class Slic3rPETests : IDisposable
    {
        Main main;
        /// <summary>
        /// Unique per test instance, so each test writes its own preset files.
        /// </summary>
        readonly string config = Path.Combine(Path.GetTempPath(), "prusa-" + Guid.NewGuid());
        Slic3rInstance Instance => (Slic3rInstance)main.slicerPanel.ActiveSlicer;
        /// <summary>
        /// The panel is found by name under the host's slicer panel.
        /// </summary>
        Control Panel => Find<Slic3rPanelPE>(main.slicerPanel, "Slic3rPanelPE");

        public Slic3rPETests()
        {
            // The in-memory registry outlives a test, so earlier instances and selections are
            // removed first.
            RegMemoryFolder.Root.Sub("slicers").DeleteThisFolder();
            RegMemoryFolder.Root.Sub("slicer").DeleteThisFolder();
            // Sections whose names are wrapped in stars only serve as parents and are never listed
            // as presets. FINE needs nozzle 0.4 and model T1, and Test PLA needs nozzle 0.4, so
            // neither is offered for T1 0.6.
            Write("vendor/Test.ini", @"[vendor]
name = Test
[printer:*common*]
printer_notes = PRINTER_VENDOR_TEST\nPRINTER_MODEL_T1
printer_model = T1
printer_variant = 0.4
nozzle_diameter = 0.4
[printer:T1]
inherits = *common*
[printer:T1 0.6]
inherits = *common*
printer_variant = 0.6
nozzle_diameter = 0.6,0.6
[print:*common*]
layer_height = 0.3
fill_density = 15%
fill_pattern = gyroid
compatible_printers_condition = printer_notes=~/.*PRINTER_VENDOR_TEST.*/
[print:0.10mm FINE]
inherits = *common*
layer_height = 0.1
compatible_printers_condition = nozzle_diameter[0]==0.4 and printer_model==""T1""
[print:0.30mm DRAFT]
inherits = *common*
[filament:*PLA*]
temperature = 205
[filament:Test PLA]
inherits = *PLA*
compatible_printers_condition = not (nozzle_diameter[0]!=0.4)
[filament:Test PET]
temperature = 240");
            // A user printer that inherits the vendor's T1.
            Write("printer/Mine.ini", "inherits = T1\nnozzle_diameter = 0.4");
            // Its infill_extruder of 2 is what PrepareSlicing passes on to the panel.
            Write("print/Any.ini", "layer_height = 0.2\ninfill_extruder = 2\nperimeter_extruder = 1");
            // Offered only once T1 0.6 is chosen.
            Write("print/Quick.ini", "layer_height = 0.25\ncompatible_printers = \"T1 0.6\"");
            // The semicolon-separated list keeps this filament for both Mine and T1 0.6.
            Write("filament/My PLA.ini", "temperature = 215\ncompatible_printers = \"Mine\";\"T1 0.6\"");
        }

        void Write(string file, string text) => WriteFile(config, file, text);

        void Start(string printer = null, int extruders = 1)
        {
            // Without a name, a new printer with the given extruder count is made; with one, that
            // stored printer is made active and its preset choices come back.
            if (printer == null) NewPrinter(extruders); else RegMemoryFolder.Root.SetString("activePrinter", printer);
            // Must be set before the host starts, so the plugin finds the instance and reads this
            // folder.
            RegMemoryFolder.Root.Sub("slicers\\slic3rpe\\PrusaSlicer").SetString("configDir", config);
            main = HostFixture.Start(typeof(Slic3rPEPlugin).Assembly);
            main.ShowHostComponent("Slicer", true);
        }

        public void Dispose()
        {
            main?.Dispose();
            ResetStatics(typeof(Slic3rInstance), "actInstance", "_panel", "_setup");
        }

        T Get<T>(string name) where T : Control => Find<T>(Panel, name);
        /// <summary>
        /// Display texts end in (U) for presets from the user folders and (S) for those from the
        /// vendor bundle.
        /// </summary>
        string[] Items(ComboBox c) => c.Items.Cast<object>().Select(i => i.ToString()).ToArray();
        string[] Items(string combo) => Items(Get<ComboBox>(combo));
        /// <summary>
        /// One filament combo per extruder.
        /// </summary>
        ComboBox[] Filaments => Get<TableLayoutPanel>("tableExtruder").Controls.OfType<ComboBox>().ToArray();
        void Choose(string combo, string item) => Get<ComboBox>(combo).SelectedItem = new Slic3rSelection(item);

        /// <summary>
        /// The editor is cleared so the wait can tell new G-code from old; with models 0, it slices
        /// whatever is already loaded.
        /// </summary>
        string SliceCube(int models = 1)
        {
            for (int i = 0; i < models; i++) main.LoadModel(Path.Combine(RepoRoot, "tests/data/cube.stl"));
            main.editor.setContent("");
            main.slicerPanel.buttonSlice.PerformClick();
            Assert.True(WaitFor(() => main.editor.getContent().Length > 0 && main.slicerPanel.buttonSlice.Enabled), "slicing did not finish");
            return main.editor.getContent();
        }

        /// <summary>
        /// ";HEIGHT:" is eight characters, and the invariant culture keeps the dot parsing the same
        /// on any locale; ";HEIGHT:0.3" gives 0.3.
        /// </summary>
        static double[] Heights(string gcode) => gcode.Split('\n').Where(l => l.StartsWith(";HEIGHT:"))
            .Select(l => double.Parse(l.Substring(8), CultureInfo.InvariantCulture)).ToArray();

        /// <summary>
        /// Writes a script into the config folder that tests set as the executable in place of the
        /// slicer.
        /// </summary>
        string FakeExecutable(string script) => WriteScript(config, "fake-prusa-slicer", script);

        [Fact]
        public void InstancesComeFromStoredFoldersOrTheFoundExecutableAndRemovalDeletesTheirFolders()
        {
            NewPrinter();
            main = HostFixture.Start(typeof(Slic3rPEPlugin).Assembly);
            Assert.Equal(new[] { "PrusaSlicer" }, main.slicerPanel.Instances.Select(i => i.Name));
            // With no stored folders, a single instance comes from the found executable, and its
            // version reads 8.
            Assert.Equal(8, Instance.version);
            main.slicerPanel.RemoveActive();
            main.FirePrinterChanged(true);
            // Removing the active instance deletes its registry folder.
            Assert.Empty(RegMemoryFolder.Root.Sub("slicers\\slic3rpe").folders());
            Dispose();

            RegMemoryFolder.Root.Sub("slicers\\slic3rpe\\Second").SetString("configDir", config);
            RegMemoryFolder.Root.Sub("slicers\\slic3rpe\\PrusaSlicer").SetString("configDir", config);
            main = HostFixture.Start(typeof(Slic3rPEPlugin).Assembly);
            Assert.Equal(new[] { "PrusaSlicer", "Second" }, main.slicerPanel.Instances.Select(i => i.Name).OrderBy(n => n));
            main.slicerPanel.Select(main.slicerPanel.Instances.First(i => i.Name == "PrusaSlicer"));
            // Selecting an instance writes subfolders under its key.
            Assert.NotEmpty(RegMemoryFolder.Root.Sub("slicers\\slic3rpe\\PrusaSlicer").folders());
            main.slicerPanel.RemoveActive();
            Assert.Equal(new[] { "Second" }, main.slicerPanel.Instances.Select(i => i.Name));
            Assert.Equal(new[] { "Second" }, RegMemoryFolder.Root.Sub("slicers\\slic3rpe").folders());
        }

        [Fact]
        public void SetupPageStoresEachChange()
        {
            Start();
            Control setup = Instance.Setup;
            // Each control change is written to the registry at once, with no separate save.
            Find<TextBox>(setup, "textExecutable").Text = "/usr/bin/prusa-slicer";
            Find<TextBox>(setup, "textConfigDir").Text = config + "2";
            Find<NumericUpDown>(setup, "numericVersion").Value = 7;
            Find<CheckBox>(setup, "checkShowPlater").Checked = true;
            RegMemoryFolder reg = RegMemoryFolder.Root.Sub("slicers\\slic3rpe\\PrusaSlicer");
            Assert.Equal("/usr/bin/prusa-slicer", reg.GetString("executable", ""));
            Assert.Equal(config + "2", reg.GetString("configDir", ""));
            Assert.Equal(7, reg.GetInt("version", 0));
            Assert.True(reg.GetBool("showPlater", false));
        }

        [Fact]
        public void PresetsFollowThePrinterAndAreStoredPerHostPrinter()
        {
            Start(null, 2);
            Assert.Equal(new[] { "Mine (U)", "T1 (S)", "T1 0.6 (S)" }, Items("comboSlic3rPrinterSettings"));
            Assert.Equal(new[] { "Any (U)", "0.10mm FINE (S)", "0.30mm DRAFT (S)" }, Items("comboSlic3rPrintSettings"));
            Assert.Equal(2, Filaments.Length);
            // Every filament is compatible with Mine, so the second extruder's combo lists all
            // three.
            Assert.Equal(new[] { "My PLA (U)", "Test PET (S)", "Test PLA (S)" }, Items(Filaments[1]).OrderBy(n => n));

            Choose("comboSlic3rPrinterSettings", "T1 0.6 (S)");
            // T1 0.6 drops FINE, whose condition needs nozzle 0.4, and adds Quick.
            Assert.Equal(new[] { "0.30mm DRAFT (S)", "Any (U)", "Quick (U)" }, Items("comboSlic3rPrintSettings").OrderBy(n => n));
            Assert.Equal(new[] { "My PLA (U)", "Test PET (S)" }, Items(Filaments[0]).OrderBy(n => n));
            Choose("comboSlic3rPrintSettings", "Quick (U)");
            Filaments[1].SelectedItem = new Slic3rSelection("Test PET (S)");

            // The printer's name is kept so a later Start can reactivate it: a new printer starts
            // at Mine, while the named one gets back all its choices.
            string printer = main.printer.settings.Name;
            Dispose();
            Start();
            Assert.Equal("Mine (U)", Get<ComboBox>("comboSlic3rPrinterSettings").SelectedItem.ToString());
            Dispose();
            Start(printer);
            Assert.Equal("T1 0.6 (S)", Get<ComboBox>("comboSlic3rPrinterSettings").SelectedItem.ToString());
            Assert.Equal("Quick (U)", Get<ComboBox>("comboSlic3rPrintSettings").SelectedItem.ToString());
            Assert.Equal(new[] { "My PLA (U)", "Test PET (S)" }, Filaments.Select(c => c.SelectedItem.ToString()));
        }

        [Fact]
        public void OverridesCopiedFromThePrintPresetReachTheGCode()
        {
            Start();
            Choose("comboSlic3rPrintSettings", "0.30mm DRAFT (S)");
            // With checkOverwrite on, reading the print preset copies its values into the panel's
            // fields.
            Get<CheckBox>("checkOverwrite").Checked = true;
            Get<Button>("buttonReadPrint").PerformClick();
            Get<Button>("buttonReadPrint").PerformClick();
            Assert.Equal("0.3", Get<TextFloat>("textLayerHeight").Text);
            // A fill_density of "15%" shows as 15 on the slider.
            Assert.Equal(15, Get<MB.Controls.ColorSlider>("sliderInfillDensity").Value);

            Get<TextFloat>("textLayerHeight").Text = "0.25";
            Get<CheckBox>("checkSupport").Checked = true;
            Get<CheckBox>("checkIroning").Checked = true;
            string gcode = SliceCube();
            // The G-code ends with "; key = value" lines; both the changed values and those copied
            // unchanged from the preset must appear there.
            foreach (string line in new[] { "layer_height = 0.25", "support_material = 1", "ironing = 1", "fill_pattern = gyroid", "fill_density = 15%" })
                Assert.Contains("; " + line + "\n", gcode);
        }

        [Fact]
        public void ConfigureRunsPrusaSlicerOnTheFolderAndReadsTheListsAgainWhenItCloses()
        {
            Start();
            // The script writes the arguments it was given to a file named args next to itself.
            Instance.executable = FakeExecutable("echo \"$@\" > \"$(dirname \"$0\")/args\"");
            // Added after the lists were read, so it only shows up once they are read again after
            // the configure process ends.
            Write("print/Added.ini", "layer_height = 0.2");
            Get<Button>("buttonSlic3rConfigure").PerformClick();
            Assert.True(WaitFor(() => Items("comboSlic3rPrintSettings").Contains("Added (U)"), 20));
            Assert.Equal("--datadir " + config, File.ReadAllText(Path.Combine(config, "args")).Trim());
        }

        [Fact]
        public void SliceGivesGCodeAndARunningSliceShowsItsProgressAndCanBeKilled()
        {
            Start();
            Choose("comboSlic3rPrintSettings", "0.30mm DRAFT (S)");
            // DRAFT's 0.3 layer height appears as the first layer's height.
            Assert.Contains(";HEIGHT:0.3\n", SliceCube());
            Assert.Contains("composition.gcode", main.editor.PreferredSaveName);

            // Prints two "percent => action" lines, then sleeps, so the slice stays running until
            // it is killed.
            Instance.executable = FakeExecutable("printf '10 => Processing triangulated mesh\\n90 => Exporting G-code to composition.gcode\\n'; exec sleep 60");
            main.editor.setContent("");
            main.slicerPanel.buttonSlice.PerformClick();
            // The label takes the text after "=>", and the bar takes the number before it.
            Assert.True(WaitFor(() => Get<Label>("labelSlicerAction").Text == "Exporting G-code to composition.gcode", 20));
            Assert.Equal(90, Get<ProgressBar>("progressSlicing").Value);
            Assert.False(Get<Panel>("panelData").Visible);
            Find<Button>(main.slicerPanel, "buttonKill").PerformClick();
            // Killing the slice at once restores the data panel and the slice button.
            Assert.True(Get<Panel>("panelData").Visible && main.slicerPanel.buttonSlice.Enabled);
            WaitFor(() => false, 1);
            // After a wait the editor is still empty, so a killed slice loads no G-code.
            Assert.Equal("", main.editor.getContent());
        }

        [Fact]
        public void ASliceThatCannotStartOrFindsNoExecutableLeavesTheSlicingState()
        {
            Start();
            main.LoadModel(Path.Combine(RepoRoot, "tests/data/cube.stl"));
            // A model file cannot be started as a program, so slicing must fail and re-enable the
            // button.
            Instance.executable = Path.Combine(RepoRoot, "tests/data/cube.stl");
            main.slicerPanel.buttonSlice.PerformClick();
            Assert.True(main.slicerPanel.buttonSlice.Enabled);
            Instance.executable = "";
            // With an empty executable and an empty PATH no slicer is found, and the message shown
            // is answered with OK.
            WithPath("", () => Answer("OK", () => main.slicerPanel.buttonSlice.PerformClick()));
            Assert.True(main.slicerPanel.buttonSlice.Enabled);
        }

        [Fact]
        public void LayerHeightsShapedForTheSelectedModelReachTheAmfAndTheGCode()
        {
            Start();
            Choose("comboSlic3rPrintSettings", "0.30mm DRAFT (S)");
            main.LoadModel(Path.Combine(RepoRoot, "tests/data/cube.stl"));
            main.LoadModel(Path.Combine(RepoRoot, "tests/data/cube.stl"));
            Get<CheckBox>("checkEnableLayerEditor").Checked = true;
            main.ShowHostComponent("Objects", true);
            ((ListBox)main.documentTabs.TabPages["Objects"].Controls[0]).SelectedIndex = 1;
            Assert.Same(main.scene.models[1], Get<ComboBox>("comboLayerGroup").SelectedItem);
            Get<CheckBox>("checkUseVariableLayerHeights").Checked = true;

            LayerHeightEditor editor = Get<LayerHeightEditor>("layerHeightEditor");
            // OnMouseMove is protected, so it is called through reflection.
            MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            // Drags with the left button from the top to the middle in 5-pixel steps, leaving the
            // editor's height at its minimum.
            for (int y = 0; y < editor.Height / 2; y += 5)
                move.Invoke(editor, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, y, 0) });
            Assert.Equal(editor.MinValue, editor.MouseH);

            string gcode = SliceCube(0);
            string amf = File.ReadAllText(Path.Combine(main.WorkingDirectory, "composition.amf"));
            Assert.Contains("<metadata type=\"slic3r.layer_height_profile\">0.000;0.300;", amf);
            // Only the selected second model carries a layer profile; the first keeps no metadata.
            Assert.Empty(main.scene.models[0].meta);
            double[] heights = Heights(gcode);
            // The second layer is above 0.25 and the last below 0.1, so the layers thin towards
            // the top.
            Assert.True(heights[1] > 0.25 && heights.Last() < 0.1, "the layers do not thin out upwards");
        }

        [Fact]
        public void InheritsTakeTheParentsValuesInOrderUnderTheSectionsOwn()
        {
            // c inherits *b* then *a2*, and *b* inherits *a*. So x comes from *a*, y from the
            // later parent *a2* over *b*'s "b", and z is c's own value. filament:*b* is a
            // different section and is not involved.
            Write("vendor/Chain.ini", "[print:*a*]\nx = a\ny = a\nz = a\n[print:*b*]\ninherits = *a*\ny = b\n[print:c]\ninherits = *b*; *a2*\nz = c\n[print:*a2*]\ny = a2\n[filament:*b*]\ny = f");
            IniFile ini = new IniFile();
            ini.Read(Path.Combine(config, "vendor/Chain.ini"));
            ini.ResolveInherits();
            // With no vendor section, the name is taken from the file name.
            Assert.Equal("Chain", ini.name);
            Assert.Equal(new[] { "a", "a2", "c" }, new[] { "x", "y", "z" }.Select(k => ini.sections["print:c"].StringValue(k)));
            Assert.Equal("b", ini.sections["print:*b*"].StringValue("y"));
        }

        [Fact]
        public void ConditionsCompareValuesMatchRegexesAndCombine()
        {
            IniSection p = new IniSection("printer:x");
            p.entries["nozzle_diameter"] = "0.40,0.6";
            p.entries["printer_model"] = "MK3";
            p.entries["printer_notes"] = @"Keep\nPRINTER_VENDOR_PRUSA3D";
            // [0] and [1] pick comma-separated values, and numbers compare as numbers, so 0.40
            // equals 0.4.
            Assert.True(p.MatchesPrinterCondition("nozzle_diameter[0]==0.4 and nozzle_diameter[1]!=0.4"));
            Assert.True(p.MatchesPrinterCondition("printer_model==\"MK3\" and printer_notes=~/.*VENDOR_PRUSA3D.*/"));
            // =~ must match the whole value, so the pattern without .* fails.
            Assert.False(p.MatchesPrinterCondition("printer_notes=~/VENDOR_PRUSA3D/"));
            Assert.True(p.MatchesPrinterCondition("printer_model!=\"MK3\" or not (printer_model==\"MK2\")"));
            Assert.False(p.MatchesPrinterCondition("not (printer_model==\"MK3\" or nozzle_diameter[0]==1) and printer_model==\"MK3\""));
            Assert.True(p.MatchesPrinterCondition("printer_notes!~/.*MINI.*/ and not (printer_notes!~/.*PRUSA3D.*/)"));
            Assert.True(p.MatchesPrinterCondition("nozzle_diameter[0]>=0.4 and nozzle_diameter[0]<=0.4 and nozzle_diameter[1]>0.5 and not (nozzle_diameter[1]<0.6)"));
            p.entries["single_extruder_multi_material"] = "1";
            // A key whose value is "1" counts as true on its own, and a missing key such as wipe
            // counts as false.
            Assert.True(p.MatchesPrinterCondition("single_extruder_multi_material and ! (printer_model==\"MK2\") and ! wipe"));
            // num_extruders is the count of nozzle_diameter values, here 2; && works like and.
            Assert.True(p.MatchesPrinterCondition("num_extruders==2 && num_extruders>1"));
            // A numeric comparison on a non-numeric value makes the whole condition false, even
            // with a true alternative after or.
            Assert.False(p.MatchesPrinterCondition("printer_model>1 or printer_model==\"MK3\""));
        }

        [Fact]
        public void InstalledVendorModelsAndFilamentsLimitTheSystemPresets()
        {
            // Only T1's 0.6 variant and Test PLA are installed, so T1 and the other vendor
            // filament are hidden.
            Write("PrusaSlicer.ini", "[vendor:Test]\nmodel:T1 = 0.6\n[filaments]\nTest PLA = 1");
            Start();
            Assert.Equal(new[] { "Mine (U)", "T1 0.6 (S)" }, Items("comboSlic3rPrinterSettings"));
            Choose("comboSlic3rPrinterSettings", "T1 0.6 (S)");
            // Test PLA is installed but needs nozzle 0.4, so only the user filament remains.
            Assert.Equal(new[] { "My PLA (U)" }, Items(Filaments[0]));
            Choose("comboSlic3rPrintSettings", "Any (U)");
            Assert.True(Instance.PrepareSlicing());
            // PrepareSlicing takes Any's infill_extruder of 2 into the panel.
            Assert.Equal(1, main.slicerPanel.InfillExtruder);
        }
    }
}
