// Stand-in of the host's plugin API: the interfaces, delegates and event objects the parts implement or call.
using System.Drawing;
using System.Windows.Forms;

namespace RepetierHostExtender.interfaces
{
    public delegate void FunctionStringObject(string name, object obj);
    public delegate void PrinterChangedEvent(IRegMemoryFolder printerKey, bool printerChanged);
    public delegate void OnConnectionChange(string msg);
    public delegate void OnResponse(string response, ref LogLevel level);
    public delegate void OnPrinterSelected(IPrinter printer);
    public delegate void FunctionVoid();
    public delegate void FunctionString(string text);
    public delegate void FunctionInt(int value);

    public enum LogLevel { DEFAULT, INFO, WARNING, ERROR }

    public interface IHostPlugin
    {
        void PreInitalize(IHost host);
        void PostInitialize();
        void FinializeInitialize();
    }

    public partial interface IHost
    {
        /// <summary>0, 1 or 2: the image size the toolbar uses (32, 48, 64 pixels).</summary>
        int ScaleMode { get; }
        ToolStrip GetToolstrip();
        IPrinter ActivePrinter { get; }
        I3DSettings ThreeDSettings { get; }
        Form HostWindow { get; }
        IPrinterConnection Connection { get; }
        int NumExtruder { get; }
        int ActiveExtruderId { get; }
        void RegisterNamedEvent(string name, FunctionStringObject handler);
        void RegisterPrinterSettingsChange(ICallOnPrinterSettingsChange callback);
        void LogInfo(string text);
        void LogError(string text);
        /// <summary>Output of an external program, such as a slicer.</summary>
        void LogExternal(string text);
        /// <summary>A folder of the host's registry, e.g. "slicers\\slic3r".</summary>
        IRegMemoryFolder GetRegistryFolder(string path);
        /// <summary>Raised with the active printer at the start, when it changes and when its settings are stored.</summary>
        event OnPrinterSelected PrinterChanged;
        event FunctionVoid languageChanged;
        /// <summary>A folder for temporary files, such as the slicers' input and output.</summary>
        string WorkingDirectory { get; }
        bool IsMono { get; }
        bool IsClosingApplication { get; }
        bool ShowHelpBubbles { get; }
        SizeF WindowScaleFactor { get; }
    }

    public partial interface IPrinter
    {
        IRegMemoryFolder Registry { get; }
        event PrinterChangedEvent eventPrinterChanged;
        string PrinterName { get; }
        int NumberOfExtruder { get; set; }
        bool IsMixingExtruder { get; }
        int PrinterType { get; set; }
        float PrintAreaWidth { get; set; }
        float PrintAreaDepth { get; set; }
        float PrintAreaHeight { get; set; }
        float BedLeft { get; set; }
        float BedFront { get; set; }
    }

    /// <summary>A folder of the host's registry; values are stored at once.</summary>
    public interface IRegMemoryFolder
    {
        float valueFloat(string key, float def);
        int valueInt(string key, int def = 0);
        /// <summary>An object stored with put(key, object), or def when none is stored.</summary>
        T valueGenericClass<T>(T def, string key);
        void put(string key, float value);
        void put(string key, int value);
        void put(string key, object value);
        string GetString(string key, string def);
        void SetString(string key, string value);
        int GetInt(string key, int def);
        void SetInt(string key, int value);
        bool GetBool(string key, bool def);
        void SetBool(string key, bool value);
        double GetDouble(string key, double def);
        void SetDouble(string key, double value);
        IRegMemoryFolder GetSubfolder(string name);
        /// <summary>The names of the subfolders.</summary>
        string[] folders();
        void DeleteThisFolder();
        /// <summary>Window positions of native windows, which exist on Windows only: "x|y|width|height|state".</summary>
        string WindowPosString(System.IntPtr handle, bool withState);
        string StoreWindowPos(string name, System.IntPtr handle, bool withState);
        string RestoreWindowPos(string name, System.IntPtr handle);
    }

    public interface ICallOnPrinterSettingsChange
    {
        void SaveSettings(object tag, IRegMemoryFolder readPreferences);
    }

    public interface I3DSettings
    {
        bool ShowBed { get; }
        Color PrinterBase { get; }
        Color PrinterFrame { get; }
    }

    public interface ICamera
    {
        /// <summary>Angle from the vertical in radians: below PI/2 the bed is seen from above.</summary>
        double Phi { get; }
    }

    /// <summary>Carried by the named events core:drawBedBase and core:drawBedFrame.</summary>
    public class DrawGLEvent
    {
        public IPrinter printer;
        public ICamera cam;
        public bool preventDefaultDraw;
    }

    public interface IPrinterConnection
    {
        PrinterConnectorBase connector { get; }
        event OnConnectionChange eventConnectionChange;
        /// <summary>Raised for each line the printer answers.</summary>
        event OnResponse eventResponse;
        void injectManualCommand(string command);
    }

    /// <summary>The way to a printer: the host's own simulated printer or a connector a plug-in adds.</summary>
    public abstract partial class PrinterConnectorBase
    {
        public abstract string Name { get; }
        public abstract bool IsConnected();
        public abstract bool Connect();
        public abstract void Disconnect();
        public abstract void injectManualCommand(string command);
        /// <summary>Prints the G-code of the host's editor.</summary>
        public abstract void RunJob();
        public abstract bool IsJobRunning();
    }
}
