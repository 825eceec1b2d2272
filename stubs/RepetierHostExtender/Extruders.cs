// Stand-in of the host's plugin API: the extruders and speeds of the printer settings.
using System.Collections.Generic;

namespace RepetierHostExtender.interfaces
{
    /// <summary>One extruder of the printer: its nozzle, its offset to the first extruder and its temperature offset.</summary>
    public class ExtruderDefinition
    {
        /// <summary>The nozzle diameter in mm.</summary>
        public double Diameter { get; set; } = 0.4;
        /// <summary>The nozzle's offset from the first extruder's, in mm.</summary>
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }
        /// <summary>Added to the filament's temperature for this extruder, in °C.</summary>
        public double TemperatureOffset { get; set; }
    }

    public partial interface IPrinter
    {
        /// <summary>One definition per extruder of the printer (NumberOfExtruder of them).</summary>
        List<ExtruderDefinition> ExtruderDefinitions { get; }
        /// <summary>In mm/min.</summary>
        float TravelFeedrate { get; }
        /// <summary>In mm/min.</summary>
        float ZTravelFeedrate { get; }
        /// <summary>The fastest a line of this width and height can be printed, in mm/s, limited by the
        /// volume the extruder can melt per second.</summary>
        double maxFeedrateInMMPerSecond(double width, double height);
    }
}
