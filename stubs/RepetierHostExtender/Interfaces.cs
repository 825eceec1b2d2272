// Stand-in of the host's plugin API: the interfaces, delegates and event objects the parts implement or call.
using System.Drawing;
using System.Windows.Forms;

namespace RepetierHostExtender.interfaces
{
    public delegate void FunctionStringObject(string name, object obj);
    public delegate void PrinterChangedEvent(IRegMemoryFolder printerKey, bool printerChanged);
    public delegate void OnConnectionChange(string msg);
    public delegate void OnResponse(string response, ref LogLevel level);

    public enum LogLevel { DEFAULT, INFO, WARNING, ERROR }

    public interface IHostPlugin
    {
        void PreInitalize(IHost host);
        void PostInitialize();
        void FinializeInitialize();
    }

    public interface IHost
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
    }

    public interface IPrinter
    {
        IRegMemoryFolder Registry { get; }
        event PrinterChangedEvent eventPrinterChanged;
        int PrinterType { get; }
        float PrintAreaWidth { get; }
        float PrintAreaDepth { get; }
        float PrintAreaHeight { get; }
        float BedLeft { get; }
        float BedFront { get; }
        float DumpAreaLeft { get; }
        float DumpAreaFront { get; }
        float DumpAreaWidth { get; }
        float DumpAreaDepth { get; }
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
    public abstract class PrinterConnectorBase
    {
        public abstract string Name { get; }
        public abstract bool IsConnected();
        public abstract bool Connect();
        public abstract void Disconnect();
        public abstract void injectManualCommand(string command);
    }
}
