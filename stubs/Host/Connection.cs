// Stand-in of the host's printer connection, with its default connector: a simulated printer (a device stand-in).
using System.Collections.Generic;
using System.Linq;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    public class PrinterConnection : IPrinterConnection
    {
        internal readonly Main main;
        public readonly List<PrinterConnectorBase> connectors = new List<PrinterConnectorBase>();
        public PrinterConnectorBase connector { get; set; }
        public event OnConnectionChange eventConnectionChange;
        public event OnResponse eventResponse;

        public PrinterConnection(Main main)
        {
            this.main = main;
            // The default connector here is this simulated printer; in Repetier-Host the default
            // is its serial connector, which talks to a real printer over a serial port.
            connector = new SimulatedPrinter(this);
            connectors.Add(connector);
        }

        /// <summary>Sends a command to the printer while connected; the log shows it.</summary>
        public void injectManualCommand(string command)
        {
            if (!connector.IsConnected()) return;
            main.LogInfo("> " + command);
            connector.injectManualCommand(command);
        }

        /// <summary>A line the printer answered.</summary>
        public void Response(string line)
        {
            LogLevel level = LogLevel.DEFAULT;
            eventResponse?.Invoke(line, ref level);
            main.LogInfo("< " + line);
        }

        public void FireConnectionChange(string msg)
        {
            main.LogInfo(msg);
            eventConnectionChange?.Invoke(msg);
        }
    }

    /// <summary>Device stand-in: a printer that keeps every line it receives and answers each with "ok".
    /// Like Marlin it reports its settings on M503, takes their set commands and stores them on M500
    /// (in the host's registry).</summary>
    public class SimulatedPrinter : PrinterConnectorBase
    {
        readonly PrinterConnection con;
        bool connected;
        public readonly List<string> received = new List<string>();
        static readonly string[,] defaults = {
            { "Steps per unit:", "M92 X80.00 Y80.00 Z400.00 E93.00" },
            { "Maximum feedrates (units/s):", "M203 X500.00 Y500.00 Z5.00 E25.00" },
            { "Maximum Acceleration (units/s2):", "M201 X9000 Y9000 Z100 E10000" },
            { "Acceleration (units/s2): P<print_accel> T<travel_accel>", "M204 P3000.00 T3000.00" },
            { "PID settings:", "M301 P22.20 I1.08 D114.00" } };
        /// <summary>Per setting command, its parameters in order (letter, value).</summary>
        readonly Dictionary<string, List<KeyValuePair<char, string>>> settings = new Dictionary<string, List<KeyValuePair<char, string>>>();
        readonly RegMemoryFolder eeprom = RegMemoryFolder.Root.Sub("simulatedPrinter");

        public SimulatedPrinter(PrinterConnection con)
        {
            this.con = con;
            for (int i = 0; i < defaults.GetLength(0); i++)
            {
                string command = defaults[i, 1].Split(' ')[0];
                settings[command] = new List<KeyValuePair<char, string>>();
                Set(eeprom.GetString(command, defaults[i, 1]));
            }
        }

        public override string Name => "Simulated printer";
        public override bool IsConnected() => connected;
        public override bool Connect()
        {
            connected = true;
            con.FireConnectionChange("Connected to " + Name);
            return true;
        }
        public override void Disconnect()
        {
            connected = false;
            con.FireConnectionChange("Disconnected");
        }

        /// <summary>Takes the parameters of a setting command into the settings; other commands are ignored.</summary>
        void Set(string command)
        {
            string[] parts = command.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || !settings.TryGetValue(parts[0], out List<KeyValuePair<char, string>> values))
                return;
            foreach (string p in parts.Skip(1))
            {
                int i = values.FindIndex(v => v.Key == p[0]);
                KeyValuePair<char, string> value = new KeyValuePair<char, string>(p[0], p.Substring(1));
                if (i < 0) values.Add(value); else values[i] = value;
            }
        }

        string Line(string command) => command + string.Concat(settings[command].Select(v => " " + v.Key + v.Value));

        Queue<string> job;
        readonly System.Windows.Forms.Timer jobTimer = new System.Windows.Forms.Timer { Interval = 10 };

        /// <summary>Streams the editor's G-code, comments and empty lines left out, a batch of lines per tick.</summary>
        public override void RunJob()
        {
            if (!connected || job != null) return;
            job = new Queue<string>(con.main.editor.getContent().Split('\n').Select(l => l.Split(';')[0].Trim()).Where(l => l.Length > 0));
            con.main.LogInfo("Job started: " + job.Count + " lines");
            jobTimer.Tick += JobTick;
            jobTimer.Start();
            con.main.FireNamedEvent("core:updateJobButtons", null);
        }

        void JobTick(object sender, System.EventArgs e)
        {
            // Job lines go into received up to 100 per 10 ms tick and get no response, while
            // Marlin answers every line it takes with ok.
            for (int i = 0; i < 100 && job.Count > 0 && connected; i++)
                received.Add(job.Dequeue());
            if (job.Count > 0 && connected) return;
            jobTimer.Stop();
            jobTimer.Tick -= JobTick;
            job = null;
            con.main.LogInfo("Job finished");
            con.main.FireNamedEvent("core:updateJobButtons", null);
        }

        public override bool IsJobRunning() => job != null;

        /// <summary>The files on the printer's SD card with their lines.</summary>
        public readonly Dictionary<string, List<string>> sdCard = new Dictionary<string, List<string>>();
        List<string> sdWriting;

        public override void injectManualCommand(string command)
        {
            received.Add(command);
            if (sdWriting != null && command != "M29")
                sdWriting.Add(command);
            else if (command.StartsWith("M28 "))
            {
                sdCard[command.Substring(4).Trim()] = sdWriting = new List<string>();
                con.Response("Writing to file: " + command.Substring(4).Trim());
            }
            else if (command == "M29")
            {
                sdWriting = null;
                con.Response("Done saving file.");
            }
            else if (command == "M503")
                for (int i = 0; i < defaults.GetLength(0); i++)
                {
                    con.Response("echo:; " + defaults[i, 0]);
                    con.Response("echo:  " + Line(defaults[i, 1].Split(' ')[0]));
                }
            else if (command == "M500")
            {
                foreach (string c in settings.Keys)
                    eeprom.SetString(c, Line(c));
                con.Response("echo:Settings Stored");
            }
            else
                Set(command);
            // Commands other than the SD, M503 and M500 ones only change the stored settings or
            // nothing, yet still get ok; Marlin carries them out, such as moves and heating.
            con.Response("ok");
        }
    }
}
