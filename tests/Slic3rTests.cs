/*
 * Drives the Slic3r slicer plug-in inside a started host, then checks registry values, profile
 * lists, sliced G-code and exported files. The constructor clears the slicer registry folders and
 * writes profile files into a temporary config folder. Start points the instance at that folder
 * before the host loads. Dispose closes the host and clears the instance's statics, so the next
 * Start builds new controls. Restart depends on the in-memory registry keeping its values across
 * Dispose, which is how choices are shown to persist.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RepetierHost.model;
using RepetierHostExtender.geom;
using RepetierHostExtender.utils;
using SlicerSlic3r;
using Xunit;
using static Tests.HostFixture;

namespace Tests
{
    public class Slic3rTests : IDisposable
    {
        Main main;
        /// <summary>
        /// A unique temporary folder per test instance, so profile files written by one test never
        /// show up in another's lists.
        /// </summary>
        readonly string config = Path.Combine(Path.GetTempPath(), "slic3r-" + Guid.NewGuid());
        /// <summary>
        /// Only valid once Start has run, and only while the active slicer is a Slic3r instance;
        /// otherwise the cast throws.
        /// </summary>
        Slic3rInstance Instance => (Slic3rInstance)main.slicerPanel.ActiveSlicer;
        Control Panel => Instance.Panel;

        public Slic3rTests()
        {
            // Removing both folders means no stored instance or earlier choice leaks into the
            // test; only the profiles written below are visible.
            RegMemoryFolder.Root.Sub("slicers").DeleteThisFolder();
            RegMemoryFolder.Root.Sub("slicer").DeleteThisFolder();
            Write("printer/p1.ini", "nozzle_diameter = 0.4\nbed_shape = 0x0,200x0,200x200,0x200");
            Write("printer/p2.ini", "nozzle_diameter = 0.4");
            Write("print/coarse.ini", "layer_height = 0.3\nfill_density = 15%\nfill_pattern = cubic");
            // This profile lists only p2 and p3 as compatible, so it appears for p2 but not for
            // p1, which the profile-list test checks.
            Write("print/fine.ini", "layer_height = 0.1\ncompatible_printers = \"p2\";\"p3\"");
            Write("filament/pla.ini", "temperature = 205");
        }

        void Write(string file, string text) => WriteFile(config, file, text);

        /// <summary>
        /// With no printer name a fresh printer is created; with a name that printer becomes active
        /// again, which keeps its per-printer settings.
        /// </summary>
        Main Start(string printer = null)
        {
            if (printer == null) NewPrinter(); else RegMemoryFolder.Root.SetString("activePrinter", printer);
            // Written before the host starts so the instance reads this config folder when it is
            // created.
            RegMemoryFolder.Root.Sub("slicers\\slic3r\\Slic3r").SetString("configDir", config);
            main = HostFixture.Start(typeof(Slic3rPlugin).Assembly);
            main.ShowHostComponent("Slicer", true);
            return main;
        }

        void Restart()
        {
            // Read before Dispose because main is unusable afterwards.
            string printer = main.printer.settings.Name;
            Dispose();
            Start(printer);
        }

        public void Dispose()
        {
            main?.Dispose();
            // These statics hold the active instance and its panel and setup controls, which would
            // otherwise outlive the disposed host.
            ResetStatics(typeof(Slic3rInstance), "actInstance", "_panel", "_setup");
        }

        /// <summary>
        /// Returns the combo's items in their displayed order, so assertions on this array also
        /// check ordering.
        /// </summary>
        string[] Items(string combo) => Find<ComboBox>(Panel, combo).Items.Cast<string>().ToArray();

        [Fact]
        public void InstancesComeFromStoredFoldersOrTheFoundExecutableAndCanBeRemoved()
        {
            NewPrinter();
            main = HostFixture.Start(typeof(Slic3rPlugin).Assembly);
            // With no stored instance folders the host still offers exactly one instance, named
            // Slic3r.
            Assert.Equal(new[] { "Slic3r" }, main.slicerPanel.Instances.Select(i => i.Name));
            main.slicerPanel.RemoveActive();
            // Firing a printer change after removal checks that the removed instance is not
            // written back to the registry.
            main.FirePrinterChanged(true);
            Assert.Empty(RegMemoryFolder.Root.Sub("slicers\\slic3r").folders());
            Dispose();

            RegMemoryFolder.Root.Sub("slicers").DeleteThisFolder();
            // Two stored folders pointing at the same config folder must give two instances named
            // after the folders.
            RegMemoryFolder.Root.Sub("slicers\\slic3r\\First").SetString("configDir", config);
            RegMemoryFolder.Root.Sub("slicers\\slic3r\\Second").SetString("configDir", config);
            main = HostFixture.Start(typeof(Slic3rPlugin).Assembly);
            // Sorted because the order in which the instances are listed is not asserted.
            Assert.Equal(new[] { "First", "Second" }, main.slicerPanel.Instances.Select(i => i.Name).OrderBy(n => n));
            string removed = Instance.Name;
            main.slicerPanel.RemoveActive();
            Assert.DoesNotContain(removed, main.slicerPanel.Instances.Select(i => i.Name));
            Assert.DoesNotContain(removed, RegMemoryFolder.Root.Sub("slicers\\slic3r").folders());
        }

        [Fact]
        public void SetupPageStoresEachChange()
        {
            Start();
            Control setup = Instance.Setup;
            // Each control change must reach the registry at once, with no save step, which the
            // reads below check.
            Find<TextBox>(setup, "textExecutable").Text = "/usr/bin/slic3r";
            Find<NumericUpDown>(setup, "numericVersion").Value = 2;
            Find<CheckBox>(setup, "checkShowPlater").Checked = true;
            RegMemoryFolder reg = RegMemoryFolder.Root.Sub("slicers\\slic3r\\Slic3r");
            Assert.Equal("/usr/bin/slic3r", reg.GetString("executable", ""));
            Assert.Equal(2, reg.GetInt("version", 0));
            Assert.True(reg.GetBool("showPlater", false));
            Assert.Equal(config, reg.GetString("configDir", ""));
        }

        [Fact]
        public void ProfileListsFollowCompatiblePrintersAndChoicesComeBackAfterRestart()
        {
            Start();
            // Without an explicit selection p1 is used, and fine is hidden because it is not
            // compatible with p1.
            Assert.Equal(new[] { "p1", "p2" }, Items("comboSlic3rPrinterSettings"));
            Assert.Equal(new[] { "coarse" }, Items("comboSlic3rPrintSettings"));
            // The extruder table holds one filament combo for the single extruder of a new
            // printer.
            Assert.Equal(new[] { "pla" }, Find<TableLayoutPanel>(Panel, "tableExtruder").Controls.OfType<ComboBox>().Single().Items.Cast<string>());

            Find<ComboBox>(Panel, "comboSlic3rPrinterSettings").SelectedItem = "p2";
            // Switching to p2 refills the print list, which now includes fine.
            Assert.Equal(new[] { "coarse", "fine" }, Items("comboSlic3rPrintSettings").OrderBy(n => n));
            Find<ComboBox>(Panel, "comboSlic3rPrintSettings").SelectedItem = "fine";

            // The same printer is restarted so the stored printer, print and filament choices must
            // be restored from the registry.
            Restart();
            Assert.Equal("p2", Find<ComboBox>(Panel, "comboSlic3rPrinterSettings").SelectedItem);
            Assert.Equal("fine", Find<ComboBox>(Panel, "comboSlic3rPrintSettings").SelectedItem);
            Assert.Equal("pla", Instance.filaments[0]);
        }

        [Fact]
        public void SliceCubeGivesGCodeWithTheProfilesLayerHeight()
        {
            Start();
            string gcode = SliceCube(main);
            Assert.Contains("; layer_height = 0.3", gcode);
            // A layer position in the G-code that shows the coarse profile's 0.3 mm layer height
            // was actually used.
            Assert.Contains("G1 Z0.650", gcode);
            // Slicing also sets the editor's suggested save name after the loaded composition.
            Assert.Contains("composition.gcode", main.editor.PreferredSaveName);
        }

        [Fact]
        public void OverridesCopiedFromPrintSettingsReachTheCommandLine()
        {
            Start();
            Find<TextBox>(Instance.Setup, "textExecutable").Text = "/usr/bin/slic3r";
            Find<NumericUpDown>(Instance.Setup, "numericVersion").Value = 4;
            Find<CheckBox>(Panel, "checkOverwrite").Checked = true;
            // After the reads, the override fields must hold the coarse profile's values: layer
            // height 0.3 and infill density 15.
            Find<Button>(Panel, "buttonReadPrint").PerformClick();
            Find<Button>(Panel, "buttonReadPrint").PerformClick();
            Assert.Equal("0.3", Find<TextFloat>(Panel, "textLayerHeight").Text);
            Assert.Equal(15, Find<MB.Controls.ColorSlider>(Panel, "sliderInfillDensity").Value);

            // Changing overrides after the read must win over the profile: 0.25 replaces 0.3 and
            // support is turned on, while fill_pattern still comes from the profile.
            Find<TextFloat>(Panel, "textLayerHeight").Text = "0.25";
            Find<CheckBox>(Panel, "checkSupport").Checked = true;
            string gcode = SliceCube(main);
            Assert.Contains("; layer_height = 0.25", gcode);
            Assert.Contains("; support_material = 1", gcode);
            Assert.Contains("; fill_pattern = cubic", gcode);
        }

        [Fact]
        public void ConfigureRunsSlic3rAndReadsTheListsAgainWhenItCloses()
        {
            Start();
            // A script that exits at once stands in for the configuration program, so closing it
            // happens right after the click.
            Instance.executable = WriteScript(config, "fake-slic3r", "exit 0");
            // Written before the click so the list can only contain added if it is read again
            // after the program exits.
            Write("print/added.ini", "layer_height = 0.2");
            Find<Button>(Panel, "buttonSlic3rConfigure").PerformClick();
            // Polls until the reread list shows the new profile or the wait gives up.
            Assert.True(WaitFor(() => Items("comboSlic3rPrintSettings").Contains("added"), 20));
        }

        [Fact]
        public void WithoutExecutableTheSliceEndsAndThePanelLeavesItsSlicingState()
        {
            Start();
            main.LoadModel(Path.Combine(RepoRoot, "tests/data/cube.stl"));
            // With an empty search path no slicer executable can be found; the click runs while
            // the dialog it raises is answered with OK.
            WithPath("", () => Answer("OK", () => main.slicerPanel.buttonSlice.PerformClick()));
            // After the failed slice the button is enabled again and the data panel is shown,
            // meaning the panel left its slicing state.
            Assert.True(main.slicerPanel.buttonSlice.Enabled);
            Assert.True(Find<Panel>(Panel, "panelData").Visible);
        }

        [Fact]
        public void IniFileReadsSectionsMergesExtrudersAndWritesFlatFiles()
        {
            // The section header [print:x] puts fill into its own section rather than the top
            // level, and the comment line is skipped.
            Write("a.ini", "# comment\nlayer_height = 0.2\ntemperature = 200\n[print:x]\nfill = 20%");
            Write("b.ini", "temperature = 210\nbed = 60");
            IniFile a = new IniFile(), b = new IniFile();
            a.Read(Path.Combine(config, "a.ini"), 0);
            b.Read(Path.Combine(config, "b.ini"), 1);
            Assert.Equal("20%", a.sections["print:x"].entries["fill"]);
            Assert.Null(a.GetValue("missing"));
            // Merging b's file adds its values per extruder, giving a comma list for temperature:
            // 200,200,210 here.
            a.Merge(b, 2);
            Assert.Equal("200,200,210", a.GetValue("temperature"));
            // Adding with -1 followed by Flatten leaves temperature as 210 in the written file,
            // and moves fill from its section to the top level.
            a.Add(b, -1);
            a.Flatten();
            a.RemoveKey("bed");
            a.Write(Path.Combine(config, "out.ini"), true);
            Assert.Equal(new[] { "layer_height = 0.2", "temperature = 210", "fill = 20%" }, File.ReadAllLines(Path.Combine(config, "out.ini")));
            // A quoted part keeps its separator, and a trailing separator yields a final empty
            // string.
            Assert.Equal(new[] { "A;B", "C", "" }, IniFile.SplitString("\"A;B\";C;", ';'));
        }

        /// <summary>
        /// Metadata with a fixed key and a fixed string, so the export test can find 1;2 in the AMF
        /// output.
        /// </summary>
        class Meta : IModelMetadata
        {
            public string Key => "slic3r.test";
            public IModelMetadata CreateFromString(string data) => this;
            public string ConvertToString() => "1;2";
        }

        [Fact]
        public void ExportWritesAnObjectPerModelOrAVolumePerModelOrAnStlPerExtruder()
        {
            // Two extruders, so the second model can be put on extruder index 1 and per-extruder
            // STL export yields two files.
            NewPrinter(2);
            main = HostFixture.Start();
            string stl = Path.Combine(RepoRoot, "tests/data/cube.stl");
            main.LoadModel(stl);
            main.LoadModel(stl);
            main.scene.models[1].extruder = 1;
            main.scene.models[1].meta["slic3r.test"] = new Meta();
            XElement amf = XElement.Load(main.scene.Export("amfSlic3r", config)[0]);
            Assert.Equal(2, amf.Elements("object").Count());
            Assert.Equal("1;2", amf.Elements("object").Last().Element("metadata").Value);
            // Each cube in the file has 8 vertices.
            Assert.Equal(8, amf.Elements("object").First().Descendants("vertex").Count());
            amf = XElement.Load(main.scene.Export("amfSlic3r2", config)[0]);
            // The second AMF format puts both models into one object as two volumes of 12
            // triangles each.
            Assert.Equal(new[] { 12, 12 }, amf.Element("object").Descendants("volume").Select(v => v.Elements("triangle").Count()));
            // The second volume refers to vertices 8 to 15, which follow the first cube's eight,
            // so the last triangle's v3 is 15.
            Assert.Equal("15", amf.Descendants("triangle").Last().Element("v3").Value);
            string[] stls = main.scene.Export("stls", config);
            Assert.Equal(new[] { "composition1.stl", "composition2.stl" }, stls.Select(Path.GetFileName));
            // A binary STL is an 80-byte header, a 4-byte triangle count and 50 bytes per
            // triangle: 84 + 50 * 12 = 684 bytes for one cube.
            Assert.Equal(84 + 50 * 12, new FileInfo(stls[1]).Length);
            // Only the two extruders that carry models are marked as used.
            Assert.Equal(new[] { true, true, false }, main.scene.UsedExtruders().Take(3));
        }
    }
}
