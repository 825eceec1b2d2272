/*
 * Drives the external CuraEngine slicer as a Repetier Host slicer instance. It keeps per-printer
 * slicing choices (print profile, filaments, adhesion, support, quality, speed, infill, cooling)
 * in registry subfolders and turns the selected profiles into a cura.ini file. It then runs the
 * engine on the STL files and converts the engine's progress lines into panel updates. When the
 * process exits, the output G-code is handed to the host. The panel, setup control, host and
 * active instance are static, so every instance shares them, and the Panel getter moves the host's
 * PrinterChanged subscription to whichever instance last fetched the panel. SelectPrinter has to
 * run before slicing, because it sets the printer and registry folder that ReadPrinterSettings,
 * StorePrinterSettings and Slice use. A slice runs as PrepareSlicing, then Slice, then
 * ConversionExited, and the procConvert field gates the next run.
 */
using RepetierHostExtender.interfaces;
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using RepetierHostExtender.utils;
using System.Runtime.InteropServices;
using RepetierHostExtender.basic;
using RepetierHostExtender.geom;

namespace CuraEngine
{
    public class CuraEngineInstance : ISlicerInstance
    {
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern Int32 FindWindow(String ClassName, String WindowName);
        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern IntPtr SetForegroundWindow(IntPtr hWnd);
        
        /// <summary>
        /// Configured engine path, kept under the registry key "executable".
        /// findCuraEngineExecutable returns it first, but only when the file exists.
        /// </summary>
        public string executable = "";
        /// <summary>
        /// The instance currently bound to the shared panel and to host.PrinterChanged. Only the
        /// Panel getter assigns it.
        /// </summary>
        public static CuraEngineInstance actInstance = null;
        /// <summary>
        /// One panel shared by all instances, created lazily by the Panel getter. Methods that call
        /// it without a null check assume the panel already exists.
        /// </summary>
        private static CuraEnginePanel _panel = null;
        private static CuraEngineSetup _setup = null;
        /// <summary>
        /// Static, so each constructor overwrites it with its own host. The static AskLoadAction
        /// delegate reaches it through this field.
        /// </summary>
        public static IHost host = null;
        /// <summary>
        /// The file name that AskLoadAction passes to host.SlicingFinished once the user confirms
        /// loading.
        /// </summary>
        public static string detectedFilename = "";
        public delegate void LoadGCode(string myString);
        private Process procConvert;
        /// <summary>
        /// Closed and cleared by CuraEngineExited.
        /// </summary>
        private Process procCura;
        private string _name = "unknown"; 

        /// <summary>
        /// Set only by SelectPrinter. Slice and the per-extruder loops dereference it.
        /// </summary>
        private IPrinter printer;
        /// <summary>
        /// Registry folder "slicers\cura\&lt;name&gt;" of this instance. It holds the executable
        /// value and one subfolder per printer.
        /// </summary>
        private IRegMemoryFolder reg;
        /// <summary>
        /// Subfolder of reg named after the selected printer. It is null until SelectPrinter runs,
        /// and the read/store methods then do nothing.
        /// </summary>
        private IRegMemoryFolder actPrinter;

        // settings
        public string print = "";
        /// <summary>
        /// One filament profile name per extruder index. SetFilamentName pads missing indices with
        /// "Default".
        /// </summary>
        public List<string> filaments = new List<string>();
        public int adhesionType = 0; // 0 = Skirt, 1 = Brim, 2 = Raft
        public int supportType = 0; // 0 = None, 1 = Touching Bed Surface, 2 = Everywhere
        public string quality = "";
        /// <summary>
        /// Percentage from 0 to 100 that WriteCuraConfig uses to interpolate each profile speed
        /// between its min and max values.
        /// </summary>
        public double speed = 50;
        /// <summary>
        /// Infill percentage. WriteCuraConfig handles 0 and 100 separately from every other value.
        /// </summary>
        public double fillDensity = 20;
        /// <summary>
        /// When false, WriteCuraConfig forces both fan speeds to 0 whatever the filaments ask for.
        /// </summary>
        public bool cooling = true;

        private string[] slicefiles;

        public bool positionConfigWindowRestored = false;

        /// <summary>
        /// Aborted and cleared by CuraEngineExited, but only when not running on Mono.
        /// </summary>
        private Thread configWatcherThread = null;

        /// <summary>
        /// While true, StorePrinterSettings writes nothing.
        /// </summary>
        public bool ignoreChanges = false;

        private string gcodeFilename;

