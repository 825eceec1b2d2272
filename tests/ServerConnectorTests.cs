/*
 * Drives the RepetierServerConnector plugin inside a started host through its Windows Forms
 * controls, against a separate PrintServer process. StartServer launches the server with port 0
 * and reads its output up to the "listening on" line to learn the real port. Connect then makes a
 * printer, starts the host, chooses the connector, types host, port, key and slug, clicks Connect
 * and waits for the connection, the first status and the one stored model. Tests find controls by
 * name, select list rows, click buttons and poll with WaitFor, because the server's answers and
 * events arrive asynchronously. Dispose tears everything down and resets the plugin's static
 * fields, so the next test starts from nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RepetierHost.model;
using RepetierHostExtender.utils;
using RepetierServerConnector;
using Xunit;
using static Tests.HostFixture;
using Plugin = RepetierServerConnector.RepetierServerConnector;
using Version = RepetierHostExtender.basic.Version;

namespace Tests
{
    /// <summary>RepetierServerConnector against the stand-in print server, which each test starts on a free port.</summary>
    public class ServerConnectorTests : IDisposable
    {
        Process server;
        int port;
        Main main;
        /// <summary>
        /// The plugin keeps its connector in a static field, which Dispose resets.
        /// </summary>
        ServerConnector Con => Plugin.connector;
        /// <summary>
        /// The first control of the plugin's tab page holds the named controls that Get searches.
        /// </summary>
        Control Tab => main.leftTabs.TabPages["RSPrint"].Controls[0];
        T Get<T>(string name) where T : Control => Find<T>(Tab, name);
        string Status => Get<Label>("labelStatus").Text;
        ListView Stored => Get<ListView>("listStored");
        /// <summary>
        /// Captured once in Connect rather than looked up through Tab on each use, so it stays
        /// reachable while its page is detached.
        /// </summary>
        ListView Waiting;
        TabControl Files => Get<TabControl>("tabFiles");
        /// <summary>
        /// G-code of the single stored model. The last move's E20000 is what the details panel
        /// shows as "20000 mm", and the preview test compares the editor text to this exact string.
        /// </summary>
        static readonly string Cube = "G28\nG1 Z0.2 F3000\nG1 X10 Y10 E5\nG1 Z0.4\nG1 X20 Y10 E20000\n";

        void StartServer(params string[] args)
        {
            // A fixed temporary path, which the event test uploads a second time.
            string file = Path.Combine(Path.GetTempPath(), "cube.gcode");
            File.WriteAllText(file, Cube);
            // The relative dll path resolves from RepoRoot, and standard output is redirected so
            // the port line can be read; extra arguments go before the model file.
            server = Process.Start(new ProcessStartInfo("dotnet", "bin/PrintServer/PrintServer.dll --port 0 --apikey key1 --slug p1 --job-seconds 4 "
                + string.Join(" ", args) + " " + file) { WorkingDirectory = RepoRoot, UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            // Skips startup lines; if output ends first, line is null and the Substring below
            // throws, failing the test.
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening on")) { }
            // The rest of the line is parsed as a URI, and only its port is kept.
            port = new Uri(line.Substring("listening on ".Length)).Port;
        }

        /// <summary>Starts both, chooses the server connector, types its settings and connects.</summary>
        void Connect(params string[] serverArgs)
        {
            // The server goes first, because its port must be known before the settings are typed.
            StartServer(serverArgs);
            NewPrinter();
            main = Start(typeof(Plugin).Assembly);
            Waiting = Get<ListView>("listWaiting"); // its tab is taken out while the queue is empty
            main.connectorCombo.SelectedItem = Con.Name;
            RSConnector settings = Plugin.RSConnector;
            // Choosing the connector must place its settings panel in the host's connector panel.
            Assert.Contains(settings, main.connectorPanel.Controls.Cast<Control>());
            settings.textHost.Text = "127.0.0.1";
            settings.textPort.Text = port.ToString();
            settings.textApiKey.Text = "key1";
            settings.textSlug.Text = "p1";
            ConnectButton.PerformClick();
            // The test only continues once the status has arrived and the one model is listed,
            // since later assertions read both.
            Assert.True(WaitFor(() => Con.IsConnected() && Con.actStatus != null && Stored.Items.Count == 1, 20));
            main.ShowHostComponent("RSPrint", true);
        }

        /// <summary>
        /// The same item toggles between Connect and Disconnect, so it is found by either text.
        /// </summary>
        ToolStripItem ConnectButton => main.GetToolstrip().Items.Cast<ToolStripItem>().First(i => i.Text == "Connect" || i.Text == "Disconnect");

        void Select(ListView list, int index)
        {
            // Each list's parent is its TabPage, so that page is shown before a row is selected.
            Files.SelectedTab = (TabPage)list.Parent;
            list.Items[index].Selected = true;
            // Lets the selection handlers run, so detail labels are up to date before the caller
            // reads them.
            Application.DoEvents();
        }

        void Click(string button) => Get<Button>(button).PerformClick();

        /// <summary>
        /// Each step is null-guarded, because a test can fail before Connect completes, and
        /// PrinterConfigRules never starts a server.
        /// </summary>
        public void Dispose()
        {
            Con?.Disconnect();
            main?.Dispose();
            // An already-killed server is only waited for; killing it again would throw.
            if (server != null && !server.HasExited) server.Kill();
            server?.WaitForExit();
            // Clears the plugin's static connector, settings panel and image, the info form, and
            // RSModelData's shared maps, which would otherwise carry models into the next test.
            ResetStatics(typeof(Plugin), "connector", "RSConnector", "image");
            RSInfo.form?.Dispose();
            ResetStatics(typeof(RSInfo), "form");
            RSModelData.ClearMaps();
        }

        [Fact]
        public void ConnectsWithTheChosenConnectorsSettingsAndShowsTheStatus()
        {
            Connect();
            Assert.Equal("L_IDLE", Status);
            Assert.Equal("Disconnect", ConnectButton.Text);
            // Connecting stores the connector name and the typed port in the printer's registry.
            Assert.Equal("Print server", main.printer.Registry.GetString("connector", ""));
            Assert.Equal(port, main.printer.Registry.Sub("printServer").GetInt("port", 0));
        }

        [Fact]
        public void ListsStoredModelsAndWaitingJobsWithTheSelectedOnesDetails()
        {
            Connect();
            // The listed name is the uploaded file name without its extension.
            Assert.Equal("cube", Stored.Items[0].Text);
            // The waiting tab goes with the job list's answer, which may come after the models'.
            Assert.True(WaitFor(() => !Files.TabPages.Contains((TabPage)Waiting.Parent), 10));
            Select(Stored, 0);
            Assert.Equal("cube", Get<Label>("labelNameValue").Text);
            Assert.Equal("20000 mm", Get<Label>("labelFilamentValue").Text);
            // Printing a stored model adds a job to the waiting list.
            Click("buttonPrint");
            Assert.True(WaitFor(() => Waiting.Items.Count == 1, 10));
            // Switching tabs shows that tab's selection: none on the waiting tab yet, the model again on the stored tab.
            Files.SelectedTab = (TabPage)Waiting.Parent;
            Assert.Equal("-", Get<Label>("labelNameValue").Text);
            Files.SelectedTab = Get<TabPage>("tabStored");
            Assert.Equal("cube", Get<Label>("labelNameValue").Text);
        }

        [Fact]
        public void PrintsPausesContinuesStopsAndStartsAWaitingJob()
        {
            // A 30-second job stays running through the pause and queue steps.
            Connect("--job-seconds 30");
            Select(Stored, 0);
            Click("buttonPrint");
            Assert.True(WaitFor(() => Status == "L_PRINTING..." && Get<Panel>("panelProgress").Visible, 10));
            Assert.True(Stored.Height > 0); // the list keeps room for its rows beside the progress panel
            Assert.Equal("cube", Get<Label>("labelPrintingFile").Text);
            // The same button pauses and, when clicked again, continues.
            Click("buttonPause");
            Assert.True(WaitFor(() => Status == "W_PRINT_PAUSED", 10));
            Click("buttonPause");
            Assert.True(WaitFor(() => Status == "L_PRINTING...", 10));
            Select(Stored, 0);
            Click("buttonPrint");
            // The waiting list includes the running job, so a second print makes two entries and
            // stopping removes one.
            Assert.True(WaitFor(() => Waiting.Items.Count == 2, 10));
            Click("buttonStop");
            Assert.True(WaitFor(() => Status == "L_IDLE" && Waiting.Items.Count == 1, 10));
            Select(Waiting, 0);
            Click("buttonPrint");
            // The remaining job is started from the waiting list and its state becomes "running".
            Assert.True(WaitFor(() => Status == "L_PRINTING..." && Con.waitingFiles[0].state == "running", 10));
        }

        [Fact]
        public void DeletesAModelOrAJobOnlyAfterYes()
        {
            Connect("--job-seconds 30");
            Select(Stored, 0);
            Click("buttonPrint");
            // Two clicks with the same selection queue two jobs.
            Click("buttonPrint");
            Assert.True(WaitFor(() => Waiting.Items.Count == 2, 10));
            Select(Waiting, 1);
            Answer("No", () => Click("buttonDelete"));
            // A condition that is never true just waits out the timeout, giving a delete that
            // should not happen time to show up.
            WaitFor(() => false, 1);
            Assert.Equal(2, Waiting.Items.Count);
            Select(Waiting, 1);
            Answer("Yes", () => Click("buttonDelete"));
            Assert.True(WaitFor(() => Waiting.Items.Count == 1, 10));
            Select(Stored, 0);
            Answer("Yes", () => Click("buttonDelete"));
            // Deleting the only stored model empties the list.
            Assert.True(WaitFor(() => Stored.Items.Count == 0, 10));
        }

        [Fact]
        public void LoadsAStoredModelIntoTheEditorAndUploadsTheEditorsGCode()
        {
            Connect();
            Select(Stored, 0);
            // Preview fills the editor with the model's G-code and sets its save name to the model
            // name.
            Click("buttonPreview");
            Assert.True(WaitFor(() => main.editor.getContent() == Cube, 10));
            Assert.Equal("cube", main.editor.PreferredSaveName);

            main.editor.setContent("G1 X5 E2\n");
            main.editor.PreferredSaveName = "part.gcode";
            // The upload button is shown only while connected; after the server is killed it is
            // hidden.
            Assert.True(main.uploadButton.Visible);
            main.uploadButton.PerformClick();
            Assert.True(WaitFor(() => Stored.Items.Count == 2, 10));
            // The uploaded entry appears without the .gcode extension.
            Assert.Equal("part", Stored.Items[1].Text);
        }

        [Fact]
        public void ParsersFollowTheirRules()
        {
            JObject model = JObject.Parse("{id:3,name:'a',state:'stored',created:1500,analysed:2,length:10,lines:2,layer:1,filamentTotal:1.5,volumeTotal:3," +
                "extruderUsage:[1.5],volumeUsage:[3],printTime:0,printed:0,slicer:'',volumetric:0}");
            // JSON without a group gets group "#".
            Assert.Equal("#", RSModelData.UpdateOrCreateStored(model).group);
            model["group"] = "g";
            // The same id updates the existing object in storedMap instead of adding a new one.
            Assert.Same(RSModelData.storedMap[3], RSModelData.UpdateOrCreateStored(model));
            Assert.Equal("g", RSModelData.storedMap[3].group);

            RSVersion v = new RSVersion();
            // Missing fields throw, but the version read before the throw is kept, as the next
            // assertion shows.
            Assert.Throws<ArgumentNullException>(() => v.ParseJSON(JObject.Parse("{currentVersion:'0.80.4',downloadUrl:'u'}")));
            Assert.Equal("0.80.4", v.CurrentVersion.ToString());
            // Versions compare per component as numbers: 0.80.10 is newer than 0.80.4, and the
            // shorter 0.79 is older.
            Assert.True(v.NewerEqual("0.80.4") && v.NewerEqual("0.79") && !v.NewerEqual("0.80.10"));

            Assert.Throws<ArgumentNullException>(() => new RSStateTemp().ParseJSON(JObject.Parse("{output:1,tempRead:20}")));

            RSStatus s = new RSStatus();
            // Job "none" means not printing.
            s.ParseJSON(JObject.Parse("{slug:'p',online:1,job:'none',done:0,paused:false,printTime:0,printedTimeComp:0}"));
            Assert.False(s.isPrinting);
            s.ParseJSON(JObject.Parse("{slug:'p',online:1,job:'cube',done:100.4,paused:true,printTime:9,printedTimeComp:3}"));
            Assert.True(s.isPrinting && s.paused);
            // A done value of 100.4 reads as 100.
            Assert.Equal(100, s.done);
        }

        [Fact]
        public void ListsFollowTheServersEventsAndALostConnectionShowsDisconnected()
        {
            Connect();
            // Another client's upload reaches this one as an event only.
            using (var client = new System.Net.WebClient())
            {
                client.Headers.Add("x-api-key", "key1");
                // The upload goes straight to the server's HTTP API with the key header, so the
                // connector learns of it only through the event.
                client.UploadFile("http://127.0.0.1:" + port + "/printer/model/p1?a=upload", Path.Combine(Path.GetTempPath(), "cube.gcode"));
            }
            Assert.True(WaitFor(() => Stored.Items.Count == 2, 10));
            // Killing the server causes the lost connection.
            server.Kill();
            Assert.True(WaitFor(() => !Con.IsConnected(), 10));
            Assert.Equal("L_SERVER_DISCONNECTED", Status);
            Assert.Equal("Connect", ConnectButton.Text);
            Assert.Empty(Stored.Items);
            Assert.False(main.uploadButton.Visible);
            string told = null;
            // The handler is added before reconnecting, so the failure message is caught.
            main.connection.eventConnectionChange += msg => told = msg;
            ConnectButton.PerformClick();
            Assert.True(WaitFor(() => told == "L_CONNECTION_FAILED", 10));
            Assert.False(Con.IsConnected());
        }

        [Fact]
        public void ModelInfoPricesEachExtrudersFilament()
        {
            // Two extruders give the table three rows.
            Connect("--extruders 2");
            Select(Stored, 0);
            Click("buttonInfo");
            TableLayoutPanel table = Find<TableLayoutPanel>(RSInfo.form, "tableExtruder");
            Assert.Equal(3, table.RowCount);
            ((ComboBox)table.GetControlFromPosition(1, 1)).SelectedIndex = 1;
            // Expected grams are volume × 0.001 × the entry's weight factor, and cost is grams ×
            // 0.001 × price. For example, volume 3000 with factor 1.24 gives 3.72 g; at price 20
            // that is 0.0744, shown as "0.07".
            double weight = Con.storedFiles[0].volumeUsage[0] * 0.001 * RSInfo.form.prices[1].weight;
            Assert.Equal((weight * 0.001 * RSInfo.form.prices[1].price).ToString("0.00"), table.GetControlFromPosition(5, 1).Text);
            Assert.Equal(weight.ToString("0.0") + " g", RSInfo.form.labelTotalWeight.Text);
        }

        [Fact]
        public void InlineWebcamShowsTheServersMjpegStream()
        {
            // The server sends 20 camera frames, then ends the stream.
            Connect("--camera-frames 20");
            RSInlineWebcam cam = Plugin.RSConnector.inlineWebcam;
            // The webcam button and inline view appear only once the server reports a webcam.
            Assert.True(WaitFor(() => Plugin.RSConnector.webcamButton.Visible && cam.Visible, 10));
            CheckBox box = Find<CheckBox>(cam, "checkShowWebcam");
            box.Checked = true;
            Assert.True(WaitFor(() => Find<PictureBox>(cam, "picture").Image != null, 10));
            Assert.True(WaitFor(() => !box.Checked, 10)); // the stream ends in a frame: the webcam closes
        }

        [Fact]
        public void WebcamWindowShowsTheStreamWithItsBoxTicked()
        {
            Connect();
            Assert.True(WaitFor(() => Plugin.RSConnector.webcamButton.Visible, 10));
            Plugin.RSConnector.webcamButton.PerformClick();
            // The window hosts its own RSInlineWebcam, whose checkbox starts ticked.
            RSInlineWebcam cam = RSWebcam.form.webcam;
            PictureBox picture = Find<PictureBox>(cam, "picture");
            Assert.True(Find<CheckBox>(cam, "checkShowWebcam").Checked);
            Assert.True(WaitFor(() => picture.Image != null, 10));
            Assert.True(picture.Parent.ClientRectangle.Contains(picture.Bounds)); // in sight, not shifted off the window's edge
            // Dispose does not reset RSWebcam, so the window is hidden here.
            RSWebcam.HideCamera();
        }

        [Fact]
        public void SelectingAModelShowsItsRenderImage()
        {
            Connect();
            Select(Stored, 0);
            // Selecting a model fills the plugin's image component and makes it visible.
            Assert.True(WaitFor(() => Plugin.image.picture.Image != null && main.IsComponentVisible("RSImage"), 10));
        }

        [Fact]
        public void AddsGroupsMovesModelsFiltersAndDeletesGroups()
        {
            Connect();
            // The input dialog is answered with OK and the text "g1".
            Answer("OK", () => Click("buttonAddGroup"), "g1");
            Assert.True(WaitFor(() => Con.Groups.Count == 3, 10));
            Select(Stored, 0);
            // In AssignableGroups, index 1 is the new group g1.
            Get<ComboBox>("comboActGroup").SelectedItem = Con.AssignableGroups[1];
            Assert.True(WaitFor(() => Con.storedFiles[0].group == "g1", 10));
            // After the move, index 1 of Groups shows no models and index 2 shows the moved one.
            Get<ComboBox>("comboActiveGroup").SelectedItem = Con.Groups[1];
            Assert.Empty(Stored.Items);
            Get<ComboBox>("comboActiveGroup").SelectedItem = Con.Groups[2];
            Assert.Single(Stored.Items);
            // Answering No still removes the group: its model falls back to "#", and the filter
            // resets to "*".
            Answer("No", () => Click("buttonDelGroup"));
            Assert.True(WaitFor(() => Con.Groups.Count == 2 && Con.storedFiles[0].group == "#", 10));
            Assert.Equal("*", Con.ActiveGroup.id);
        }

        [Fact]
        public void HostPrinterTakesTheServerPrintersConfiguration()
        {
            Connect("--width 250 --depth 220 --extruders 2");
            // The host printer is read only after the server's printer configuration has arrived.
            Assert.True(WaitFor(() => Con.actPrinterConfig != null, 10));
            Assert.Equal(250, main.printer.PrintAreaWidth);
            Assert.Equal(220, main.printer.PrintAreaDepth);
            Assert.Equal(2, main.printer.ExtruderDefinitions.Count);
            // The extruder count is also stored as a string in the registry.
            Assert.Equal("2", main.printer.Registry.GetString("NumberOfExtruders", "")); // stored, as Printer Settings shows it
        }

        [Fact]
        public void PrinterConfigRules()
        {
            // No server is started here; the connector is chosen but never connected.
            NewPrinter();
            main = Start(typeof(Plugin).Assembly);
            main.connectorCombo.SelectedItem = Con.Name;
            string config = "{general:{heatedBed:true,softwarePower:false,eepromType:'',fan:true,defaultVolumetric:false},heatedBed:{maxTemp:100}," +
                "shape:{basicShape:{shape:'circle',radius:90}},movement:{xMin:-90,xMax:90,yMin:-90,yMax:90,zMin:0,zMax:300,xHome:0,yHome:0,zHome:300}," +
                "extruders:[{offsetX:0,offsetY:0,filamentDiameter:1.75,maxTemp:250,maxSpeed:30,extrudeSpeed:4,retractSpeed:30}],webcam:{method:2,dynamicUrl:'',staticUrl:''}}";
            // Below version 0.80 the webcam button stays hidden; at 0.80.0, constructing the
            // config alone shows it.
            Con.Version.CurrentVersion = new Version("0.79.9");
            new RSPrinterConfig(JObject.Parse(config)).SaveToPrinter(main.printer);
            // A circle shape sets printer type 2, and its radius becomes the delta radius.
            Assert.Equal(2, main.printer.PrinterType);
            Assert.Equal(90, main.printer.DeltaRadius);
            Assert.False(Plugin.RSConnector.webcamButton.Visible);
            Con.Version.CurrentVersion = new Version("0.80.0");
            RSPrinterConfig c = new RSPrinterConfig(JObject.Parse(config));
            Assert.True(Plugin.RSConnector.webcamButton.Visible);
            // Without movement nothing is read, not even the rest.
            c.ParseJSON(JObject.Parse("{extruders:[]}"));
            // The earlier single-extruder count is left unchanged.
            Assert.Equal(1, c.numExtruder);
            // JSON with no extruders gives an empty list.
            Assert.Empty(new RSPrinterConfig(JObject.Parse("{}")).extruders);
        }
    }
}
