// Stand-in of the host's printer model: the printer's speeds that the slicers read.
using System.ComponentModel;

namespace RepetierHost.model
{
    public partial class PrinterSettings
    {
        [Description("Travel moves in mm/min.")]
        public float TravelFeedrate { get; set; } = 4800;
        [Description("Z moves in mm/min.")]
        public float ZTravelFeedrate { get; set; } = 100;
        [Description("The filament the extruder can melt, in mm³/s: it limits the print speed of wide and high lines.")]
        public float MaxVolumePerSecond { get; set; } = 12;
    }

    public partial class PrinterModel
    {
        public float TravelFeedrate => settings.TravelFeedrate;
        public float ZTravelFeedrate => settings.ZTravelFeedrate;
        public double maxFeedrateInMMPerSecond(double width, double height) => settings.MaxVolumePerSecond / (width * height);
    }
}
