// Stand-in of the host's plugin API: G-code helpers and the host's customisation values.
using System.Collections.Generic;
using System.Globalization;

namespace RepetierHostExtender.basic
{
    public static class GCode
    {
        /// <summary>Numbers in G-code and slicer files use a point for decimals.</summary>
        public static readonly NumberFormatInfo format = CultureInfo.InvariantCulture.NumberFormat;
    }

    /// <summary>The host's customisation: values a vendor sets for its build of the host.</summary>
    public static class Custom
    {
        public static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static bool GetBool(string name, bool def) =>
            values.TryGetValue(name, out string v) ? v == "1" || v.ToLowerInvariant() == "true" : def;
    }
}
