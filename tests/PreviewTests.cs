/*
 * Exercises the BrisaRo preview plug-in: G-code statistics, printing on the simulated printer,
 * saving, visualisation settings and installing factory presets from data/host.zip. Start makes a
 * temporary folder and a two-extruder printer, loads the plug-in, finds the Preview control, shows
 * it and loads the fixed G-code. Dispose closes the host, clears Custom.values and deletes
 * host.zip, so one test's custom values and archive do not reach the next. The preset test calls
 * Dispose and Start several times itself to act as host restarts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrisaRo.view;
using BrisaRo.view.utils;
using Ionic.Zip;
using RepetierHost.model;
using RepetierHostExtender.basic;
using Xunit;
using static Tests.HostFixture;

namespace Tests
{
    public class PreviewTests : IDisposable
    {
        Main main;
        Preview preview;
        readonly string dir = Path.Combine(Path.GetTempPath(), "preview-" + Guid.NewGuid());
        /// <summary>
        /// Thirteen lines in two layers (Z 0.3 and 0.6), with absolute extrusion (M82), a tool
        /// change to T1 and back, and one retract on T1.
        /// </summary>
        const string GCode = "M82\nG92 E0\nG1 Z0.3 F600\nG1 X10 Y0 E5 F1200 ; first layer\nT1\nG92 E0\nG1 X20 E3 F2400\nG1 E1 ; retract\nG1 E3\nG1 X30 E7\nT0\nG1 Z0.6\nG1 X40 E9 F600\n";
        SimulatedPrinter Device => (SimulatedPrinter)main.connection.connector;

        Main Start()
        {
            Directory.CreateDirectory(dir);
            NewPrinter(2);
            main = HostFixture.Start(typeof(BrisaRoviewPlugin).Assembly);
            preview = main.Controls.Find("Preview", true).OfType<Preview>().First();
            main.ShowHostComponent("Preview", true);
            main.editor.setContent(GCode);
            return main;
        }

        public void Dispose()
        {
            main?.Dispose();
            Custom.values.Clear();
            File.Delete(Path.Combine(Application.StartupPath, "data", "host.zip"));
        }

        T Get<T>(string name) where T : Control => Find<T>(preview, name);

        [Fact]
        public void StatisticsShowLinesFilamentPerExtruderAndLayers()
        {
            Start();
            Assert.Equal("13", Get<Label>("labelStatLinesValue").Text);
            Assert.Equal("2", Get<Label>("labelStatLayerCountValue").Text);
            // Trace: extruder 0 goes to E5, then after T0 on to E9, so 9 mm. Extruder 1 restarts
            // at 0 and reaches 7, and the retract from 3 to 1 and back is not counted twice, so 7
            // mm; the total is 16.
            Assert.Equal(new[] { "9 mm", "7 mm" }, preview.usageLines.Select(l => l.value.Text));
            Assert.Equal("Extruder 2", preview.usageLines[1].title.Text);
            Assert.Equal("16 mm", Get<Label>("labelStatFilamentNeededValue").Text);
            main.editor.setContent("G1 Z0.2 E1\n");
            // Setting new editor content updates the statistics at once.
            Assert.Equal("1", Get<Label>("labelStatLinesValue").Text);
        }

        [Fact]
        public void PrintRunsTheJobOnTheSimulatedPrinterWithTheButtonOffMeanwhile()
        {
            Start();
            // The print button stays off until a printer is connected.
            Assert.False(Get<Button>("buttonDirectPrint").Enabled);
            Device.Connect();
            Assert.True(Get<Button>("buttonDirectPrint").Enabled);
            Assert.False(Get<Button>("buttonSaveToServer").Visible);
            Get<Button>("buttonDirectPrint").PerformClick();
            Assert.True(Device.IsJobRunning());
            Assert.False(Get<Button>("buttonDirectPrint").Enabled);
            Assert.True(WaitFor(() => !Device.IsJobRunning(), 10));
            Assert.True(Get<Button>("buttonDirectPrint").Enabled);
            Assert.Equal("G1 X40 E9 F600", Device.received.Last());
            Assert.Contains("G1 X10 Y0 E5 F1200", Device.received);
        }

        [Fact]
        public void SaveToFileAndForSDPrintAndEditGCode()
        {
            Start();
            main.LastSaveGCodeFolder = dir;
            main.editor.PreferredSaveName = "cube.gcode";
            main.saveJobDialog.InitialDirectory = dir;
            Answer(null, () => Get<Button>("buttonSaveToFile").PerformClick());
            // Answer accepts the save dialog, which already points at the temporary folder with
            // the preferred name; the file must equal the G-code exactly.
            Assert.Equal(GCode, File.ReadAllText(Path.Combine(dir, "cube.gcode")));

            Device.Connect();
            Answer(null, () => Get<Button>("buttonSaveForSDPrint").PerformClick(), "cube.gco");
            Assert.Equal(13, Device.sdCard["cube.gco"].Count);
            Assert.Equal("G1 X10 Y0 E5 F1200", Device.sdCard["cube.gco"][3]);

            Get<Button>("buttonEditGCode").PerformClick();
            Assert.True(main.IsComponentVisible("GCodeEditor"));
        }

        [Fact]
        public void VisualisationSettingsReachTheEditor()
        {
            Start();
            bool updated = false;
            main.RegisterNamedEvent("core:gcodePreviewUpdated", (n, o) => updated = true);
            Get<CheckBox>("checkVisShowTravelMoves").Checked = true;
            // A new ThreeDSettings sees the change, so the checkbox is stored, not only shown.
            Assert.True(new ThreeDSettings().ShowTravelMoves);
            Get<RadioButton>("radioVisShowLayerRange").PerformClick();
            Assert.Equal(2, main.editor.ShowMode);
            Get<NumericUpDown>("numericVisLastLayer").Value = 2;
            Get<MB.Controls.ColorSlider>("sliderVisFirstLayer").Value = 1;
            Assert.Equal(2, main.editor.ShowMaxLayer);
            Assert.Equal(1, main.editor.ShowMinLayer);
            // Moving the first-layer slider also updates its number box.
            Assert.Equal(1, Get<NumericUpDown>("numericVisFirstLayer").Value);
            Get<RadioButton>("radioColorSpeed").PerformClick();
            Assert.Equal(GCodeVisualizationMode.Speed, main.editor.VisualizationMode);
            Assert.True(Get<Panel>("panelSpeedscale").Visible);
            // The slowest feed, F600 mm/min, is 10 mm/s.
            Assert.Equal(10f, main.jobVisual.minSpeed);
            main.editor.setContent(GCode + "G1 X0 E10 F3000\n");
            Assert.True(updated);
            // Adding a move at F3000 (50 mm/s) gives a step of (50 − 10) / 11 ≈ 3.636.
            Assert.Equal(40f / 11, main.jobVisual.speedStep, 3);
        }

        /// <summary>
        /// Writes the archive the host reads at start: a registry export and one preset file under
        /// the work folder.
        /// </summary>
        void WriteZip(string registryXml)
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "data"));
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("host/registry.xml", registryXml);
                zip.AddEntry("host/Workdir/presets/p.txt", "new");
                zip.Save(Path.Combine(Application.StartupPath, "data", "host.zip"));
            }
        }

        [Fact]
        public void FactoryPresetsInstallFirstKeepExistingWhenAskedAndSkipWhenUpToDate()
        {
            string work = Path.Combine(dir, "work");
            RegMemoryFolder.Root.SetString("workdir", work);
            RegMemoryFolder.BaseKey.DeleteValue("installedDataVersion", false);
            WriteZip("<r><folder name=\"factory\"><value name=\"a\" type=\"string\">{WORK_DIR}/x</value><value name=\"n\" type=\"dword\">5</value></folder></r>");
            Custom.values["useHostDataFile"] = "1";
            Custom.values["dataVersion"] = "3";
            // No installed data version and data version 3: the data installs without a question,
            // {WORK_DIR} becomes the work folder and the preset file is copied.
            Start();
            Assert.Equal(3, Custom.InstalledDataVersion);
            Assert.Equal(work + "/x", RegMemoryFolder.Root.Sub("factory").GetString("a", null));
            Assert.Equal("new", File.ReadAllText(Path.Combine(work, "presets", "p.txt")));
            Dispose();

            File.WriteAllText(Path.Combine(work, "presets", "p.txt"), "mine");
            RegMemoryFolder.Root.Sub("factory").SetString("a", "mine");
            Custom.InstalledDataVersion = 2;
            WriteZip("<r><folder name=\"factory\"><value name=\"a\" type=\"string\">new</value><value name=\"b\" type=\"string\">added</value></folder></r>");
            Custom.values["useHostDataFile"] = "1";
            Custom.values["dataVersion"] = "3";
            // Installed version 2 is below 3, so a dialog asks; after buttonInstall is clicked,
            // the existing value "a" and the edited preset stay, while the new value "b" is added.
            Answer("buttonInstall", () => Start());
            Assert.Equal("mine", RegMemoryFolder.Root.Sub("factory").GetString("a", null));
            Assert.Equal("added", RegMemoryFolder.Root.Sub("factory").GetString("b", null));
            Assert.Equal("mine", File.ReadAllText(Path.Combine(work, "presets", "p.txt")));
            Assert.Equal(3, Custom.InstalledDataVersion);
            Dispose();

            RegMemoryFolder.Root.Sub("factory").DeleteThisFolder();
            WriteZip("<r><folder name=\"factory\"><value name=\"a\" type=\"string\">new</value></folder></r>");
            Custom.values["useHostDataFile"] = "1";
            Custom.values["dataVersion"] = "3";
            // The installed version is already 3, so nothing is imported even though the factory
            // folder was deleted.
            Start();
            Assert.Null(RegMemoryFolder.Root.Sub("factory").GetString("a", null));
        }

        [Fact]
        public void ImportRegistryLevelsKeepPortSkipPrivacyAndFillPlaceholders()
        {
            PresetManager.InstallDir = "/inst";
            PresetManager.Workdir = "/work";
            RegMemoryFolder reg = RegMemoryFolder.Root.Sub("import");
            reg.DeleteThisFolder();
            reg.SetString("port", "old");
            reg.SetString("keep", "old");
            string xml = "<r><folder name=\"import\"><value name=\"port\" type=\"string\">new</value><value name=\"keep\" type=\"string\">new</value>"
                + "<value name=\"privacy_policy_accepted\" type=\"string\">1</value><value name=\"path\" type=\"string\">{INSTALL_DIR}|{WORK_DIR}</value>"
                + "<folder name=\"sub\"/><value name=\"count\" type=\"dword\">7</value></folder></r>";
            WriteZip(xml);
            using (ZipFile zip = ZipFile.Read(Path.Combine(Application.StartupPath, "data", "host.zip")))
            {
                // At level 1 an existing value ("keep") is not overwritten, placeholders are
                // filled, and a dword value is written as a registry number, 7.
                PresetManager.ImportRegistry(zip["host/registry.xml"], 1);
                Assert.Equal("old", reg.GetString("keep", null));
                Assert.Equal("/inst|/work", reg.GetString("path", null));
                Assert.Equal(7, RegMemoryFolder.BaseKey.OpenSubKey("import").GetValue("count"));
                // At level 2 existing values are overwritten, except port. privacy_policy_accepted
                // is never imported, and an empty folder is still created.
                PresetManager.ImportRegistry(zip["host/registry.xml"], 2);
            }
            Assert.Equal("new", reg.GetString("keep", null));
            Assert.Equal("old", reg.GetString("port", null));
            Assert.Null(reg.GetString("privacy_policy_accepted", null));
            Assert.Contains("sub", reg.folders());
        }
    }
}
