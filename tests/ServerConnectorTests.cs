using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RepetierHost.model;
using RepetierServerConnector;
using Xunit;
using static Tests.HostFixture;
using Plugin = RepetierServerConnector.RepetierServerConnector;

namespace Tests
{
    /// <summary>Part 003 against the stand-in print server, which each test starts on a free port.</summary>
    public class ServerConnectorTests : IDisposable
    {
        Process server;
        int port;
        Main main;
        ServerConnector Con => Plugin.connector;
        Control Tab => main.leftTabs.TabPages["RSPrint"].Controls[0];
        T Get<T>(string name) where T : Control => Find<T>(Tab, name);
        string Status => Get<Label>("labelStatus").Text;
        ListView Stored => Get<ListView>("listStored");
        ListView Waiting;
        static readonly string Cube = "G28\nG1 Z0.2 F3000\nG1 X10 Y10 E5\nG1 Z0.4\nG1 X20 Y10 E12\n";

        void StartServer(params string[] args)
        {
            string file = Path.Combine(Path.GetTempPath(), "cube.gcode");
            File.WriteAllText(file, Cube);
            server = Process.Start(new ProcessStartInfo("dotnet", "bin/PrintServer/PrintServer.dll --port 0 --apikey key1 --slug p1 --job-seconds 4 "
                + string.Join(" ", args) + " " + file) { WorkingDirectory = RepoRoot, UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening on")) { }
            port = new Uri(line.Substring("listening on ".Length)).Port;
        }

        /// <summary>Starts the server and the host, chooses the server connector, types its settings and connects.</summary>
        void Connect(params string[] serverArgs)
        {
            StartServer(serverArgs);
            NewPrinter();
            main = Start(typeof(Plugin).Assembly);
            Waiting = Get<ListView>("listWaiting"); // its tab is taken out while the queue is empty
            main.connectorCombo.SelectedItem = Con.Name;
            RSConnector settings = Plugin.RSConnector;
            Assert.Contains(settings, main.connectorPanel.Controls.Cast<Control>());
            settings.textHost.Text = "127.0.0.1";
            settings.textPort.Text = port.ToString();
            settings.textApiKey.Text = "key1";
            settings.textSlug.Text = "p1";
            ConnectButton.PerformClick();
            Assert.True(WaitFor(() => Con.IsConnected() && Con.actStatus != null && Stored.Items.Count == 1, 20), "not connected");
            main.ShowHostComponent("RSPrint", true);
        }

        ToolStripItem ConnectButton => main.GetToolstrip().Items.Cast<ToolStripItem>().First(i => i.Text == "Connect" || i.Text == "Disconnect");

        void Select(ListView list, int index)
        {
            Get<TabControl>("tabFiles").SelectedTab = (TabPage)list.Parent;
            list.Items[index].Selected = true;
            Application.DoEvents();
        }

        void Click(string button) => Get<Button>(button).PerformClick();

        /// <summary>Presses a button of the message box the action shows.</summary>
        static void Answer(string button, Action a)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    foreach (Button b in f.Controls.OfType<Button>())
                        if (b.Text.Replace("&", "") == button) { t.Stop(); b.PerformClick(); return; }
            };
            t.Start();
            a();
            t.Dispose();
        }

        public void Dispose()
        {
            Con?.Disconnect();
            main?.Dispose();
            if (server != null && !server.HasExited) server.Kill();
            server?.WaitForExit();
            ResetStatics(typeof(Plugin), "connector", "RSConnector", "image");
            RSModelData.ClearMaps();
        }

        [Fact]
        public void ConnectsWithTheChosenConnectorsSettingsAndShowsTheStatus()
        {
            Connect();
            Assert.Equal("L_IDLE", Status);
            Assert.Equal("Disconnect", ConnectButton.Text);
            Assert.Equal("Print server", main.printer.Registry.GetString("connector", ""));
            Assert.Equal(port, main.printer.Registry.Sub("printServer").GetInt("port", 0));
            Assert.NotEmpty(Con.Session);
            Assert.Equal("1.0.0", Con.Version.CurrentVersion.ToString());
        }

        [Fact]
        public void ListsStoredModelsAndWaitingJobsWithTheSelectedOnesDetails()
        {
            Connect();
            Assert.Equal("cube", Stored.Items[0].Text);
            Assert.DoesNotContain((TabPage)Waiting.Parent, Get<TabControl>("tabFiles").TabPages.Cast<TabPage>());
            Select(Stored, 0);
            Assert.Equal("cube", Get<Label>("labelNameValue").Text);
            Assert.Equal("5", Get<Label>("labelLinesValue").Text);
            Assert.Equal("12 mm", Get<Label>("labelFilamentValue").Text);
            Click("buttonPrint");
            Assert.True(WaitFor(() => Waiting.Items.Count == 1, 10));
            // Switching tabs shows that tab's selection: none on the waiting tab yet, the model again on the stored tab.
            Get<TabControl>("tabFiles").SelectedTab = (TabPage)Waiting.Parent;
            Assert.Equal("-", Get<Label>("labelNameValue").Text);
            Get<TabControl>("tabFiles").SelectedTab = Get<TabPage>("tabStored");
            Assert.Equal("cube", Get<Label>("labelNameValue").Text);
        }

