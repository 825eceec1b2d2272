/*
 * Replaces temperature placeholders in slicer G-code lines. PostprocessingStarts must run first,
 * because it creates the analyzer and loads one filament profile for each filament name of the
 * CuraEngine instance, and Postprocess reads both. Each line goes through the analyzer so the
 * active extruder is known. Placeholders such as {TEMP}, {TEMP+10} or {TEMP-5} then become that
 * extruder's filament printing temperature plus the printer's temperature offset and the written
 * adjustment. PostprocessorActive switches the step on only when the print profile's custom code
 * uses such a placeholder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;
using System.IO;

namespace CuraEngine
{
    public class CuraEnginePostprocessor : IGCodePostprocessor
    {
        GCodeAnalyzer ana;
        CuraEngineInstance cura;
        /// <summary>
        /// Holds one entry per filament name of the instance, in the same order, so an extruder id
        /// indexes it directly.
        /// </summary>
        List<CuraFilamentSettings> filaments = new List<CuraFilamentSettings>();

        public GCode[] PostprocessingStarts(ISlicerInstance slicer)
        {
            ana = new GCodeAnalyzer(Trans.host, true);
            cura = (CuraEngineInstance)slicer;
            filaments.Clear();
            foreach (string fn in cura.filaments)
            {
                // An empty filament name maps to the Default profile file in the printer's
                // filament folder.
                filaments.Add(CuraEngine.FilamentSettingsForPath(CuraEngine.CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + (fn == "" ? "Default" : fn) + ".ini"));
            }
            return null;
        }
        public GCode[] Postprocess(GCode input)
        {
            // Every line is analyzed, even one returned unchanged, so the active extruder stays
            // current for later lines.
            ana.Analyze(input, false);
            if (input.orig.IndexOf('{') < 0)
            {
                return new GCode[] { input };
            }

            Dictionary<string, string> replacements = new Dictionary<string, string>();
            int activeExtruder = ana.activeExtruderId;
            // Ids outside the loaded filament list fall back to the first filament.
            if (activeExtruder<0 || activeExtruder>=filaments.Count)  activeExtruder = 0;
            if (filaments.Count > 0)
            {
                int offset = 0;
                // The printer's temperature offset is added only when an extruder definition
                // exists for this id; otherwise it stays 0.
                if (activeExtruder < Trans.host.ActivePrinter.ExtruderDefinitions.Count)
                    offset = (int)Trans.host.ActivePrinter.ExtruderDefinitions[activeExtruder].TemperatureOffset;
                replacements.Add("TEMP", (offset+filaments[activeExtruder].printingTemperature).ToString());
            }
            StringBuilder sb = new StringBuilder();
            string s=input.orig,rs;
            bool wasReplace;
            int si = -1;
            int ei;
            do
            {
                wasReplace = false;
                // The search resumes after the previous brace position, so an unknown placeholder
                // left in place is not matched again.
                si = s.IndexOf('{', si + 1);
                if (si >= 0)
                {
                    ei = s.IndexOf('}', si);
                    if (ei < 0)
                    {
                        // A brace with no closing brace after it is dropped from the line.
                        s = s.Substring(0, si) + s.Substring(si + 1);
                    }
                    else
                    {
                        rs = s.Substring(si + 1, ei - si - 1);
                        int os = 0;
                        // For TEMP-5 the minus branch sets os to -5 and rs to TEMP; a plus found
                        // afterwards would overwrite os. An unparseable number leaves os at 0.
                        int p = rs.IndexOf('-');
                        if (p >= 0)
                        {
                            int.TryParse(rs.Substring(p + 1), out os);
                            os = -os;
                            rs = rs.Substring(0, p);
                        }
                        p = rs.IndexOf('+');
                        if (p >= 0)
                        {
                            int.TryParse(rs.Substring(p + 1), out os);
                            rs = rs.Substring(0, p);
                        }
                        // Unknown names keep their braces and text. With printing temperature 210
                        // and offset 0, M104 S{TEMP-5} becomes M104 S205.
                        if (replacements.ContainsKey(rs))
                        {
                            int rv=0;
                            int.TryParse(replacements[rs],out rv);
                            rv += os;
                            s = s.Substring(0, si) + rv.ToString() + s.Substring(ei + 1);
                        }
                    }
                    wasReplace = true;
                }
            } while (wasReplace);
            sb.AppendLine(s);
            return new GCode[] { new GCode(sb.ToString()) };
        }
        public GCode[] PostprocessingFinished()
        {
            return null;
        }
        public bool PostprocessorActive(ISlicerInstance slicer)
        {
            if (!(slicer is CuraEngineInstance)) return false;
            CuraEngineInstance cei = (CuraEngineInstance)slicer;
            CuraPrintSettings ps = CuraEngine.PrintSettingsForPath(CuraEngine.CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + cei.print + ".ini");
            bool found = false;
            // Only the post and pre extruder switch code and the start and end code of the
            // selected print profile are searched.
            string all = ps.postSwitchExtruderCode + ps.preSwitchExtruderCode + ps.startGCode + ps.endGCode;
            if (all.IndexOf("{TEMP}") >= 0)
            {
                found = true;
            }
            else if (all.IndexOf("{TEMP+") >= 0)
            {
                found = true;
            }
            else if (all.IndexOf("{TEMP-") >= 0)
            {
                found = true;
            }
            return found;
        }
        public PostpocessorStage Stage
        {
            get { return PostpocessorStage.BeforeAddons; }
        }
        public string Name
        {
            get { return "CuraEngine Temperture Control"; }
        }
        public string Setting { get { return ""; } set { } }
        public bool ShowForSLicer(ISlicerInstance slicer)
        {
            return slicer is CuraEngineInstance;
        }
        public bool HasConfiguration { get { return false; } }
        public void Configure(IHost host)
        {
        }

    }
}