        /// <summary>
        /// Field initializers cannot touch instance members, so this delegate works only through
        /// the static host and detectedFilename. It asks the user first and hands the file to the
        /// host only on Yes.
        /// </summary>
        public MethodInvoker AskLoadAction = delegate
        {
            if (MessageBox.Show(Trans.T("L_ASK_LOAD_GCODE"), Trans.T("L_QUESTION"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                host.SlicingFinished(detectedFilename);
            }
        };

        private string lastAction = "";

        /// <summary>
        /// Initializes the slicer instance: reads its registry settings and creates the working directory.
        /// </summary>
        public CuraEngineInstance(string name, IHost _host)
        {
            // Overwrites the static host that all instances share. ReadData runs after reg is set,
            // because it reads from reg.
            host = _host;
            _name = name;
            reg = host.GetRegistryFolder("slicers\\cura\\" + name);
            ReadData();
            string outPath = CuraEngineDirectory;
            if (!Directory.Exists(outPath)) Directory.CreateDirectory(outPath);

        }

        /// <summary>
        /// Stores settings to registry. Called after a change via setup window.
        /// </summary>
        public void StoreData()
        {
            // Persists only the executable path. The per-printer values go through
            // StorePrinterSettings instead.
            reg.SetString("executable", this.executable);
        }
        /// <summary>
        /// Reads settings from registry. Called before a change via setup window.
        /// </summary>
        public void ReadData()
        {
            executable = reg.GetString("executable", executable);
        }

        /// <summary>
        /// Loads &lt;print&gt;.ini from the print subfolder of the current printer settings folder
        /// and resets quality to that profile's default quality.
        /// </summary>
        public void ReadFromPrint()
        {
            CuraPrintSettings settings = CuraEngine.PrintSettingsForPath(CuraEngine.CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + print + ".ini");
            quality = settings.defaultQuality;
        }

        public void ReadPrinterSettings()
        {
            // No printer selected yet, so the current in-memory values stay as they are.
            if (actPrinter == null) return;
            print = actPrinter.GetString("print", print);
            for (int e = 0; e < printer.NumberOfExtruder; e++)
            {
                // A missing filament key reads as an empty string, not "Default". WriteCuraConfig
                // maps empty names to the Default profile later.
                SetFilamentName(actPrinter.GetString("filament" + e, ""), e);
            }
            adhesionType = actPrinter.GetInt("adhesionType", adhesionType);
            quality = actPrinter.GetString("quality", quality);
            fillDensity = actPrinter.GetDouble("fillDensity", fillDensity);
            speed = actPrinter.GetDouble("speed", speed);
            supportType = actPrinter.GetInt("supportType", supportType);
            cooling = actPrinter.GetBool("cooling", cooling);
            if (_panel != null) _panel.UpdateButtons();
        }

        /// <summary>
        /// Grows the list with "Default" entries until idx is valid, then sets that entry. Example:
        /// with 1 entry and idx 2, two "Default" entries are added and entry 2 becomes fname.
        /// </summary>
        public void SetFilamentName(string fname, int idx)
        {
            while (filaments.Count <= idx) filaments.Add("Default");
            filaments[idx] = fname;
        }

        public void StorePrinterSettings()
        {
            // Nothing is written without a selected printer or while ignoreChanges is set.
            if (actPrinter == null || ignoreChanges) return;
            actPrinter.SetString("print", print);
            // filaments must hold at least NumberOfExtruder entries, otherwise the indexer throws.
            // ReadPrinterSettings fills them through SetFilamentName for the same printer.
            for (int e = 0; e < printer.NumberOfExtruder; e++)
            {
                actPrinter.SetString("filament" + e, filaments[e]);
            }
            actPrinter.SetInt("adhesionType", adhesionType);
            actPrinter.SetString("quality", quality);
            actPrinter.SetDouble("fillDensity", fillDensity);
            actPrinter.SetDouble("speed", speed);
            actPrinter.SetInt("supportType", supportType);
            actPrinter.SetBool("cooling", cooling);
        }

        /// <summary>
        /// Get name of INSTANCE. This is used in the UI to identify different instances. It can contain CamelCaseNotation.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }
        /// <summary>
        /// Get a Panel control which should be used to configure the instance.
        /// </summary>
        public Control Panel
        {
            get
            {
                // The panel is shared. Each call rebinds it to this instance, resets the slicing
                // state and refreshes the buttons.
                if (_panel == null)
                {
                    _panel = new CuraEnginePanel();
                }
                // The previous instance is unsubscribed first, so only the instance shown in the
                // panel reacts to printer changes.
                if (actInstance != this)
                {
                    if (actInstance != null) host.PrinterChanged -= actInstance.SelectPrinter;
                    host.PrinterChanged += this.SelectPrinter;
                }
                actInstance = this;
                _panel.Connect(this);
                _panel.SetSlicing(false);
                _panel.UpdateButtons();
                return _panel;
            }
        }
        /// <summary>
        /// Get setup tabpage which will be used on general setup dialog.
        /// </summary>
        public System.Windows.Forms.Control Setup
        {
            get
            {
                // The setup control is shared like the panel and is reconnected to this instance
                // on every access.
                if (_setup == null)
                {
                    _setup = new CuraEngineSetup();
                }
                _setup.Connect(this);
                return _setup;
            }
        }
        /// <summary>
        /// Return the valid input format.
        /// f  Filament
        /// g  G-Code
        /// s  STL
        /// o  OBJ
        /// a  AMF
        /// </summary>
        public string InputFormat
        {
            get {
                return "stls";
            }
        }
        /// <summary>
        /// Get slicer names, possibly including a version. It will be displayed in the UI with it's instances to
        /// decide which slicer to select.
        /// </summary>
        public string SlicerName
        {
            get {
                return "CuraEngine";
            }
        }

        public void RefreshConfigurations()
        {
            // Rereads the registry values for the current printer, then lets the panel refresh its
            // selection lists.
            ReadPrinterSettings();
            if (_panel != null) _panel.UpdateSelection();
        }

        public override string ToString()
        {
            return Name;
        }

        public void SetAction(string action)
        {
            if (_panel != null) _panel.SetAction(action);
        }

        public bool IsAutostart
        {
            get
            {
                // Reads the shared panel, so the Panel getter must have created it first.
                return _panel.Autostart;
            }
        }

        private void SlicingFinishedMainthread()
        {
            _panel.SetSlicing(false);
        }

        public void SlicingFinished()
        {
            // Control.Invoke runs the reset on the panel's UI thread and waits for it, so this
            // method can be called from a worker thread.
            FunctionVoid update = new FunctionVoid(SlicingFinishedMainthread);
            _panel.Invoke(update);
        }

        public string CuraEngineDirectory
        {
            get
            {
                // Subfolder "CuraEngine" of the host working directory. The constructor creates it
                // if it is missing.
                return host.WorkingDirectory + Path.DirectorySeparatorChar + "CuraEngine";
            }
        }

        /// <summary>
        /// Handler for host.PrinterChanged. It switches to the printer's registry subfolder and
        /// loads that printer's values from it.
        /// </summary>
        public void SelectPrinter(IPrinter _printer)
        {
            printer = _printer;
            actPrinter = reg.GetSubfolder(printer.PrinterName);
            ReadPrinterSettings();

            // Subfolders without a version number of at least 1 get every current value written
            // and are then marked version 1. Later reads therefore find all the keys.
            if (actPrinter.GetInt("version", 0) < 1)
            {
                StorePrinterSettings();
                actPrinter.SetInt("version", 1);
            }

            // The panel is reconnected and the printer change is passed on only while the panel is
            // shown inside a parent control.
            if (_panel == null || _panel.Parent == null) return;

            _panel.Connect(this);
            CuraEngine.settings.PrinterChanged(printer, this);
        }

        public void RemovePrinters()
        {
            // Deletes every per-printer subfolder. Values stored directly in reg, such as the
            // executable, stay.
            foreach (string key in reg.folders())
            {
                reg.GetSubfolder(key).DeleteThisFolder();
            }
        }

        public string wrapQuotes(string text)
        {
            // Text that already starts and ends with a quote is returned unchanged. Otherwise
            // inner quotes get a backslash: a"b becomes "a\"b".
            if (text.StartsWith("\"") && text.EndsWith("\"")) return text;
            return "\"" + text.Replace("\"", "\\\"") + "\"";
        }

        public void KillSlicing()
        {
            if (procConvert != null)
            {
                try
                {
                    // Kill can throw when the process has already exited. Any exception is
                    // ignored, so the cleanup below still runs.
                    procConvert.Kill();
                }
                catch
                {
                }
                // The field is cleared so that ConversionExited only closes the process killed here.
                procConvert = null;
                host.LogInfo("CuraEngine slicing process killed on user request.");
                _panel.SetSlicing(false);
            }
        }

        private void CuraEngineExited(Object sender, System.EventArgs e)
        {
            procCura.Close();
            procCura = null;

            // Thread.Abort is called only off Mono.
            if (!host.IsMono && configWatcherThread != null)
            {
                configWatcherThread.Abort();
                configWatcherThread = null;
            }

            // The selection refresh is marshalled onto the host window's thread.
            Trans.host.HostWindow.InvokeIfRequired(c => { Trans.host.SlicerPanel.UpdateSelection(); });
        }

        /// <summary>
        /// Search order: the configured path if it exists, then CuraEngine.exe and CuraEngine in
        /// plugins/CuraEngine under the application startup folder, then the same two names in each
        /// PATH folder. PATH hits are returned as full paths. The result is null when nothing is
        /// found.
        /// </summary>
        public string findCuraEngineExecutable()
        {
            if (File.Exists(executable)) return executable;
            string[] possibleFilenames = { "CuraEngine.exe", "CuraEngine" };
            string basePath = System.Windows.Forms.Application.StartupPath;
            string tpath;
            foreach (string fname in possibleFilenames)
            {
                tpath = basePath + Path.DirectorySeparatorChar + "plugins" + Path.DirectorySeparatorChar + "CuraEngine" + Path.DirectorySeparatorChar + fname;
                if (File.Exists(tpath)) return tpath;
            }
            // A missing PATH becomes an empty string. Empty or blank entries are skipped by the
            // IsNullOrEmpty check.
            string[] path = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator);
            foreach (string folder in path)
            {
                string folderClean = folder.Trim();
                foreach (string fname in possibleFilenames)
                {
                    if (!string.IsNullOrEmpty(folderClean) && File.Exists(Path.Combine(folderClean, fname))) return Path.GetFullPath(Path.Combine(folderClean, fname));
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the width of each wall line in mm. Example: wall 0.7 with nozzle 0.4 gives
        /// lineCount 1 and width 0.7. That exceeds 0.6, which is 1.5 nozzles, so the result is
        /// 0.7/2 = 0.35. Wall 0.8 gives 2 lines of 0.4.
        /// </summary>
        public double CalculateEdgeWidth(double wallwidth, double nozzlesize, bool spiralize)
        {
            if (spiralize) return wallwidth;
            if (wallwidth < 0.01) return nozzlesize;
            if (wallwidth < nozzlesize) return wallwidth;
            // Subtracting 0.0001 from the nozzle keeps an exact multiple such as 0.8/0.4 from
            // truncating to one line fewer through floating-point rounding.
            int lineCount = (int)(wallwidth / (nozzlesize - 0.0001));
            if (lineCount == 0)
                return nozzlesize;
            double normalExtrusionWidth = wallwidth / lineCount;
            double lessLineCount = wallwidth / (lineCount + 1);
            if (normalExtrusionWidth > nozzlesize * 1.5)
                return lessLineCount;
            return normalExtrusionWidth;
        }
        
        /// <summary>
        /// Gives the line count that goes with CalculateEdgeWidth. Example: wall 0.7 with nozzle
        /// 0.4 gives 1 line. 0.7 exceeds 0.6, so 2 lines are returned, matching the 0.35 width.
        /// Walls under 0.01 give 0 lines, and walls thinner than the nozzle give 1.
        /// </summary>
        public int CalculateLineCount(double wallThickness, double nozzleSize, bool spiralize)
        {
            if (wallThickness < 0.01) return 0;
            if (wallThickness < nozzleSize) return 1;
            if (spiralize) return 1;
            int lineCount = (int)(wallThickness / (nozzleSize - 0.0001));
            if (lineCount < 1) lineCount = 1;
            double normalExtrusionWidth = wallThickness / lineCount;
            if (normalExtrusionWidth > nozzleSize * 1.5)
                return lineCount + 1;
            return lineCount;
        }
        
        /// <summary>
        /// Example: thickness 0.6 and layer 0.2 give 0.6/0.2001 = 2.9985, which rounds up to 3. The
        /// 0.0001 keeps exact multiples from rounding up to 4. A layer height of exactly 0 returns
        /// 1.
        /// </summary>
        public int calculateSolidLayerCount(double layerHeight, double solidThickness)
        {
            if (layerHeight == 0) return 1;
            return (int)Math.Ceiling(solidThickness / (layerHeight + 0.0001));
        }

        /// <summary>
        /// Expands a start, end or switch G-code template line by line. {BED}, {TRAVEL_SPEED},
        /// {Z_TRAVEL_SPEED} and {TEMPn} are replaced, optionally with a +N or -N offset. A line
        /// prefixed with {IF_BED} or {IF_EXTn} is kept, with the prefix removed, only when the bed
        /// is heated or extruder n is used.
        /// </summary>
        public string ParseGCode(string orig, List<CuraFilamentSettings> flist, int bedTemp, CuraPrintSettings printSettings)
        {

            // The support extruder counts as used even when no object is assigned to it.
            bool[] usedExtruders = host.Scene.UsedExtruders();
            if (printSettings.supportExtruder >= 0 && usedExtruders.Length > printSettings.supportExtruder)
                usedExtruders[printSettings.supportExtruder] = true;

            int extr, filamentCount, i;
            int xi;

            filamentCount = flist.Count;
            IPrinter printer = host.ActivePrinter;
            Dictionary<string, string> replacements = new Dictionary<string, string>();
            replacements.Add("BED", bedTemp.ToString());
            replacements.Add("Z_TRAVEL_SPEED", NumberConversion.ToString(printer.ZTravelFeedrate));
            replacements.Add("TRAVEL_SPEED", NumberConversion.ToString(printer.TravelFeedrate));
            // TEMPn exists only for indices with a filament profile. Every other index is marked
            // unused, which removes its {IF_EXTn} lines.
            for (extr = 0; extr < 16; extr++)
            {
                if (extr < filamentCount && flist[extr] != null)
                {
                    int eoff = 0;
                    if (host.ActivePrinter.ExtruderDefinitions.Count > extr)
                        eoff = (int)host.ActivePrinter.ExtruderDefinitions[extr].TemperatureOffset;
                    // The extruder's temperature offset is truncated to an integer and added.
                    // Example: 210 with offset 5 becomes "215".
                    replacements.Add("TEMP" + extr, (eoff + flist[extr].printingTemperature).ToString());
                }
                else
                    usedExtruders[extr] = false;
            }

            StringBuilder sb = new StringBuilder();
            // Splitting on '\n' leaves '\r' at line ends. Trim removes it, along with any
            // indentation.
            string[] lines = orig.Split('\n');
            string recipe;
            bool recheck;
            foreach (string line in lines)
            {
                string l = line.Trim();
                i = l.IndexOf("{IF_");
                if (i >= 0)
                {
                    xi = l.IndexOf('}', i);
                    // An {IF_ prefix without a closing brace drops the whole line.
                    if (xi < 0) continue;
                    recipe = l.Substring(i + 1, xi - i - 1);
                    int offset = 0;
                    int j = recipe.IndexOf('-');
                    if (j >= 0)
                    {
                        Int32.TryParse(recipe.Substring(j + 1), out offset);
                        offset = -offset;
                        recipe = recipe.Substring(0, j);
                    }
                    j = recipe.IndexOf('+');
                    if (j >= 0)
                    {
                        Int32.TryParse(recipe.Substring(j + 1), out offset);
                        recipe = recipe.Substring(0, j);
                    }
                    if (recipe == "IF_BED")
                    {
                        if (bedTemp <= 0) continue;
                        // Example: "{IF_BED}M190 S{BED}" with bedTemp 60 becomes "M190 S{BED}"
                        // here and "M190 S60" in the loop below.
                        l = l.Substring(xi + 1).Trim();
                    }
                    else if (recipe.StartsWith("IF_EXT"))
                    {
                        // The digits after IF_EXT give the extruder index, so IF_EXT1 tests
                        // extruder 1. An index outside 0 to 15 drops the line.
                        int extid = NumberConversion.ToInteger(recipe.Substring(6));
                        if (extid < 0 || extid >= 16 || !usedExtruders[extid]) continue;
                        l = l.Substring(xi + 1).Trim();
                    }
                }
                // Scans each '{' from left to right. A replaced placeholder is skipped on the next
                // search because the search starts after its first character. Unknown keys stay in
                // the text unchanged.
                i = -1;
                do
                {
                    recheck = false;
                    i = l.IndexOf('{', i + 1);
                    if (i >= 0)
                    {
                        xi = l.IndexOf('}', i);
                        if (xi < 0)
                        {
                            // A '{' with no closing brace is deleted, and the scan restarts at the
                            // start of the line.
                            l = l.Substring(0, i) + l.Substring(i + 1);
                            i = -1;
                        }
                        else
                        {
                            recipe = l.Substring(i + 1, xi - i - 1);
                            int offset = 0;
                            // '-' is checked before '+'. Example: "TEMP0-5" becomes key TEMP0 with
                            // offset -5, so 215 is written as 210.
                            int j = recipe.IndexOf('-');
                            if (j >= 0)
                            {
                                Int32.TryParse(recipe.Substring(j + 1), out offset);
                                offset = -offset;
                                recipe = recipe.Substring(0, j);
                            }
                            j = recipe.IndexOf('+');
                            if (j >= 0)
                            {
                                Int32.TryParse(recipe.Substring(j + 1), out offset);
                                recipe = recipe.Substring(0, j);
                            }
                            if (replacements.ContainsKey(recipe))
                            {
                                int v = 0;
                                // Values are parsed as integers before the offset is added. A
                                // value that does not parse becomes 0.
                                Int32.TryParse(replacements[recipe], out v);
                                v += offset;
                                l = l.Substring(0, i) + v.ToString() + l.Substring(xi + 1);
                            }
                        }
                        recheck = true;
                    }
                } while (recheck);
                sb.AppendLine(l);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes a single unnamed ini section for the engine. Lengths go in as integer
        /// micrometers, so 0.2 mm becomes 200. Filament profiles, quality, printer geometry and the
        /// instance's choices are combined, and nothing is written to disk until the final
        /// ini.Write.
        /// </summary>
        public void WriteCuraConfig(string filename)
        {
            IniFile ini = new IniFile();
            IniSection section = ini.AssertSection("");
            // An empty print name is replaced in the field itself, so the panel state also becomes
            // "Default".
            if (print == "") print = "Default";
            CuraPrintSettings settings = CuraEngine.PrintSettingsForPath(CuraEngine.CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + print + ".ini");
            // The quality is looked up by the stored signature in the print profile's list of
            // qualities.
            CuraPrintSettings.QualitySetting currentQuality = settings.qualities[settings.QualityIndexForSignature(quality)];

            List<CuraFilamentSettings> flist = new List<CuraFilamentSettings>();

            bool[] usedExtruders = host.Scene.UsedExtruders();
            if (settings.supportExtruder >= 0 && usedExtruders.Length > settings.supportExtruder)
                usedExtruders[settings.supportExtruder] = true;

            int testIdx = 0;

            int firstextr = -1;
            {
                // flist runs parallel to filaments. Used extruders get their loaded profile and
                // unused ones get null. firstextr records the first used index.
                foreach (string filamentName in filaments)
                {
                    string fileCalled = filamentName;
                    // A mixing extruder loads the profile named by filaments[0] for every index.
                    // An empty name at the current index still falls back to Default.
                    if (host.ActivePrinter.IsMixingExtruder) fileCalled = filaments[0];
                    if (filamentName == "")
                        fileCalled = "Default";
                    if (usedExtruders[testIdx])
                    {
                        flist.Add(CuraEngine.FilamentSettingsForPath(CuraEngine.CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + fileCalled + ".ini"));
                        if (firstextr < 0) firstextr = testIdx;
                    }
                    else flist.Add(null);
                    testIdx++;
                }
            }

            if (flist.Count == 0)
            {
                foreach (string filamentName in filaments)
                {
                    string fileCalled = filamentName;
                    if (host.ActivePrinter.IsMixingExtruder) fileCalled = filaments[0];
                    if (filamentName == "")
                        fileCalled = "Default";

                    flist.Add(CuraEngine.FilamentSettingsForPath(CuraEngine.CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + fileCalled + ".ini"));
                }
                firstextr = 0;
            }

            // When no extruder in the list is used, every profile is loaded and firstextr becomes
            // the first index, so the values below still have a filament to read.
            if (firstextr == -1)
            {
                testIdx = 0;
                foreach (string filamentName in filaments)
                {
                    string fileCalled = filamentName;
                    if (host.ActivePrinter.IsMixingExtruder) fileCalled = filaments[0];
                    if (filamentName == "")
                        fileCalled = "Default";

                    flist[testIdx] = CuraEngine.FilamentSettingsForPath(CuraEngine.CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + fileCalled + ".ini");
                    if (firstextr < 0) firstextr = testIdx;
                    testIdx++;
                }
            }

            // Layer height falls back to 0.25 mm. The first layer uses its own height only when
            // that height is positive.
            if (currentQuality.layerHeight <= 0) currentQuality.layerHeight = 0.25;
            section.SetIntValue("layerThickness", (int)(1000.0 * currentQuality.layerHeight));
            if (currentQuality.firstLayerHeight > 0)
            {
                section.SetIntValue("initialLayerThickness", (int)(1000.0 * currentQuality.firstLayerHeight));
            }
            else
            {
                section.SetIntValue("initialLayerThickness", (int)(1000.0 * currentQuality.layerHeight));
            }

            // Filament diameter and flow come from the first used extruder's profile.
            section.SetIntValue("filamentDiameter", (int)(1000.0 * flist[firstextr].diameter));
            section.SetIntValue("filamentFlow", (int)flist[firstextr].multiplierPercent);
            
            // The print profile's nozzle diameter overrides the extruder definition when it is
            // positive.
            double nozzleSize = host.ActivePrinter.ExtruderDefinitions[firstextr].Diameter;
            if (settings.nozzleDiameter > 0) nozzleSize = settings.nozzleDiameter; // use nozzle value from settings
            double edgeWidth = CalculateEdgeWidth(settings.shellThickness, nozzleSize, settings.spiralizeOuterContour);
            // A non-spiral width is computed as well, because infill speed is capped with it even
            // in spiralize mode.
            double edgeWidthNonSpiral = CalculateEdgeWidth(settings.shellThickness, nozzleSize, false);
            int wallLineCount = CalculateLineCount(settings.shellThickness, nozzleSize, settings.spiralizeOuterContour);
            int solidLayerCount = calculateSolidLayerCount(currentQuality.layerHeight, settings.infillTopBottomThickness);

            section.SetIntValue("extrusionWidth", (int)(1000.0 * edgeWidth));
            // Percent times 10 equals width times 1000 divided by 100. Example: 0.4 mm at 120%
            // gives 480.
            section.SetIntValue("layer0extrusionWidth", (int)(10.0 * edgeWidth * currentQuality.layer0WidthPercent));
            section.SetIntValue("insetCount", wallLineCount);
            section.SetIntValue("infillOverlap", (int)settings.infillOverlapPercent);
            section.SetIntValue("initialSpeedupLayers", 4);

            // Linear interpolation between each profile minimum and maximum. Example: min 40, max
            // 80 and speed 50 give 60. Speed 0 gives the minimum and 100 the maximum.
            double speedinterp = 1.0 - speed * 0.01;
            double fspeedinterp = speed * 0.01;
            double printSpeed = settings.printSpeedMin * speedinterp + settings.printSpeedMax * fspeedinterp;
            double firstLayerSpeed = settings.firstLayerSpeedMin * speedinterp + settings.firstLayerSpeedMax * fspeedinterp;
            double travelSpeed = settings.travelSpeedMin * speedinterp + settings.travelSpeedMax * fspeedinterp;
            double outerPerimeterSpeed = settings.outerPerimeterMin * speedinterp + settings.outerPerimeterMax * fspeedinterp;
            double innerPerimeterSpeed = settings.innerPerimeterMin * speedinterp + settings.innerPerimeterMax * fspeedinterp;
            double infillSpeed = settings.infillSpeedMin * speedinterp + settings.infillSpeedMax * fspeedinterp;
            double skinSpeed = settings.skinSpeedMin * speedinterp + settings.skinSpeedMax * fspeedinterp;

            // Each speed is capped by the printer's maximum feedrate for the given line width and
            // layer height.
            infillSpeed = Math.Min(infillSpeed, printer.maxFeedrateInMMPerSecond(edgeWidthNonSpiral, currentQuality.layerHeight));
            outerPerimeterSpeed = Math.Min(outerPerimeterSpeed, printer.maxFeedrateInMMPerSecond(edgeWidth, currentQuality.layerHeight));
            innerPerimeterSpeed = Math.Min(innerPerimeterSpeed, printer.maxFeedrateInMMPerSecond(edgeWidth, currentQuality.layerHeight));
            firstLayerSpeed = Math.Min(firstLayerSpeed, printer.maxFeedrateInMMPerSecond(edgeWidth, currentQuality.firstLayerHeight));

            section.SetIntValue("initialLayerSpeed", (int)firstLayerSpeed);
            section.SetIntValue("printSpeed", (int)printSpeed);
            // Speeds that end up zero or negative fall back to printSpeed, and all of them are
            // truncated to whole numbers.
            section.SetIntValue("infillSpeed", (int)(infillSpeed > 0 ? infillSpeed : printSpeed));
            section.SetIntValue("skinSpeed", (int)(skinSpeed > 0 ? skinSpeed : printSpeed));
            section.SetIntValue("inset0Speed", (int)(outerPerimeterSpeed > 0 ? outerPerimeterSpeed : printSpeed));
            section.SetIntValue("insetXSpeed", (int)(innerPerimeterSpeed > 0 ? innerPerimeterSpeed : printSpeed));
            section.SetIntValue("moveSpeed", (int)(travelSpeed > 0 ? travelSpeed : printSpeed));
            int fanSpeedMin = 0, fanSpeedMax = 0, bedTemp = 0, minimalLayerTime = 0;
            bool coolHeadLift = settings.coolHeadLift;
            // The maxima are taken over the used filaments only: the hottest bed and the strongest
            // fan demand win.
            foreach (CuraFilamentSettings filament in flist)
            {
                if (filament == null) continue;
                fanSpeedMin = Math.Max(fanSpeedMin, filament.fanSpeedMin);
                fanSpeedMax = Math.Max(fanSpeedMax, filament.fanSpeedMax);
                bedTemp = Math.Max(bedTemp, filament.bedTemperature);
                minimalLayerTime = Math.Max(minimalLayerTime, filament.minimalLayerTime);
            }
            if (!cooling)
            {
                fanSpeedMin = fanSpeedMax = 0;
            }
            section.SetIntValue("fanSpeedMin", fanSpeedMin);
            section.SetIntValue("fanSpeedMax", fanSpeedMax);
            // Support type 0 disables support with an angle of -1. supportEverywhere is set only
            // for type 2.
            section.SetIntValue("supportAngle", supportType == 0 ? -1 : (int)settings.supportOverhang);
            section.SetIntValue("supportEverywhere", supportType == 2 ? 1 : 0);
            // Line spacing is the extrusion width divided by the fill fraction. Example: 0.4 mm at
            // 20% gives 2000. A fill of 0 writes -1.
            section.SetIntValue("supportLineDistance", settings.supportFillPercent > 0 ? (int)(100.0 * edgeWidth * 1000 / settings.supportFillPercent) : -1);
            section.SetIntValue("supportXYDistance", (int)(1000.0 * settings.supportDistanceXY));
            section.SetIntValue("supportZDistance", (int)(1000.0 * settings.supportDistanceZ));
            section.SetIntValue("supportExtruder", settings.supportExtruder);
            // Disabling retraction writes an amount of 0 and leaves the other retraction values
            // unchanged.
            section.SetIntValue("retractionAmount", settings.enableRetraction ? (int)(settings.retractionDistance * 1000.0) : 0);
            section.SetIntValue("retractionSpeed", (int)settings.retractionSpeed);
            section.SetIntValue("retractionMinimalDistance", (int)(settings.retractionMinimumTravel * 1000.0));
            section.SetIntValue("retractionAmountExtruderSwitch", (int)(settings.multiExtruderSwitchAmount * 1000.0));
            section.SetIntValue("retractionZHop", (int)(settings.zhop * 1000.0));
            section.SetIntValue("minimalExtrusionBeforeRetraction", (int)(settings.minimumExtrusionBeforeRetract * 1000));
            section.SetIntValue("enableCombing", settings.combing);
            section.SetIntValue("multiVolumeOverlap", (int)(settings.multiVolumeOverlap * 1000.0));
            // A negative cut-off is clamped to 0.
            section.SetIntValue("objectSink", Math.Max(0, (int)(settings.cutOffObjectBottom * 1000)));
            section.SetIntValue("minimalLayerTime", minimalLayerTime);
            section.SetIntValue("minimalFeedrate", (int)settings.minimumSpeed);
            section.SetBoolValue("coolHeadLift", coolHeadLift);
            section.SetBoolValue("perimeterBeforeInfill", settings.perimeterBeforeInfill);
            // Offsets are written relative to the first used extruder, in micrometers. Example:
            // 18.5 mm against 0 gives 18500 for X.
            ExtruderDefinition ext1 = host.ActivePrinter.ExtruderDefinitions[firstextr];
            for (int i = 0; i < host.ActivePrinter.NumberOfExtruder; i++)
            {
                ExtruderDefinition cext = host.ActivePrinter.ExtruderDefinitions[i];
                section.SetIntValue("extruderOffset[" + i + "].X", (int)((cext.OffsetX - ext1.OffsetX) * 1000));
                section.SetIntValue("extruderOffset[" + i + "].Y", (int)((cext.OffsetY - ext1.OffsetY) * 1000));
            }
            // Each repair option sets its own bit: 1, 2, 4 and 16.
            int fix_horrible = 0;
            if (settings.fixCombineEverythingA) fix_horrible++;
            if (settings.fixCombineEverythingB) fix_horrible += 2;
            if (settings.fixExtensiveStitching) fix_horrible += 4;
            if (settings.fixKeepOpenFaces) fix_horrible += 16;
            section.SetIntValue("fixHorrible", fix_horrible);
            // Both thicknesses are read back from the values just written. Example: 0.5 mm
            // full-fan height, first layer 300 and layer 200 give (500-300)/200 + 1 = 2. A height
            // of 0 gives max(0, -1) = 0.
            int fanFullOnLayer = (int)(settings.fanFullAtHeight * 1000);
            int initialLayerThickness = section.IntValue("initialLayerThickness",0);
            int layerThickness = section.IntValue("layerThickness",0);
            int fanFullOnLayerNr = Math.Max(0, (fanFullOnLayer - initialLayerThickness) / layerThickness + ((fanFullOnLayer > 0) ? 1 : 0));
            section.SetIntValue("fanFullOnLayerNr", fanFullOnLayerNr);

            section.SetIntValue("supportType", settings.supportType);
            section.SetIntValue("infillPattern", settings.infillType);

            // At 0% no sparse infill is written. At 100% the line spacing equals the extrusion
            // width and both skin counts are 10000 layers. Otherwise the spacing scales with
            // density: 0.4 mm at 20% gives 2000.
            if (fillDensity == 0)
            {
                section.SetIntValue("sparseInfillLineDistance", -1);
                section.SetIntValue("downSkinCount", settings.solidInfillBottom ? solidLayerCount : 0);
                section.SetIntValue("upSkinCount", settings.solidInfillTop ? solidLayerCount : 0);
            }
            else if (fillDensity == 100)
            {
                section.SetIntValue("sparseInfillLineDistance", (int)(1000.0 * edgeWidth));
                section.SetIntValue("downSkinCount", 10000);
                section.SetIntValue("upSkinCount", 10000);
            }
            else
            {
                section.SetIntValue("sparseInfillLineDistance", (int)(100.0 * 1000.0 * edgeWidth / fillDensity));
                section.SetIntValue("downSkinCount", settings.solidInfillBottom ? solidLayerCount : 0);
                section.SetIntValue("upSkinCount", settings.solidInfillTop ? solidLayerCount : 0);
            }
            // A brim is written as a skirt at distance 0 with enough lines to cover brimWidth.
            // Example: 5 mm at 0.4 mm gives ceil(12.5) = 13 lines.
            if (adhesionType == 1)
            {
                section.SetIntValue("skirtDistance", 0);
                section.SetIntValue("skirtLineCount", (int)Math.Ceiling(settings.brimWidth / (edgeWidth)));
            }
            else if (adhesionType == 2)
            {
                section.SetIntValue("skirtDistance", 0);
                section.SetIntValue("skirtLineCount", 0);
                section.SetIntValue("raftMargin", (int)(1000.0 * settings.raftExtraMargin));
                section.SetIntValue("raftLineSpacing", (int)(1000.0 * settings.raftLineSpacing));
                section.SetIntValue("raftBaseThickness", (int)(1000.0 * settings.raftBaseThickness));
                section.SetIntValue("raftBaseLinewidth", (int)(1000.0 * settings.raftBaseWidth));
                section.SetIntValue("raftInterfaceThickness", (int)(1000.0 * settings.raftInterfaceThickness));
                section.SetIntValue("raftInterfaceLinewidth", (int)(1000.0 * settings.raftInterfaceLineWidth));
                section.SetIntValue("raftInterfaceLineSpacing", (int)(2000.0 * settings.raftInterfaceLineWidth));
                section.SetIntValue("raftBaseSpeed", (int)firstLayerSpeed);
                section.SetIntValue("raftFanSpeed", 100);
                section.SetIntValue("raftSurfaceThickness", (int)(1000.0 * settings.raftInterfaceThickness));
                section.SetIntValue("raftSurfaceLinewidth", (int)(1000.0 * edgeWidth));
                section.SetIntValue("raftSurfaceLineSpacing", (int)(900.0 * edgeWidth));
                section.SetIntValue("raftSurfaceLayers", settings.raftSurfaceLayer);
                section.SetIntValue("raftSurfaceSpeed", (int)firstLayerSpeed);
                section.SetIntValue("raftAirGap", (int)(1000.0 * settings.raftAirGap));
                section.SetIntValue("raftAirGapLayer0", (int)(1000.0 * settings.raftAirGapLayer0));
            }
            else
            {
                section.SetIntValue("skirtDistance", (int)(1000.0 * settings.skirtDistance));
                section.SetIntValue("skirtLineCount", settings.skirtLineCount);
                section.SetIntValue("skirtMinLength", (int)(1000.0 * settings.skirtMinimumLength));
            }
            section.SetIntValue("gcodeFlavor", settings.gcodeFlavour);
            section.SetBoolValue("spiralizeMode", settings.spiralizeOuterContour);
            // Side length of a square tower in micrometers, holding the given volume per layer.
            // Example: 15 mm³ at 0.2 mm gives 75 mm² and a side of sqrt(75e6), about 8660.
            if (settings.wipeAndPrimeTower && host.ActivePrinter.NumberOfExtruder > 1)
            {
                section.SetIntValue("wipeTowerSize", (int)Math.Sqrt(settings.wipeAndPrimeTowerVolume * 1000.0 * 1000.0 / currentQuality.layerHeight));
            }
            section.SetBoolValue("enableOozeShield", settings.oozeShield);
            section.SetIntValue("autoCenter", 0);
            // All four templates are expanded with the same filament list and the maximum bed
            // temperature.
            section.SetStringValue("startCode", ParseGCode(settings.startGCode, flist, bedTemp,settings));
            section.SetStringValue("endCode", ParseGCode(settings.endGCode, flist, bedTemp, settings));
            section.SetStringValue("preSwitchExtruderCode", ParseGCode(settings.preSwitchExtruderCode, flist, bedTemp, settings));
            section.SetStringValue("postSwitchExtruderCode", ParseGCode(settings.postSwitchExtruderCode, flist, bedTemp, settings));

            ini.Write(filename,false);
        }
        public bool PrepareSlicing()
        {
            // Only one slicing run is allowed at a time. procConvert stays non-null until the
            // process exits, is killed or fails to start.
            if (procConvert != null)
            {
                MessageBox.Show(Trans.T("L_LAST_SLICE_RUNNING"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Marks the panel busy only after the check passes. A refused call leaves the panel as
            // it was.
            _panel.SetSlicing(true);
            _panel.SetAction(Trans.T("L_EXPORTING_MODEL_FOR_SLICING"));
            return true;
        }


        /// <summary>
        /// Starts the slicing process on multiple STL files.
        /// </summary>
        /// <param name="files">Array of STL filenames to slice</param>
        /// <param name="output">Output file for gcode</param>
        public void Slice(string[] files, string output)
        {
            // Stored for ConversionExited, which hands this file to the host.
            this.gcodeFilename = output;

            float offsetX = printer.PrintAreaWidth / 2.0f + printer.BedLeft;
            float offsetY = printer.PrintAreaDepth / 2.0f + printer.BedFront;

            // This local shadows the executable field and holds the resolved path. Without a path,
            // the panel is reset and slicing stops before anything is written.
            string executable = findCuraEngineExecutable();
            if (executable == null)
            {
                _panel.SetSlicing(false);
                MessageBox.Show(Trans.T("L_CURAENGINE_NOT_FOUND"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The postprocessor queue is registered before the engine starts.
            List<IGCodePostprocessor> postprocessors = new List<IGCodePostprocessor>();
            postprocessors.Add(new CuraEnginePostprocessor());
            host.SlicerPanel.SetGCodePostprocessorQueue(postprocessors);

            IPrinter activePrinter = host.ActivePrinter;
            _panel.SetSlicing(true);
            _panel.SetAction(Trans.T("L_ANALYSING_STL"));
			
            #region Wrote to cura.ini
            // write config
            string path = host.WorkingDirectory + Path.DirectorySeparatorChar + "cura.ini";
            RHBoundingBox bb;
            // Reading host.SlicingModelBox can throw. Any exception is logged, the panel is reset
            // and slicing stops before a config is written.
            try
            {
                bb = host.SlicingModelBox;
                if (bb.xMin > activePrinter.BedLeft && bb.yMin > activePrinter.BedFront
                    && bb.xMax < activePrinter.BedLeft + activePrinter.PrintAreaWidth && bb.yMax < activePrinter.BedFront + activePrinter.PrintAreaDepth)
                {
                    offsetX -= (float)(bb.xMin + (bb.xMax - bb.xMin) / 2.0);
                    offsetY -= (float)(bb.yMin + (bb.yMax - bb.yMin) / 2.0);
                }
            }
            catch (Exception ex)
            {
                host.LogError(ex.ToString());
                _panel.SetSlicing(false);
                return;
            }
            _panel.SetAction(Trans.T("L_SLICING_STL"));
            // cura.ini has to exist before the process starts, because its path is passed on the
            // command line.
            WriteCuraConfig(path);
            #endregion
           
            string outPath = CuraEngineDirectory;
            // Assigned before the try. The catch clears it again, so a failed start does not block
            // the next PrepareSlicing.
            procConvert = new Process();
            try
            {
                slicefiles = files;

                // Any file named like the first input with a .gcode extension is deleted before
                // the run.
                string destFilename = StlToGCode(files[0]);
                if (File.Exists(destFilename))
                    File.Delete(destFilename);

                // Without EnableRaisingEvents the Exited event, and so ConversionExited, would
                // never fire.
                procConvert.EnableRaisingEvents = true;
                procConvert.Exited += new System.EventHandler(ConversionExited);
                procConvert.StartInfo.UseShellExecute = false;
                procConvert.StartInfo.CreateNoWindow = true;
                // The path is quoted only off Mono. Arguments are quoted on every platform.
                procConvert.StartInfo.FileName = host.IsMono ? executable : wrapQuotes(executable);
                StringBuilder sb = new StringBuilder();
                // Resulting arguments: -p -v -c "<cura.ini>" -s posx=0 -s posy=0 -o "<output>"
                // followed by each input file in quotes.
                sb.Append("-p -v");
                sb.Append(" -c ");
                sb.Append(wrapQuotes(path));
                sb.Append(" -s posx=0 -s posy=0");
                sb.Append(" -o ");
                sb.Append(wrapQuotes(output));
                foreach (string f in files)
                {
                    sb.Append(" ");
                    sb.Append(wrapQuotes(f));
                }
                host.LogInfo("CuraEngine command:" + executable + " " + sb.ToString());
                procConvert.StartInfo.Arguments = sb.ToString();

                procConvert.StartInfo.UseShellExecute = false;
                // Both output streams go to OutputDataHandler. Asynchronous reading can begin only
                // after Start.
                procConvert.StartInfo.RedirectStandardOutput = true;
                procConvert.OutputDataReceived += new DataReceivedEventHandler(OutputDataHandler);
                procConvert.StartInfo.RedirectStandardError = true;
                procConvert.ErrorDataReceived += new DataReceivedEventHandler(OutputDataHandler);
                procConvert.Start();
                procConvert.BeginOutputReadLine();
                procConvert.BeginErrorReadLine();
            }
            catch (Exception ex)
            {
                host.LogError(ex.ToString());
                procConvert = null;
                _panel.SetSlicing(false);
            }
        }

        /// <summary>
        /// Replaces the text after the last dot with gcode: "part.stl" becomes "part.gcode". A name
        /// without a dot, or with one only at the start, gets ".gcode" appended.
        /// </summary>
        public string StlToGCode(string stl)
        {
            int pos = stl.LastIndexOf('.');
            if (pos > 0) stl = stl.Substring(0, pos);
            return stl + ".gcode";
        }

        /// <summary>
        /// This runs on the process's thread. Once the user has killed the run, the field is null
        /// and the killed process is only closed.
        /// </summary>
        private void ConversionExited(Object sender, System.EventArgs e)
        {
            if (procConvert == null) { ((Process)sender).Close(); return; }
            // Clearing the field before notifying the host allows the next slice. Any exception on
            // this path is ignored.
            try
            {
                procConvert.Close();
                procConvert = null;
                host.SlicingFinished(gcodeFilename);
            }
            catch { }
        }

        /// <summary>
        /// Runs on the process's output threads. Lines that are not progress lines are logged with
        /// a "&lt;CuraEngine&gt;" prefix, and empty lines are ignored.
        /// </summary>
        private void OutputDataHandler(Object sendingProcess, DataReceivedEventArgs outLine)
        {
            if (!String.IsNullOrEmpty(outLine.Data))
            {
                if (outLine.Data.StartsWith("Progress"))
                {
                    string[] words = outLine.Data.Split(new char[] { ':' });
                    // Progress lines look like Progress:stage:done:total. inset, skin and export
                    // map to 10-40%, 40-70% and 70-100%. A total of 0, or one that fails to parse,
                    // sets no progress.
                    if (words.Length < 4) return;
                    int done = 0;
                    int total = 1;
                    // Any stage name, including one without a progress range, is shown as the
                    // panel action.
                    if (words[1] != lastAction)
                    {
                        _panel.SetAction(words[1]);
                    }
                    Int32.TryParse(words[2], out done);
                    Int32.TryParse(words[3], out total);
                    if (total == 0) return;
                    // Example: "Progress:skin:5:10" sets 40 + 150/10 = 55.
                    if (words[1] == "inset") _panel.SetProgress(10 + (done * 30) / total);
                    if (words[1] == "skin") _panel.SetProgress(40 + (done * 30) / total);
                    if (words[1] == "export") _panel.SetProgress(70 + (done * 30) / total);
                }
                else
                {
                    host.LogExternal("<CuraEngine> " + outLine.Data);
                }
            }
        }

        /// <summary>
        /// The shared panel docks at the top of its container.
        /// </summary>
        public DockStyle PanelDockStyle => DockStyle.Top;
    }

}
