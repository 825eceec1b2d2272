// Stand-in of the host's printer model: the printer's extruders and speeds that the slicers read.
using System.Collections.Generic;
using System.ComponentModel;
using RepetierHostExtender.interfaces;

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
        readonly List<ExtruderDefinition> extruders = new List<ExtruderDefinition>();
        string extrudersOf;

        /// <summary>Default extruders (0.4 mm nozzles without offsets), kept while the printer stays the active one.</summary>
        public List<ExtruderDefinition> ExtruderDefinitions
        {
            get
            {
                if (extrudersOf != PrinterName) extruders.Clear();
                extrudersOf = PrinterName;
                while (extruders.Count < NumberOfExtruder) extruders.Add(new ExtruderDefinition());
                return extruders;
            }
        }

        public float TravelFeedrate => settings.TravelFeedrate;
        public float ZTravelFeedrate => settings.ZTravelFeedrate;
        public double maxFeedrateInMMPerSecond(double width, double height) => settings.MaxVolumePerSecond / (width * height);
    }
}
