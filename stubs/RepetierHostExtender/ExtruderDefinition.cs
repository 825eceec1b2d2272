// Stand-in of the host's plugin API: the settings of one extruder of the printer.
using System.Collections.Generic;

namespace RepetierHostExtender.basic
{
    public class ExtruderDefinition
    {
        /// <summary>The nozzle's offset from the first extruder's, in mm.</summary>
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }
    }
}

namespace RepetierHostExtender.interfaces
{
    public partial interface IPrinter
    {
        /// <summary>One entry per extruder (NumberOfExtruder of them).</summary>
        List<basic.ExtruderDefinition> ExtruderDefinitions { get; }
    }
}
