// Stand-in of the host's printer connection, with its default connector: a simulated printer (a device stand-in).
using System.Collections.Generic;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    public class PrinterConnection : IPrinterConnection
    {
        readonly Main main;
        public readonly List<PrinterConnectorBase> connectors = new List<PrinterConnectorBase>();
        public PrinterConnectorBase connector { get; set; }
        public event OnConnectionChange eventConnectionChange;

        public PrinterConnection(Main main)
        {
            this.main = main;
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
            main.LogInfo("< " + line);
        }

        public void FireConnectionChange(string msg)
        {
            main.LogInfo(msg);
            eventConnectionChange?.Invoke(msg);
        }
    }

    /// <summary>Device stand-in: a printer that keeps every line it receives and answers each with "ok".</summary>
    public class SimulatedPrinter : PrinterConnectorBase
    {
        readonly PrinterConnection con;
        bool connected;
        public readonly List<string> received = new List<string>();

        public SimulatedPrinter(PrinterConnection con) { this.con = con; }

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
        public override void injectManualCommand(string command)
        {
            received.Add(command);
            con.Response("ok");
        }
    }
}
