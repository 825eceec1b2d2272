// Stand-in of the host's plugin API: the printer settings a plug-in sets, such as a print server's connector
// copying the server printer's configuration.
namespace RepetierHostExtender.interfaces
{
    /// <summary>The host's G-code scripts of a printer.</summary>
    public enum ScriptType { START, END, FILAMENT_CHANGE, PAUSE_FOR_USER }

    public partial interface IPrinter
    {
        float XMin { get; set; }
        float XMax { get; set; }
        float YMin { get; set; }
        float YMax { get; set; }
        /// <summary>Printable radius and height of a circular (type 2) printer.</summary>
        float DeltaRadius { get; set; }
        float DeltaHeight { get; set; }
        int MaxBedTemp { get; set; }
        int MaxExtruderTemp { get; set; }
        /// <summary>Speeds of the manual extruder controls, in mm/s.</summary>
        float ManualRetractionSpeed { get; set; }
        float ManualExtrusionSpeed { get; set; }
        float ManualExtrusionSpeedFast { get; set; }
        float XHomePos { get; set; }
        float YHomePos { get; set; }
        float ZHomePos { get; set; }
        bool PrinterHasSD { get; set; }
        void SetScript(ScriptType type, string script);
        /// <summary>Stores the settings and tells the plug-ins, as the Printer Settings window's OK does.</summary>
        void Save();
    }
}

namespace RepetierHostExtender.geom
{
    public partial class ThreeDView
    {
        /// <summary>Fits the camera to the printer's volume. The host stand-in's camera is fixed and takes the
        /// printer's size on every frame, so there is nothing to do.</summary>
        public void FitPrinter() { }
    }
}
