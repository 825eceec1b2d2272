// Stand-in of the host's plugin API: G-code helpers and the host's customisation values.
using System.Collections.Generic;
using System.Globalization;

namespace RepetierHostExtender.basic
{
    /// <summary>One line of G-code.</summary>
    public class GCode
    {
        /// <summary>Numbers in G-code and slicer files use a point for decimals.</summary>
        public static readonly NumberFormatInfo format = CultureInfo.InvariantCulture.NumberFormat;
        /// <summary>The line as written.</summary>
        public string orig;

        public GCode(string line) { orig = line; }

        /// <summary>The value after a parameter letter outside the comment, e.g. 'E' in "G1 X2 E1.5 ; x" gives 1.5.</summary>
        public double? Value(char letter)
        {
            foreach (string part in orig.Split(';')[0].Split(' '))
                if (part.Length > 1 && char.ToUpperInvariant(part[0]) == letter
                    && double.TryParse(part.Substring(1), NumberStyles.Float, format, out double v)) return v;
            return null;
        }

        /// <summary>The command word, e.g. "G1", or "" for a comment line.</summary>
        public string Command => orig.Split(';')[0].Trim().Split(' ')[0].ToUpperInvariant();
    }

    public class ExtruderData
    {
        /// <summary>The extruder's E position.</summary>
        public double e;
        /// <summary>The filament it pushed in all, in mm: retractions and their primes count once.</summary>
        public double emax;
        /// <summary>The furthest E position since the last G92.</summary>
        internal double furthest;
    }

    /// <summary>Follows G-code line by line: the active extruder and each extruder's E values.</summary>
    public class GCodeAnalyzer
    {
        public int activeExtruderId;
        bool relative;
        readonly Dictionary<int, ExtruderData> extruders = new Dictionary<int, ExtruderData>();

        /// <param name="privateAnalyzer">An analyzer of a plug-in's own, which changes nothing of the host's.</param>
        public GCodeAnalyzer(RepetierHostExtender.interfaces.IHost host, bool privateAnalyzer) { }

        public ExtruderData GetExtruderData(int extruder)
        {
            if (!extruders.TryGetValue(extruder, out ExtruderData d))
                extruders[extruder] = d = new ExtruderData();
            return d;
        }

        public void Analyze(GCode code, bool realtime)
        {
            string cmd = code.Command;
            ExtruderData d = GetExtruderData(activeExtruderId);
            if (cmd.Length > 1 && cmd[0] == 'T' && int.TryParse(cmd.Substring(1), out int t)) activeExtruderId = t;
            else if (cmd == "M82") relative = false;
            else if (cmd == "M83") relative = true;
            else if (cmd == "G92" && code.Value('E') is double reset) d.e = d.furthest = reset;
            else if ((cmd == "G0" || cmd == "G1") && code.Value('E') is double e)
            {
                d.e = relative ? d.e + e : e;
                if (d.e > d.furthest)
                {
                    d.emax += d.e - d.furthest;
                    d.furthest = d.e;
                }
            }
        }
    }

    /// <summary>The host's customisation: values a vendor sets for its build of the host.</summary>
    public static class Custom
    {
        public static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        /// <summary>The host's registry key, under which all its settings live.</summary>
        public static Microsoft.Win32.RegistryKey BaseKey;
        /// <summary>The host's folder for its working files.</summary>
        public static string WorkDirectory = "";

        public static bool GetBool(string name, bool def) =>
            values.TryGetValue(name, out string v) ? v == "1" || v.ToLowerInvariant() == "true" : def;
        public static int GetInteger(string name, int def) =>
            values.TryGetValue(name, out string v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : def;

        /// <summary>The version of the factory data last installed from the host's data file; -999 when none was.</summary>
        public static int InstalledDataVersion
        {
            get => BaseKey.GetValue("installedDataVersion") is int v ? v : -999;
            set => BaseKey.SetValue("installedDataVersion", value);
        }
    }
}