        [Fact]
        public void PrintsPausesContinuesStopsAndStartsAWaitingJob()
        {
            Connect("--job-seconds 30");
            Select(Stored, 0);
            Click("buttonPrint");
            Assert.True(WaitFor(() => Status == "L_PRINTING..." && Get<Panel>("panelProgress").Visible, 10));
            Assert.Equal("cube", Find<Label>(Get<Panel>("panelProgress"), "labelPrintingFile").Text);
            Click("buttonPause");
            Assert.True(WaitFor(() => Status == "W_PRINT_PAUSED", 10));
            Click("buttonPause");
            Assert.True(WaitFor(() => Status == "L_PRINTING...", 10));
            Select(Stored, 0);
            Click("buttonPrint");
            Assert.True(WaitFor(() => Waiting.Items.Count == 2, 10));
            Click("buttonStop");
            Assert.True(WaitFor(() => Status == "L_IDLE" && Waiting.Items.Count == 1, 10));
            Select(Waiting, 0);
            Click("buttonPrint");
            Assert.True(WaitFor(() => Status == "L_PRINTING..." && Con.waitingFiles[0].state == "running", 10));
        }

        [Fact]
        public void DeletesAModelOrAJobOnlyAfterYes()
        {
            Connect("--job-seconds 30");
            Select(Stored, 0);
            Click("buttonPrint");
            Click("buttonPrint");
            Assert.True(WaitFor(() => Waiting.Items.Count == 2, 10));
            Select(Waiting, 1);
            Answer("No", () => Click("buttonDelete"));
            WaitFor(() => false, 1);
            Assert.Equal(2, Waiting.Items.Count);
            Select(Waiting, 1);
            Answer("Yes", () => Click("buttonDelete"));
            Assert.True(WaitFor(() => Waiting.Items.Count == 1, 10));
            Select(Stored, 0);
            Answer("Yes", () => Click("buttonDelete"));
            Assert.True(WaitFor(() => Stored.Items.Count == 0, 10));
        }

        [Fact]
        public void LoadsAStoredModelIntoTheEditorAndUploadsTheEditorsGCode()
        {
            Connect();
            Select(Stored, 0);
            Click("buttonPreview");
            Assert.True(WaitFor(() => main.editor.getContent() == Cube, 10));
            Assert.Equal("cube", main.editor.PreferredSaveName);

            main.editor.setContent("G1 X5 E2\n");
            main.editor.PreferredSaveName = "part.gcode";
            Assert.True(main.uploadButton.Visible);
            main.uploadButton.PerformClick();
            Assert.True(WaitFor(() => Stored.Items.Count == 2, 10));
            Assert.Equal("part", Stored.Items[1].Text);
        }

        [Fact]
        public void ParsersFollowTheirRules()
        {
            JObject model = JObject.Parse("{id:3,name:'a',state:'stored',created:1500,analysed:2,length:10,lines:2,layer:1,filamentTotal:1.5,volumeTotal:3," +
                "extruderUsage:[1.5],volumeUsage:[3],printTime:0,printed:0,slicer:'',volumetric:0}");
            Assert.Equal("#", RSModelData.UpdateOrCreateStored(model).group);
            model["group"] = "g";
            Assert.Same(RSModelData.storedMap[3], RSModelData.UpdateOrCreateStored(model));
            Assert.Equal("g", RSModelData.storedMap[3].group);
            Assert.Equal("models", RSModelData.storedMap[3].manager);

            RSVersion v = new RSVersion();
            Assert.Throws<ArgumentNullException>(() => v.ParseJSON(JObject.Parse("{currentVersion:'0.80.4',downloadUrl:'u'}")));
            Assert.Equal("0.80.4", v.CurrentVersion.ToString());
            Assert.True(v.NewerEqual("0.80.4") && v.NewerEqual("0.79") && !v.NewerEqual("0.80.10"));

            Assert.Throws<ArgumentNullException>(() => new RSStateTemp().ParseJSON(JObject.Parse("{output:1,tempRead:20}")));

            RSStatus s = new RSStatus();
            s.ParseJSON(JObject.Parse("{slug:'p',online:1,job:'none',done:0,paused:false,printTime:0,printedTimeComp:0}"));
            Assert.False(s.isPrinting);
            s.ParseJSON(JObject.Parse("{slug:'p',online:1,job:'cube',done:100.4,paused:true,printTime:9,printedTimeComp:3}"));
            Assert.True(s.isPrinting && s.paused);
            Assert.Equal(100, s.done);
        }

        [Fact]
        public void ListsFollowTheServersEventsAndALostConnectionShowsDisconnected()
        {
            Connect();
            // Another client's upload reaches this one as an event only.
            string other = Path.Combine(Path.GetTempPath(), "other.gcode");
            File.WriteAllText(other, "G1 E1\n");
            using (var client = new System.Net.WebClient())
            {
                client.Headers.Add("x-api-key", "key1");
                client.UploadFile("http://127.0.0.1:" + port + "/printer/model/p1?a=upload", other);
            }
            Assert.True(WaitFor(() => Stored.Items.Count == 2, 10));
            server.Kill();
            Assert.True(WaitFor(() => !Con.IsConnected(), 10));
            Assert.Equal("L_SERVER_DISCONNECTED", Status);
            Assert.Equal("Connect", ConnectButton.Text);
            Assert.Empty(Stored.Items);
            Assert.False(main.uploadButton.Visible);
            // Connecting to a server that is not there fails the same way.
            string told = null;
            main.connection.eventConnectionChange += msg => told = msg;
            ConnectButton.PerformClick();
            Assert.True(WaitFor(() => told == "L_CONNECTION_FAILED", 10));
            Assert.False(Con.IsConnected());
        }
    }
}
