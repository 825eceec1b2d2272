/*
 * Drives the CuraEngine slicer plug-in through the host window's controls and checks the results
 * in the in-memory registry, the printer's settings folder, the working directory and the editor.
 * Each test calls Start, which makes or selects a printer and loads the plug-in assembly. Dispose
 * closes the window and sets the plug-in's static fields to null. Together with the registry wipe
 * in the constructor, this gives each test a fresh instance. Some tests call Dispose and then
 * Start again within one test, as a restart, to check what was stored. Private controls of the
 * settings window are reached by reflection through Get.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CuraEngine;
using MB.Controls;
using RepetierHost.model;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;
using Xunit;
using static Tests.HostFixture;

namespace Tests
{
    public class CuraEngineTests : IDisposable
    {
        Main main;
        /// <summary>
        /// The cast throws if the active slicer is not a CuraEngine instance, so this is only
        /// usable after Start has made CuraEngine active.
        /// </summary>
        CuraEngineInstance Instance => (CuraEngineInstance)main.slicerPanel.ActiveSlicer;
        Control Panel => Instance.Panel;
        /// <summary>
        /// A static of the plug-in that Dispose sets to null through ResetStatics, so it is read
        /// only while a host is running.
        /// </summary>
        CuraSettings Settings => global::CuraEngine.CuraEngine.settings;
        static string Folder => global::CuraEngine.CuraEngine.CurrentPrinterSettingsFolder;

        /// <summary>
        /// A static constructor runs once per test run, so the engine and its two definition files
        /// are copied beside the host only once for all these tests.
        /// </summary>
        static CuraEngineTests()
        {
            foreach (string f in new[] { "CuraEngine.exe", "definitions/fdmprinter.def.json", "definitions/fdmextruder.def.json" })
                BesideHost("plugins/CuraEngine/" + f);
        }

        /// <summary>
        /// Removes the stored slicer instances and the active-slicer choice left by earlier tests;
        /// the first test relies on this when it expects exactly one instance.
        /// </summary>
        public CuraEngineTests()
        {
            RegMemoryFolder.Root.Sub("slicers").DeleteThisFolder();
            RegMemoryFolder.Root.Sub("slicer").DeleteThisFolder();
        }

        /// <summary>
        /// With a printer name, the extruders argument is ignored and that existing printer is made
        /// active again, which is how a test restarts on the same printer.
        /// </summary>
        Main Start(int extruders = 1, string printer = null)
        {
            if (printer == null) NewPrinter(extruders); else RegMemoryFolder.Root.SetString("activePrinter", printer);
            main = HostFixture.Start(typeof(global::CuraEngine.CuraEngine).Assembly);
            main.ShowHostComponent("Slicer", true);
            return main;
        }

        /// <summary>
        /// Also called inside tests before a second Start; the named statics are nulled so the
        /// instance, panel, setup and settings of the closed window do not carry over.
        /// </summary>
        public void Dispose()
        {
            main?.Dispose();
            ResetStatics(typeof(CuraEngineInstance), "actInstance", "_panel", "_setup");
            ResetStatics(typeof(global::CuraEngine.CuraEngine), "settings", "FilamentListChanged", "PrintListChanged");
        }

        /// <summary>
        /// Type.GetField gives null for a name that does not exist, so a mistyped field name ends
        /// in a NullReferenceException here rather than a clear message.
        /// </summary>
        T Get<T>(string field) => (T)typeof(CuraSettings).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Settings);

        /// <summary>
        /// List entry 0 is the start code here: the print-profile test reads it back as startGCode,
        /// while entry 1 gives the default end code.
        /// </summary>
        void SaveStartCodeAndLayerHeight(string code, string layerHeight)
        {
            main.ShowHostComponent("CuraSettings", true);
            Get<TextBox>("textQualityLayerHeight").Text = layerHeight;
            Get<ListBox>("listGCodeSelector").SelectedIndex = 0;
            Get<TextBox>("textGCode").Text = code;
            Get<Button>("buttonSavePrint").PerformClick();
        }

        [Fact]
        public void TheFoundEngineGivesADefaultInstanceWhoseSetupStoresThePathAndWhichCanBeRemoved()
        {
            Start();
            Assert.Equal(new[] { "CuraEngine" }, main.slicerPanel.Instances.Select(i => i.Name));
            Find<TextBox>(Instance.Setup, "textExecutable").Text = "/opt/CuraEngine";
            // Typing into the setup box is enough to store the path; the test presses no save
            // button before reading the registry.
            Assert.Equal("/opt/CuraEngine", RegMemoryFolder.Root.Sub("slicers\\cura\\CuraEngine").GetString("executable", ""));
            main.slicerPanel.RemoveActive();
            Assert.Empty(main.slicerPanel.Instances);
            // Removing the instance also removes its registry folder under slicers\cura, not only
            // the entry in the panel.
            Assert.DoesNotContain("CuraEngine", RegMemoryFolder.Root.Sub("slicers\\cura").folders());
        }

        [Fact]
        public void TheStoredSlicerIsShownAtStartAfterAnEarlierRegisteredOne()
        {
            RegMemoryFolder.Root.Sub("slicer").SetString("active", "CuraEngine/CuraEngine");
            NewPrinter();
            // Slic3r is registered first, yet the stored "CuraEngine/CuraEngine" choice must
            // decide which slicer is active.
            main = HostFixture.Start(typeof(SlicerSlic3r.Slic3rPlugin).Assembly, typeof(global::CuraEngine.CuraEngine).Assembly);
            Assert.IsType<CuraEngineInstance>(main.slicerPanel.ActiveSlicer);
        }

        [Fact]
        public void PanelChoicesAreStoredPerPrinterAndItsButtonsOpenTheSettings()
        {
            string printer = NewPrinter(2);
            Start(printer: printer);
            // The panel has one filament combo per extruder, so NewPrinter(2) gives two.
            Assert.Equal(2, Find<TableLayoutPanel>(Panel, "tableFilaments").Controls.OfType<ComboBox>().Count());
            Find<ComboBox>(Panel, "comboAdhesion").SelectedIndex = 2;
            Find<ComboBox>(Panel, "comboSupport").SelectedIndex = 1;
            Find<ColorSlider>(Panel, "sliderInfillDensity").Value = 35;
            Find<ColorSlider>(Panel, "sliderSpeed").Value = 70;
            Find<CheckBox>(Panel, "checkCooling").Checked = false;
            Dispose();
            Start(printer: printer);
            // The expected values trace the choices made above: adhesion 2, support 1, infill 35,
            // speed 70, cooling off. The print profile, which was not touched, stays "Default".
            Assert.Equal(new object[] { 2, 1, 35.0, 70.0, false, "Default" },
                new object[] { Instance.adhesionType, Instance.supportType, Instance.fillDensity, Instance.speed, Instance.cooling, Instance.print });
            Assert.Equal(2, Find<ComboBox>(Panel, "comboAdhesion").SelectedIndex);
            Find<Button>(Panel, "buttonFilamentSettings").PerformClick();
            Assert.True(main.IsComponentVisible("CuraSettings"));
            // Tab 1 is the filament tab, the same tab the filament test selects to set
            // temperatures.
            Assert.Equal(1, Get<TabControl>("tabControl1").SelectedIndex);
        }

        [Fact]
        public void PrintProfilesSaveReadBackSaveAsExportImportAndDelete()
        {
            Start();
            SaveStartCodeAndLayerHeight("G28\n; my start", "0.25");
            CuraPrintSettings read = new CuraPrintSettings();
            read.Load(Path.Combine(Folder, "print", "Default.ini"));
            Assert.Equal(0.25, read.qualities[0].layerHeight);
            // The start code is stored with a closing newline added.
            Assert.Equal("G28\n; my start\n", read.startGCode);

            Get<Button>("buttonAddQuality").PerformClick();
            Get<TextBox>("textQualityName").Text = "coarse";
            Get<ComboBox>("comboDefaultQuality").SelectedIndex = 1;
            Answer(null, () => Get<Button>("buttonSavePrintAs").PerformClick(), "Fine");
            read.Load(Path.Combine(Folder, "print", "Fine.ini"));
            // The first quality keeps its name "0.2 mm" even though its layer height was set to
            // 0.25, so the name does not follow the value.
            Assert.Equal(new[] { "0.2 mm", "coarse" }, read.qualities.Select(q => q.name));
            // The default quality is stored as the chosen quality's signature, not its name.
            Assert.Equal(read.qualities[1].signature, read.defaultQuality);

            string export = Path.Combine(Path.GetTempPath(), "cura-" + Guid.NewGuid() + ".rcp");
            Get<SaveFileDialog>("saveFilePrint").FileName = export;
            Answer(null, () => Get<Button>("buttonExportPrint").PerformClick());
            Get<OpenFileDialog>("openFilePrint").FileName = export;
            Answer(null, () => Get<Button>("buttonImportPrint").PerformClick());
            // An imported profile is named after the file's name without its extension, so the
            // unique temporary name gives a new profile.
            string imported = Path.GetFileNameWithoutExtension(export);
            Assert.Contains(imported, Get<ComboBox>("comboPrint").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(2, global::CuraEngine.CuraEngine.PrintSettingsForPath(Path.Combine(Folder, "print", imported + ".ini")).NumQualities);

            Answer(null, () => Get<Button>("buttonDeletePrint").PerformClick());
            Assert.False(File.Exists(Path.Combine(Folder, "print", imported + ".ini")));
            Get<ListBox>("listGCodeSelector").SelectedIndex = 1;
            Get<Button>("buttonCreateDefault").PerformClick();
            Assert.StartsWith("; Default end code", Get<TextBox>("textGCode").Text);
        }

        [Fact]
        public void FilamentProfilesSaveAndSaveAs()
        {
            Start();
            main.ShowHostComponent("CuraSettings", true);
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            Get<TextBox>("textPrintTemperature").Text = "205";
            Get<Button>("buttonSave").PerformClick();
            Assert.Contains("printingTemperature = 205", File.ReadAllLines(Path.Combine(Folder, "filament", "Default.ini")));
            Get<TextBox>("textBedTemperature").Text = "80";
            // A name of only spaces must save nothing; Default.ini must not take the bed
            // temperature either.
            Answer(null, () => Get<Button>("buttonSaveAs").PerformClick(), "   ");
            Assert.DoesNotContain("bedTemperature = 80", File.ReadAllLines(Path.Combine(Folder, "filament", "Default.ini")));
            Answer(null, () => Get<Button>("buttonSaveAs").PerformClick(), "PETG");
            Assert.Contains("bedTemperature = 80", File.ReadAllLines(Path.Combine(Folder, "filament", "PETG.ini")));
            // The panel's single filament combo must come to list both Default and PETG; the test
            // waits for this with the message loop pumping rather than checking at once.
            Assert.True(WaitFor(() => Find<TableLayoutPanel>(Panel, "tableFilaments").Controls.OfType<ComboBox>().Single().Items.Count == 2, 5));
        }

        /// <summary>
        /// pgrep -x exits with 0 only when a process of exactly that name runs, so this needs a
        /// system with pgrep.
        /// </summary>
        static bool EngineRuns()
        {
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pgrep", "-x CuraEngine") { UseShellExecute = false }))
            {
                p.WaitForExit();
                return p.ExitCode == 0;
            }
        }

        [Fact]
        public void SliceCubeGivesGCodeWithTheProfilesLayerHeightAndStartCodeAndCanBeKilled()
        {
            Start();
            SaveStartCodeAndLayerHeight("G28 ; my start\n{IF_EXT0}M109 S{TEMP0}", "0.25");
            string gcode = SliceCube(main);
            Assert.Contains(";Layer height: 0.25", gcode);
            Assert.Contains("G28 ; my start\nM109 S210\n", gcode);
            // Layer height 0.25 mm is written to cura.ini as 250, that is 0.25 × 1000.
            Assert.Contains("layerThickness = 250", File.ReadAllLines(Path.Combine(main.WorkingDirectory, "cura.ini")));

            string slow = Path.Combine(main.WorkingDirectory, "slow");
            // A fake engine named CuraEngine: it prints three progress lines, then sleeps so that
            // the slice is still running when it is killed.
            WriteScript(slow, "CuraEngine", "echo Progress:inset:1:0\necho Progress:inset:1:x\necho Progress:inset:1:2\nsleep 60");
            main.editor.setContent("");
            // Putting the script's folder first on PATH during the click makes the started
            // CuraEngine the script, which EngineRuns then confirms.
            WithPath(slow + ":" + Environment.GetEnvironmentVariable("PATH"), () =>
            {
                main.slicerPanel.buttonSlice.PerformClick();
                Assert.True(WaitFor(EngineRuns, 20));
            });
            // A progress line with a total of 0 or none sets no progress; the next one still does.
            Assert.True(WaitFor(() => Find<ProgressBar>(Panel, "progressSlicing").Value == 25, 20));
            Find<Button>(main.slicerPanel, "buttonKill").PerformClick();
            Assert.True(main.slicerPanel.buttonSlice.Enabled);
            Assert.True(WaitFor(() => !EngineRuns(), 5));
            // WaitFor giving false means the editor stayed empty for 5 seconds, so a killed slice
            // delivers no G-code.
            Assert.False(WaitFor(() => main.editor.getContent().Length > 0, 5));
        }

        [Fact]
        public void ThePostprocessorPutsTheActiveExtrudersTemperatureForTemp()
        {
            Start(2);
            SaveStartCodeAndLayerHeight("M109 S{TEMP}", "0.2");
            new CuraFilamentSettings { printingTemperature = 240 }.Save(Path.Combine(Folder, "filament", "PETG.ini"));
            // A.ini is written but never chosen, so its 230 °C must not show up in the result.
            new CuraFilamentSettings { printingTemperature = 230 }.Save(Path.Combine(Folder, "filament", "A.ini"));
            Instance.filaments = new List<string> { "", "PETG" };
            main.printer.ExtruderDefinitions[1].TemperatureOffset = -5;
            // Replaces the postprocessor queue with only the CuraEngine postprocessor, so no other
            // step changes the text.
            main.slicerPanel.SetGCodePostprocessorQueue(new List<IGCodePostprocessor> { new CuraEnginePostprocessor() });
            string file = Path.Combine(main.WorkingDirectory, "post.gcode");
            // Trace: before T1 the active extruder is 0 with Default (210), so {TEMP+5} is 215.
            // After T1 it is PETG, 240 minus the offset of 5, so 235, and {TEMP-10} is 225. The
            // unknown {OTHER} is left as it is.
            File.WriteAllText(file, "M109 S{TEMP+5}\nT1\nM104 S{TEMP}\nG1 X1 ; {TEMP-10} {OTHER}\n");
            main.SlicingFinished(file);
            // An empty filament name is filament/Default.ini (210 °C) to the postprocessor as to the slice.
            Assert.Equal("M109 S215\nT1\nM104 S235\nG1 X1 ; 225 {OTHER}\n", main.editor.getContent());
        }

        [Fact]
        public void ParseGCodeFillsPlaceholdersAndKeepsConditionalLinesOfTheHeatedBedAndUsedExtruders()
        {
            Start(2);
            main.LoadModel(Path.Combine(RepoRoot, "tests/data/cube.stl"));
            CuraPrintSettings print = new CuraPrintSettings();
            List<CuraFilamentSettings> filaments = new List<CuraFilamentSettings> { new CuraFilamentSettings(), null };
            string code = "{IF_BED}M190 S{BED}\n{IF_EXT0}M104 T0 S{TEMP0}\n{IF_EXT1}M104 T1 S{TEMP1}\nG1 Z5 F{Z_TRAVEL_SPEED} ; {TEMP0+5} {X}";
            // With bed temperature 0 the {IF_BED} line is dropped, and so is {IF_EXT1}, where
            // extruder 1 has a null filament entry. TEMP0 is the default 210, so {TEMP0+5} is 215,
            // while the unknown {X} stays. Removing \r makes the check independent of line
            // endings.
            Assert.Equal("M104 T0 S210\nG1 Z5 F100 ; 215 {X}\n", Instance.ParseGCode(code, filaments, 0, print).Replace("\r", ""));
            // The same code with bed temperature 60 keeps the bed line and fills {BED}.
            Assert.StartsWith("M190 S60\n", Instance.ParseGCode(code, filaments, 60, print).Replace("\r", ""));
        }

        [Fact]
        public void ChoosingAPrintProfileInThePanelTakesItsDefaultQuality()
        {
            Start();
            CuraPrintSettings fine = new CuraPrintSettings();
            fine.qualities.Add(new CuraPrintSettings.QualitySetting());
            fine.qualities.Add(new CuraPrintSettings.QualitySetting { name = "fine", signature = "fine-sig" });
            fine.defaultQuality = "fine-sig";
            fine.Save(Path.Combine(Folder, "print", "Fine.ini"));
            ComboBox combo = Find<ComboBox>(Panel, "comboPrint");
            // The combo must list Default and the newly saved Fine before Fine can be selected.
            Assert.True(WaitFor(() => combo.Items.Count == 2, 5));
            combo.SelectedItem = combo.Items.Cast<object>().First(o => o.ToString() == "Fine");
            // Selecting a profile sets the instance's quality to that profile's default signature,
            // and the quality combo shows the matching name.
            Assert.Equal("fine-sig", Instance.quality);
            Assert.Equal("fine", Find<ComboBox>(Panel, "comboQuality").SelectedItem.ToString());
        }

        [Fact]
        public void AnEngineThatFailsToStartOrIsNotFoundLeavesTheSlicingStateSoTheNextSliceRuns()
        {
            Start();
            main.LoadModel(Path.Combine(RepoRoot, "tests/data/cube.stl"));
            string beside = Path.Combine(Application.StartupPath, "plugins/CuraEngine/CuraEngine.exe");
            // The engine beside the host is moved away, the executable is emptied and PATH is
            // emptied, so no engine can be found; finally puts the file back for later tests.
            File.Move(beside, beside + ".away");
            Instance.executable = "";
            try { WithPath("", () => Answer("OK", () => main.slicerPanel.buttonSlice.PerformClick())); }
            finally { File.Move(beside + ".away", beside); }
            Assert.True(main.slicerPanel.buttonSlice.Enabled);
            // An existing file that is not a program: the start fails in a different way from a
            // missing engine, and the slice button must still come back on.
            Instance.executable = Path.Combine(RepoRoot, "tests/data/cube.stl");
            main.slicerPanel.buttonSlice.PerformClick();
            Assert.True(main.slicerPanel.buttonSlice.Enabled);
            bool again = false;
            // Answer accepts any dialog PrepareSlicing opens; returning true shows that no slice
            // is still marked as running.
            Answer(null, () => again = Instance.PrepareSlicing());
            Assert.True(again);
        }
    }
}
