// Stand-in of the host's plugin API: connectors that plug-ins add (such as a print server's), and the host's
// G-code editor and views they reach.
using System.Windows.Forms;
using RepetierHostExtender.geom;

namespace RepetierHostExtender.interfaces
{
    public abstract partial class PrinterConnectorBase
    {
        /// <summary>True for a connector to a print server, which keeps its own job queue.</summary>
        public virtual bool ServerConnection => false;
        /// <summary>Whether a job can be handed to the printer now.</summary>
        public virtual bool PrinterAccessible => IsConnected();
        /// <summary>Sends the G-code of the host's editor to the server as a new stored model.</summary>
        public virtual void UploadCurrentGCode() { }
        /// <summary>The control where the user edits the connector's settings; the host shows it while the connector is chosen.</summary>
        public virtual Control SettingsControl => null;
        /// <summary>The host passes it on as its connection's eventConnectionChange while this connector is the chosen one.</summary>
        public event OnConnectionChange ConnectionChanged;
        protected void FireConnectionChanged(string msg) => ConnectionChanged?.Invoke(msg);
    }

    /// <summary>The host's G-code editor.</summary>
    public interface IGCodeEditor
    {
        /// <summary>The file name the save dialog suggests.</summary>
        string PreferredSaveName { get; set; }
        void setContent(string text);
        string getContent();
    }

    public partial interface IHost
    {
        /// <summary>Makes a connector selectable for the printers.</summary>
        void AddPrinterConnector(PrinterConnectorBase connector);
        IGCodeEditor GCodeEditor { get; }
        /// <summary>Whether the objects shown are the ones the G-code was sliced from.</summary>
        bool ObjectPlacementSliced { get; set; }
        /// <summary>The 3D view of the print in progress.</summary>
        ThreeDView PrintingView { get; }
        /// <summary>The host's main 3D view.</summary>
        ThreeDView ThreeDView { get; }
    }
}
