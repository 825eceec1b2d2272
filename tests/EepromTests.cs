/*
 * Opens the Marlin EEPROM form of the RRFirmwares plug-in against the host's simulated printer and
 * checks what it reads, shows and sends. The constructor copies the EEPROM definition file beside
 * the host and wipes the simulated printer's stored state, so the printer reports its factory
 * values. It then starts the host, clicks the toolbar's EEPROM button and takes the last
 * EEPROMMarlin2Form opened. Tests record how many commands the printer has received, act, and then
 * compare only the commands after that count. Dispose closes the form before the host.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RepetierHost.model;
using RepetierHostExtender.interfaces;
using RRFirmwares;
using RRFirmwares.eeprom;
using Xunit;
using static Tests.HostFixture;

namespace Tests
{
    public class EepromTests : System.IDisposable
    {
        readonly Main main;
        readonly EEPROMMarlin2Form form;
        SimulatedPrinter Device => (SimulatedPrinter)main.connection.connector;

        public EepromTests()
        {
            BesideHost("plugins/RRFirmwares/marlineeprom.xml");
            // Each test starts with the simulated printer's factory settings.
            RegMemoryFolder.Root.Sub("simulatedPrinter").DeleteThisFolder();
            main = Start(typeof(RRFirmwaresPlugin).Assembly);
            main.GetToolstrip().Items["eepromButton"].PerformClick();
            form = Application.OpenForms.OfType<EEPROMMarlin2Form>().Last();
        }

        public void Dispose()
        {
            form.Close();
            main.Dispose();
        }

        void Click(string button) => Find<Button>(form, button).PerformClick();
        /// <summary>
        /// First throws if no row has that description in column 0, so a renamed entry fails here.
        /// </summary>
        string Value(string description) => (string)form.grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == description).Cells[1].Value;

        /// <summary>
        /// Edits through the grid's editing control, as typing does, instead of setting the cell's
        /// value directly.
        /// </summary>
        void Edit(string description, string value)
        {
            DataGridViewRow row = form.grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == description);
            form.grid.CurrentCell = row.Cells[1];
            form.grid.BeginEdit(true);
            form.grid.EditingControl.Text = value;
            form.grid.EndEdit();
        }

        [Fact]
        public void ReadShowsEveryValueThePrinterReports()
        {
            Device.Connect();
            Click("Read");
            Assert.Contains("M503", Device.received);
            // Seventeen rows, the same count as the lines that the export test writes.
            Assert.Equal(17, form.grid.Rows.Count);
            Assert.Equal("80.00", Value("Steps per mm X"));
            Assert.Equal("93.00", Value("Steps per mm extruder"));
            Assert.Equal("114.00", Value("Hotend PID D"));
            Assert.Equal("mm/s", form.grid.Rows[4].Cells[2].Value);
        }

        [Fact]
        public void WriteSendsOnlyChangedValuesThenM500AndReadShowsThem()
        {
            Device.Connect();
            Click("Read");
            int sent = Device.received.Count;
            Click("Write to EEPROM");
            // With nothing changed, Write sends only M500.
            Assert.Equal(new[] { "M500" }, Device.received.Skip(sent));

            Edit("Steps per mm X", "81.5");
            Edit("Hotend PID P", "20.1");
            sent = Device.received.Count;
            Click("Write to EEPROM");
            // Only the two edited values are sent, in grid order, then M500.
            Assert.Equal(new[] { "M92 X81.5", "M301 P20.1", "M500" }, Device.received.Skip(sent));
            Click("Read");
            // The written value shows as typed, "81.5", while the unchanged Y keeps its reported
            // form "80.00".
            Assert.Equal("81.5", Value("Steps per mm X"));
            Assert.Equal("80.00", Value("Steps per mm Y"));
            Assert.Equal("20.1", Value("Hotend PID P"));
        }

        [Fact]
        public void ExportAndImportThenWrite()
        {
            Device.Connect();
            Click("Read");
            string file = Path.GetTempFileName();
            form.parser.StoreData(file);
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(17, lines.Length);
            Assert.Equal("M92 X80.00", lines[0]);

            // Only the Z maximum feedrate line is changed, so after the import Save must send just
            // that value and M500.
            File.WriteAllLines(file, lines.Select(l => l == "M203 Z5.00" ? "M203 Z7.5" : l));
            Assert.True(form.parser.LoadData(file));
            int sent = Device.received.Count;
            form.parser.Save();
            Assert.Equal(new[] { "M203 Z7.5", "M500" }, Device.received.Skip(sent));
            File.Delete(file);
        }

        [Fact]
        public void ExcludeWinsLineMatchesSeveralEntriesAndLoadChangesOnlyDetectedValues()
        {
            EEPROMMarlin2Parser parser = form.parser;
            // Works on the parser alone, without connecting, and feeds it response lines directly
            // through CheckResponse.
            parser.Update();
            LogLevel level = LogLevel.DEFAULT;
            parser.CheckResponse("echo:; M92 X5.00", ref level);
            // A setting line behind "; " after the echo prefix counts as excluded and fills no
            // entry.
            Assert.Empty(parser.available);
            parser.CheckResponse("echo:  M301 P1.00 I2.00 D3.00", ref level);
            Assert.Equal(new[] { "1.00", "2.00", "3.00" }, parser.available.Select(d => d.currentValue));
            Assert.Equal(3, form.grid.Rows.Count);

            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "M92 X90", "M301 I4.5" });
            parser.LoadData(file);
            Assert.Equal(new[] { "1.00", "4.5", "3.00" }, parser.available.Select(d => d.currentValue));
            Assert.DoesNotContain(parser.available, d => d.entry.setCommand == "M92 X@");
            File.Delete(file);
        }
    }
}
