/*
 * Runs an external Slic3r program for the host, either as a configuration window or as a
 * command-line slicer, and keeps its settings in a host registry folder named after the instance.
 * The constructor loads the executable settings, and reading Panel subscribes this instance to the
 * host's PrinterChanged event, whose SelectPrinter loads that printer's saved choices. A slice
 * runs PrepareSlicing and then Slice, which merges the print, printer and filament ini profiles
 * into slic3r_settings.ini in the working directory and starts Slic3r with procConvert marking the
 * run. When that process exits, ConversionExited hands the G-code path to the host. Output from
 * both processes passes through OutputDataHandler, and the panel, setup control, active instance
 * and host are static fields shared by every instance.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using RepetierHostExtender.interfaces;
using System.Windows.Forms;
using RepetierHostExtender.info;
using RepetierHostExtender.utils;
using RepetierHostExtender.geom;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using RepetierHostExtender.forms;
using RepetierHostExtender.basic;
using System.Reflection;
using System.Globalization;

namespace SlicerSlic3r
{
    /// <summary>
    /// Each instance owns the registry folder slicers\slic3r\&lt;name&gt;, and each printer gets
    /// its own subfolder inside it.
    /// </summary>
    public class Slic3rInstance : ISlicerInstance

    {
        /// <summary>
        /// The instance whose SelectPrinter is subscribed to host.PrinterChanged; the Panel getter
        /// moves that subscription, so only one instance receives printer changes.
        /// </summary>
        static Slic3rInstance actInstance=null;
        /// <summary>
        /// Shared panel, created by the first read of Panel; IsAutostart, SlicingFinished,
        /// KillSlicing and the slicing methods use it without a null check, so Panel must have been
        /// read first.
        /// </summary>
        static Slic3rPanel _panel=null;
        static Slic3rSetup _setup = null;
        /// <summary>
        /// Command-line slicing process; it is non-null from the start of Slice until
        /// ConversionExited or KillSlicing, and PrepareSlicing refuses a new slice while it is set.
        /// </summary>
        Process procConvert = null;
        /// <summary>
        /// Slic3r configuration window process; it is non-null while that window runs, so RunConfig
        /// brings the window to the front instead of starting a second one.
        /// </summary>
        Process procSlic3r=null;
        /// <summary>
        /// Static, so each constructor overwrites it and the static AskLoadAction lambda can reach
        /// it.
        /// </summary>
        public static IHost host = null;
        /// <summary>
        /// Shows the plater when starting the slic3r secondary window.
        /// </summary>
        public bool showPlater = false;
        public string executable = "";
        public string configDirectory = "";
        /// <summary>
        /// Thresholds checked below: 1 or more adds GUI arguments, 2 or more passes density as a
        /// percentage, 3 or more uses external-fill-pattern, and 4 or more uses the console
        /// executables, --gui, --dont-arrange and top/bottom infill options.
        /// </summary>
        public int version = 2;   // Execution mode of slic3r

        string _name="unknown";
        private IPrinter printer;
        private IRegMemoryFolder reg;
        private IRegMemoryFolder actPrinter;

        /// <summary>
        /// Profile names without ".ini", looked up in the printer, print and filament subfolders of
        /// Slic3rDirectory.
        /// </summary>
        public string printerSettings = "";
        public string print = "";
        /// <summary>
        /// Slot i is the filament profile for extruder i, stored under the keys filament1 to
        /// filament16.
        /// </summary>
        public string[] filaments = new string[16];
        /// <summary>
        /// When true, Slice passes the fields below as command-line options that override the
        /// profiles.
        /// </summary>
        public bool overrideSettings=false;
        public bool preservePositions = true;
        public bool supportMaterial = false;
        public string layerHeight = "0.2";
        /// <summary>
        /// A fraction; 0.2 is sent as "20.00" when version is 2 or more, and as "0.20" below that.
        /// </summary>
        public double fillDensity = 0.2;
        public double fillAngle = 45;
        public string fillPattern = "honeycomb";
        public string solidFillPattern = "rectilinear";
        public bool cooling = true;

        /// <summary>
        /// Set from the "Exporting G-code to" output line and read by AskLoadAction.
        /// </summary>
        public static string detectedFilename = "";
        /// <summary>
        /// First input file of the running slice; ConversionExited derives the G-code path from it.
        /// </summary>
        private string slicefile;

        /// <summary>
        /// Cleared by RunConfig; ConfigWatchLoop sets it after restoring the window position once.
        /// </summary>
        public bool positionConfigWindowRestored = false;
        private Thread configWatcherThread;
        /// <summary>
        /// While true, StorePrinterSettings writes nothing.
        /// </summary>
        public bool ignoreChanges;
	    /// <summary>
	    /// Last window position string saved, so unchanged positions are not written again.
	    /// </summary>
	    string lastConfigPosition;

        public delegate void LoadGCode(string myString);

        /// <summary>
        /// reg must be set before ReadData, which reads from it.
        /// </summary>
        public Slic3rInstance(string name,IHost _host)
        {
            // All 16 slots are filled before the panel can read them, so a filament folder can be
            // listed before the first PrinterChanged.
            for (int i = 0; i < 16; i++)
                filaments[i] = "";
            host = _host;
            _name = name;
            reg = host.GetRegistryFolder("slicers\\slic3r\\" + name);
            ReadData();
        }

        /// <summary>
        /// Saves only the instance-wide values; the per-printer choices go through
        /// StorePrinterSettings.
        /// </summary>
        public void StoreData()
        {
            reg.SetString("executable", executable);
            reg.SetString("configDir", configDirectory);
            reg.SetInt("version", version);
            reg.SetBool("showPlater", showPlater);
            if (_panel != null)
                _panel.UpdateButtons();
        }

        /// <summary>
        /// Each registry read falls back to the current field value, so missing keys keep the
        /// defaults.
        /// </summary>
        public void ReadData()
        {
            executable = reg.GetString("executable", executable);
            configDirectory = reg.GetString("configDir", configDirectory);
            version =reg.GetInt("version", version);
            showPlater = reg.GetBool("showPlater", showPlater);

            // For example, with no executable stored and a stored version of 2, version becomes 3.
            if (executable == "" && version < 3)   // Use version 3 as default for new systems
                version = 3;
            // findSlic3rExecutable chooses file names by version, so this runs after version is
            // settled; a version.rh file next to the executable then replaces it, and content that
            // int.TryParse cannot read sets version to 0.
            string exe = findSlic3rExecutable();
            if (exe != null)
            {
                FileInfo fi = new FileInfo(exe);
                string dir = fi.Directory.FullName;
                string file = dir + Path.DirectorySeparatorChar + "version.rh";
                if (File.Exists(file))
                {
                    int.TryParse(File.ReadAllText(file), out version);
                }
            }
        }

        /// <summary>
        /// Copies values from the selected print profile, plus cooling from the first filament
        /// profile, into the fields; keys missing from the ini leave the fields unchanged.
        /// </summary>
        public void ReadFromPrint()
        {
            IniFile fi = new IniFile();
            fi.Read(Slic3rDirectory+Path.DirectorySeparatorChar+"print"+Path.DirectorySeparatorChar+print+".ini");
            string s = fi.GetValue("layer_height");
            if (s != null) layerHeight = s;
            s = fi.GetValue("support_material");
            if (s != null) supportMaterial = s == "1";
            s = fi.GetValue("fill_pattern");
            if (s != null) fillPattern = s;
            s = fi.GetValue("solid_fill_pattern");
            // Without solid_fill_pattern, external_fill_pattern is used, and from version 4 a
            // top_infill_pattern key replaces it.
            if (s != null) solidFillPattern = s;
            else
            {
                s = fi.GetValue("external_fill_pattern");
                if (s != null) solidFillPattern = s;
                if (version >= 4)
                {
                    s = fi.GetValue("top_infill_pattern");
                    if (s != null) solidFillPattern = s;
                }
            }
            s = fi.GetValue("fill_density");
            if (s != null) {
                // "20%" is parsed as 20 and stored as 0.2, while a plain "0.2" is stored as given;
                // text that cannot be parsed sets fillDensity to 0.
                if (s.EndsWith("%")) {
                    double v = 0;
                    double.TryParse(s.Substring(0, s.Length - 1), NumberStyles.Float, GCode.format, out v);
                    fillDensity = v * 0.01;
                }
                else
                    double.TryParse(s, NumberStyles.Float, GCode.format, out fillDensity);
            }
            s = fi.GetValue("fill_angle");
            if (s != null) double.TryParse(s, NumberStyles.Float, GCode.format, out fillAngle);

            IniFile ifi = new IniFile();
            ifi.Read(Slic3rDirectory + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + filaments[0] + ".ini");
            s = ifi.GetValue("cooling");
            if (s != null) cooling = s == "1";
        }

        /// <summary>
        /// Loads the per-printer choices, using the current values as defaults; it does nothing
        /// until SelectPrinter has set actPrinter.
        /// </summary>
        public void ReadPrinterSettings()
        {
            if (actPrinter == null) return;
            printerSettings = actPrinter.GetString("printer", printerSettings);
            print = actPrinter.GetString("print", print);
            for (int i = 0; i < 16; i++)
                filaments[i] = actPrinter.GetString("filament" + (i+1), (filaments[i]==null ? "" : filaments[i]));
            overrideSettings = actPrinter.GetBool("overrideSettings", overrideSettings);
            preservePositions =actPrinter.GetBool("preservePositions", preservePositions);
            layerHeight = actPrinter.GetString("layerHeight", layerHeight);
            fillDensity = actPrinter.GetDouble("fillDensity", fillDensity);
            fillAngle = actPrinter.GetDouble("fillAngle", fillAngle);
            fillPattern = actPrinter.GetString("fillPattern", fillPattern);
            solidFillPattern = actPrinter.GetString("solidFillPatern", solidFillPattern);
            supportMaterial = actPrinter.GetBool("supportMaterial",supportMaterial);
            cooling = actPrinter.GetBool("cooling", cooling);
            // Mode 4 always drops preservePositions, so InputFormat becomes "amfSlic3r2" whatever
            // was stored.
            if (version >= 4)
                preservePositions = false;
            if (_panel != null)
                _panel.UpdateButtons();
        }

        /// <summary>
        /// Mirrors ReadPrinterSettings key for key, including the "solidFillPatern" key name, and
        /// skips pattern values that are null.
        /// </summary>
        public void StorePrinterSettings()
        {
            if (actPrinter == null || ignoreChanges) return;
            actPrinter.SetString("printer", printerSettings);
            actPrinter.SetString("print", print);
            for (int i = 0; i < 16; i++)
                actPrinter.SetString("filament" + (i + 1), filaments[i]);
            actPrinter.SetBool("overrideSettings", overrideSettings);
            actPrinter.SetBool("preservePositions", preservePositions);
            actPrinter.SetString("layerHeight", layerHeight);
            actPrinter.SetDouble("fillDensity", fillDensity);
            actPrinter.SetDouble("fillAngle", fillAngle);
            if (fillPattern != null) actPrinter.SetString("fillPattern", fillPattern);
            if (solidFillPattern != null) actPrinter.SetString("solidFillPatern", solidFillPattern);
            actPrinter.SetBool("supportMaterial", supportMaterial);
            actPrinter.SetBool("cooling", cooling);
        }
        
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Reading this binds the one shared panel to this instance and moves the PrinterChanged
        /// handler from the previous active instance, so the handler is never attached twice.
        /// </summary>
        public Control Panel
        {
            get
            {
                if (_panel == null)
                {
                    _panel = new Slic3rPanel();
                }
                if (actInstance!=this)
                {
                    if(actInstance!=null)
                        host.PrinterChanged -= actInstance.SelectPrinter;
                    host.PrinterChanged += SelectPrinter;
                }
                actInstance = this;
                _panel.Connect(this);
                _panel.SetSlicing(false);
                _panel.UpdateButtons();
                return _panel;
            }
        }
        /// <summary>
        /// One shared setup control, reconnected to whichever instance reads it.
        /// </summary>
        public Control Setup
        {
            get 
            {
                if (_setup == null)
                    _setup = new Slic3rSetup();
                _setup.Connect(this);
                return _setup;
            }
        }

        /// <summary>
        /// Export format requested from the host: "amfSlic3r" while positions are preserved,
        /// otherwise "amfSlic3r2"; ReadPrinterSettings forces the second for version 4.
        /// </summary>
        public string InputFormat => preservePositions ?
          "amfSlic3r"		// Split models have problems, so use the nodes style
          : "amfSlic3r2"; // Normal style with merged objects

        public string SlicerName
        {
            get { return "Slic3r"; }
        }
        public void RefreshConfigurations()
        {
            if (_panel != null)
                _panel.UpdateSelection();
        }
        public override string ToString()
        {
            return Name;
        }
        public void SetAction(string action)
        {
            if (_panel != null)
                _panel.SetAction(action);
        }
        public bool IsAutostart
        {
            get
            {
                return _panel.Autostart;
            }
        }
        void SlicingFinishedMainthread()
        {
            _panel.SetSlicing(false);
        }
        /// <summary>
        /// Invoke runs SlicingFinishedMainthread on the panel's UI thread and blocks the calling
        /// thread until it finishes.
        /// </summary>
        public void SlicingFinished() {
            FunctionVoid fv = new FunctionVoid(SlicingFinishedMainthread);
            _panel.Invoke(fv);
        }

        #region slic3r
        /// <summary>
        /// A blank or whitespace configDirectory falls back to HOME/.Slic3r under Mono and to the
        /// Slic3r folder in the roaming application data elsewhere.
        /// </summary>
        public string Slic3rDirectory
        {
            get
            {
                if (configDirectory.Trim().Length == 0)
                {
                    if (host.IsMono)
                    {
                        return Environment.GetEnvironmentVariable("HOME") + "/.Slic3r";
                    }
                    return System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "Slic3r";
                }
                else return configDirectory;               
            }
        }

        /// <summary>
        /// Settings are keyed by PrinterName, so two printers with the same name share one
        /// subfolder.
        /// </summary>
        public void SelectPrinter(IPrinter _printer)
        {
            printer = _printer;
            actPrinter = reg.GetSubfolder(printer.PrinterName);
            ReadPrinterSettings();
            // The first time a printer is seen (stored version below 1), the current values are
            // written so the subfolder holds a full set, and version 1 marks it done; with
            // ignoreChanges set, only the version is written.
            if (actPrinter.GetInt("version", 0) < 1)
            {
                StorePrinterSettings(); // store was successfull, save new version
                actPrinter.SetInt("version", 1);
            }
            // Reconnects only when the panel is placed in a parent control.
            if (_panel != null && _panel.Parent != null)
            {
                _panel.Connect(this);
            }
        }
        /// <summary>
        /// Deletes every per-printer subfolder under this instance's registry folder.
        /// </summary>
        public void RemovePrinters() {
            foreach (string n in reg.folders())
            {
                reg.GetSubfolder(n).DeleteThisFolder();                
            }
        }

        // Try to find correct executable
        public string findSlic3rExecutable()
        {
            // from former call, still exists?
            if (File.Exists(executable))
                return executable;
            // The search order is the stored executable, then each name in a Slic3r folder next to
            // the host application, then each directory in PATH for each name; null if none
            // exists.
            string[] names = {
                "slic3r.exe", "slic3r", "slic3r.pl", "bin" + Path.DirectorySeparatorChar + "slic3r"
            };
            // Version 4 and up replaces all four names with their slic3r-console variants.
            if(version>=4)
            {
                names[0] = "slic3r-console.exe";
                names[1] = "slic3r-console";
                names[2] = "slic3r-console.pl";
                names[3] = "bin"+Path.DirectorySeparatorChar+"slic3r-console";
            }
            string app = Application.StartupPath;
            foreach (string n in names)
            {
                string exec = app + Path.DirectorySeparatorChar + "Slic3r" + Path.DirectorySeparatorChar + n;
                if (File.Exists(exec))
                    return exec;
            }

            string path = Environment.GetEnvironmentVariable("PATH") ?? "";

            foreach (string dir in path.Split(Path.PathSeparator))
            {
                string cleanDir = dir.Trim();
                foreach (string exeName in names)
                {
                    if (!string.IsNullOrEmpty(cleanDir) &&
                        File.Exists(Path.Combine(cleanDir, exeName)))
                    {
                        return Path.GetFullPath(Path.Combine(cleanDir, exeName));
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// For example, C:\a b\s.exe becomes "C:\a b\s.exe", text already enclosed in quotes is
        /// returned as it is, and an inner " becomes \".
        /// </summary>
        public string wrapQuotes(string text)
        {
            if (text.StartsWith("\"") && text.EndsWith("\""))
                return text;
            return "\"" + text.Replace("\"", "\\\"") + "\"";
        }

        /// <summary>
        /// Runs on its own thread while the configuration window lives, polling every 500 ms. The
        /// first time the window has a handle, it waits one second and restores the saved position;
        /// after that it saves the position whenever it changes and is not all zeros. It stops when
        /// procSlic3r is cleared, the application closes, or an exception or thread abort occurs.
        /// </summary>
        public void ConfigWatchLoop()
        {
            bool finish = false;
            do
            {
                try
                {
                    while (!Trans.host.IsClosingApplication)
                    {
                        Thread.Sleep(500);
                        if (procSlic3r == null)
                        {
                            finish = true;
                            break;
                        }
                        if (!positionConfigWindowRestored)
                        {
                            if (procSlic3r.MainWindowHandle != IntPtr.Zero)
                            {
                                Thread.Sleep(1000);
                                lastConfigPosition = reg.RestoreWindowPos("slic3rConfigWin", procSlic3r.MainWindowHandle);
                                positionConfigWindowRestored = true;
                            }
                        }
                        else
                        {
                            string p = reg.WindowPosString(procSlic3r.MainWindowHandle, true);
                            if (p != lastConfigPosition && p != "0|0|0|0|0")
                            {
                                lastConfigPosition = reg.StoreWindowPos("slic3rConfigWin", procSlic3r.MainWindowHandle, true);
                            }
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    finish=true;
                }
                catch(Exception ex)
                {
                    Console.WriteLine(ex);
                    finish=true;
                }
            } while (!finish && !Trans.host.IsClosingApplication);
        }

        [DllImport("User32.dll")]
        static extern int FindWindow(string ClassName, string WindowName);

        [DllImport("User32.dll")]
        static extern IntPtr SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// A second call while the window runs only brings it forward, and that only outside Mono.
        /// </summary>
        public void RunConfig()
        {
            if (procSlic3r != null)
            {
               if (!host.IsMono)
                {
                    SetForegroundWindow(procSlic3r.MainWindowHandle);
                }
                return;
            }
            procSlic3r = new Process();
            positionConfigWindowRestored = false;
            try
            {
				string exec = findSlic3rExecutable();
				if (exec==null) {
                    procSlic3r=null;
					MessageBox.Show(Trans.T("L_SLIC3R_NOT_FOUND"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
                StringBuilder arg = new StringBuilder();
                // Arguments by version: 4 and up gives "--gui", 1 to 3 gives "--gui-mode expert"
                // plus " --no-plater" outside Mono when showPlater is false, and 0 gives none;
                // with version 3 and configDirectory D:\cfg this is: --gui-mode expert --no-plater
                // --datadir "D:\cfg".
                if (version >= 1)
                {
                    if (version >= 4)
                        arg.Append("--gui");
                    else
                    {
                        arg.Append("--gui-mode expert");
                        if (!showPlater)
                            arg.Append(host.IsMono ? "" : " --no-plater");
                    }
                }
                    if (configDirectory.Length >0)
                    arg.Append(" --datadir " + wrapQuotes(configDirectory));
 

                    host.LogInfo("Slic3r command:" + exec + " " + arg.ToString());
				
                // Exited fires only with EnableRaisingEvents set; the handler clears procSlic3r so
                // the watcher loop ends.
                procSlic3r.EnableRaisingEvents = true;
                procSlic3r.Exited += new EventHandler(Slic3rExited);
                procSlic3r.StartInfo.FileName = (host.IsMono ? exec : wrapQuotes(exec));
                
 				procSlic3r.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				procSlic3r.StartInfo.CreateNoWindow = true;
                // Redirecting output requires UseShellExecute to be false.
                procSlic3r.StartInfo.UseShellExecute = false;
                procSlic3r.StartInfo.WorkingDirectory = host.WorkingDirectory;
                procSlic3r.StartInfo.RedirectStandardOutput = true;
                procSlic3r.OutputDataReceived += new DataReceivedEventHandler(OutputDataHandler);
                procSlic3r.StartInfo.RedirectStandardError = true;
                procSlic3r.ErrorDataReceived += new DataReceivedEventHandler(OutputDataHandler);
                
                procSlic3r.StartInfo.Arguments = arg.ToString();
                procSlic3r.Start();
                // Asynchronous reading can start only after Start, and both streams go to
                // OutputDataHandler.
                procSlic3r.BeginOutputReadLine();
                procSlic3r.BeginErrorReadLine();
                // The window watcher runs only outside Mono, and Slic3rExited aborts it under the
                // same condition.
                if (!host.IsMono)
                {
                    configWatcherThread =
                        new Thread(new ThreadStart(ConfigWatchLoop));
                     configWatcherThread.Start();
                 }
            }
            catch (Exception e)
            {
                // Clearing procSlic3r after a failed start lets the next RunConfig try again.
                procSlic3r = null;
                host.LogError(e.ToString());
            }
        }

        /// <summary>
        /// Clearing procConvert after Kill makes ConversionExited return without reporting a
        /// result.
        /// </summary>
        public void KillSlicing()
        {
            if (procConvert != null)
            {
                procConvert.Kill();
                procConvert = null;
                host.LogInfo("Slic3r slicing process killed on user request.");
                _panel.SetSlicing(false);
            }
        }

        /// <summary>
        /// Runs when the configuration window process ends, then asks the host's slicer panel to
        /// UpdateSelection on the host window's thread.
        /// </summary>
        private void Slic3rExited(object sender, EventArgs e)
        {
            procSlic3r.Close();
            procSlic3r = null;
            if (!host.IsMono && configWatcherThread!=null)
            {
                configWatcherThread.Abort();
                configWatcherThread = null;
            }
            CUtil.InvokeIfRequired(Trans.host.HostWindow, (ISynchronizeInvoke i) =>
                    {
                        Trans.host.SlicerPanel.UpdateSelection();
                    });
        }
        /// <summary>
        /// Must be called before Slice; it puts the panel into slicing state and may set the host's
        /// infill extruder.
        /// </summary>
        public bool PrepareSlicing()
        {
            if (procConvert != null)
            {
                MessageBox.Show(Trans.T("L_LAST_SLICE_RUNNING"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            _panel.SetSlicing(true);
            _panel.SetAction(Trans.T("L_EXPORTING_MODEL_FOR_SLICING"));
            // Get first extruder and set default extruder for infill
            IniFile fi = new IniFile();
            fi.Read(Slic3rDirectory + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + print + ".ini");
            string inf = fi.GetValue("infill_extruder");
            string per = fi.GetValue("perimeter_extruder");
            // For example, infill_extruder "2" with perimeter_extruder "1" selects zero-based
            // extruder 1; equal or missing values change nothing, and text that is not a number
            // makes int.Parse throw.
            if(inf!= per && inf != null && inf.Length>0)
                host.SlicerPanel.SetInfillExtruder(int.Parse(inf)-1);
            return true;
        }

        public void Slice(string[] files, string output)
        {
            // By default the print center is half the print area size, for example 100,90 for a
            // 200 by 180 area.
            float cx = printer.PrintAreaWidth / 2;
            float cy = printer.PrintAreaDepth / 2;

            // Find executable
            string exec = findSlic3rExecutable();
			if (exec==null) {
                // PrepareSlicing put the panel into its slicing state; nothing runs, so it leaves it.
                _panel.SetSlicing(false);
				MessageBox.Show(Trans.T("L_SLIC3R_NOT_FOUND"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
            IPrinter activePrinter = Trans.host.ActivePrinter;
            // try to auto center model
            _panel.SetSlicing(true);
            _panel.SetAction(Trans.T("L_ANALYSING_STL"));
            RHBoundingBox box;
            try
            {
                box = host.SlicingModelBox;
                // Only a model box strictly inside the bed replaces that default with the box
                // center; x from 10 to 50 gives cx 30.
                if (box.xMin >  activePrinter.BedLeft
                        && box.yMin >  activePrinter.BedFront
                        && box.xMax < activePrinter.BedLeft + activePrinter.PrintAreaWidth
                        && box.yMax < activePrinter.BedFront + activePrinter.PrintAreaDepth)
                {
                    cx = (float)(box.xMin + (box.xMax - box.xMin) / 2);
                    cy = (float)(box.yMin + (box.yMax - box.yMin) / 2);
                }
            }
            catch (Exception e)
            {
                host.LogError(e.ToString());
                _panel.SetSlicing(false);
                return;
            }
            _panel.SetAction(Trans.T("L_SLICING_STL"));
            string dir =Trans.host.WorkingDirectory;
            string ini = "slic3r_settings.ini";
            string gcodeSettings = dir + Path.DirectorySeparatorChar + ini;
            string path = Slic3rDirectory;
            IniFile si = new IniFile();
            si.Read(path + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + print + ".ini");

            IniFile pi = new IniFile();
            pi.Read(path + Path.DirectorySeparatorChar + "printer" + Path.DirectorySeparatorChar + printerSettings + ".ini");
            
            int nex = host.ActivePrinter.NumberOfExtruder;
            bool mixing = host.ActivePrinter.IsMixingExtruder;

            // The second argument of Read and Merge is the extruder index: each extruder merges
            // its own filament profile, but a mixing extruder merges filaments[0] into every
            // index.
            IniFile fi = new IniFile();
            fi.Read(path + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + filaments[0] + ".ini",0);
            if (!mixing)
            {
                for (int i = 1; i < nex; i++)
                {
                    IniFile fi2 = new IniFile();
                    fi2.Read(path + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + filaments[i] + ".ini", i);
                    fi.Merge(fi2,i);
                }
            }
            else
            {
                IniFile fi2 = new IniFile();
                fi2.Read(path + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + filaments[0] + ".ini", 0);
                for (int i = 1; i < nex; i++)
                {
                    fi.Merge(fi2, i);
                }
            }
            // The printer and filament sets are added to the print settings with the tags -1 and
            // -2, then flattened into one set written below.
            si.Add(pi, -1);
            si.Add(fi, -2);
            si.Flatten();

            string bed = si.GetValue("bed_shape");

            // notice changed settings
            if (bed != null || version > 3)
            {
                si.RemoveKey("bed_size");
                string left = printer.BedLeft.ToString(GCode.format);
                string right = (printer.BedLeft + printer.PrintAreaWidth).ToString(GCode.format);
                string front = printer.BedFront.ToString(GCode.format);
                string back = (printer.BedFront + printer.PrintAreaDepth).ToString(GCode.format);
                bed = left + "x" + front + "," + right + "x" + front + "," + right + "x" + back + "," + left + "x" + back;
                si.SetValue("bed_shape", bed);
            }
            procConvert = new Process();
            try
            {
                // Only the first file is sliced, and slicefile must be set before Exited can fire.
                slicefile = files[0];
                string sgcode = StlToGCode(files[0]);
                // Removing an old G-code file means a file at the path handed to the host can only
                // come from this run.
                if (File.Exists(sgcode))
                    File.Delete(sgcode);
                procConvert.EnableRaisingEvents = true;
                procConvert.Exited += new EventHandler(ConversionExited);
                procConvert.StartInfo.FileName = (host.IsMono ? exec : wrapQuotes(exec));
                StringBuilder arg = new StringBuilder();
                // The settings file is named relatively; it resolves against the working directory
                // set below and is written just before Start.
                arg.Append("--load " + wrapQuotes(ini));
                // Version 4 gets --dont-arrange; earlier versions get --print-center with two
                // decimals, such as "100.00,90.00".
                if (version >= 4)
                    arg.Append(" --dont-arrange");
                else
                    arg.Append(" --print-center " + cx.ToString("0.00", GCode.format) + "," + cy.ToString("0.00", GCode.format));
				// When an option is turned off, its key is blanked in the written settings so the
				// profile cannot turn it back on.
				if(overrideSettings) {
					arg.Append(" --layer-height " + layerHeight );
                    if (cooling)
                        arg.Append(" --cooling");
                    else
                        si.SetValue("cooling", "");

 					if (supportMaterial) 
						arg.Append(" --support-material");
                    else
                        si.SetValue("support_material", "");

					arg.Append(" --fill-pattern " + fillPattern);
                    // switch over from obsolete solid_fill_pattern to external_fill_pattern with Slic3r 0.9.3
                    if (version >= 4)
                    {
                        // The pattern is appended once after the branch, so version 4 sends it for
                        // both top and bottom, for example: --top-infill-pattern rectilinear
                        // --bottom-infill-pattern rectilinear.
                        arg.Append(" --top-infill-pattern " + solidFillPattern);
                        arg.Append(" --bottom-infill-pattern ");
                    }
                    else if (version >= 3)
                        arg.Append(" --external-fill-pattern ");
                    else
                        arg.Append(" --solid-fill-pattern ");
                    arg.Append(solidFillPattern);
					arg.Append(" --fill-density " );
                    // Version 2 and up takes a percentage, so 0.2 is sent as "20.00".
                    if (version >= 2)
                        arg.Append((100* fillDensity).ToString("0.00", GCode.format));
                    else
                        arg.Append(fillDensity.ToString("0.00", GCode.format));
				}
				arg.Append(" -o ");
                // Output and input paths are made relative by removing the working directory
                // prefix, matching the process working directory.
                arg.Append(wrapQuotes(output.Replace(dir + Path.DirectorySeparatorChar, "")));
                arg.Append(" ");
                string inputfile = files[0].Replace(dir + Path.DirectorySeparatorChar, "");
                arg.Append(wrapQuotes(inputfile));
                
                host.LogInfo("Slic3r command:" + exec + " " + arg.ToString());

                procConvert.StartInfo.Arguments = arg.ToString();
                procConvert.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				procConvert.StartInfo.CreateNoWindow = true;
                procConvert.StartInfo.UseShellExecute = false;
                procConvert.StartInfo.WorkingDirectory = host.WorkingDirectory;
                    procConvert.StartInfo.RedirectStandardOutput = true;
                    procConvert.OutputDataReceived += new DataReceivedEventHandler(OutputDataHandler);
                    procConvert.StartInfo.RedirectStandardError = true;
                    procConvert.ErrorDataReceived += new DataReceivedEventHandler(OutputDataHandler);
                si.Write(gcodeSettings, true);
                procConvert.Start();
                procConvert.BeginOutputReadLine();
                procConvert.BeginErrorReadLine();
            }
            catch (Exception e)
            {
                host.LogError(e.ToString());
                procConvert = null;
                _panel.SetSlicing(false);
                return;
            }
        }

        /// <summary>
        /// For example, C:\w\part.stl becomes C:\w\part.gcode; a name with no dot, or a dot only at
        /// the start, just gets ".gcode" appended.
        /// </summary>
        public string StlToGCode(string stl)
        {
            int pos = stl.LastIndexOf('.');
            if (pos > 0) stl=stl.Substring(0, pos);
            return stl + ".gcode";
        }
        /// <summary>
        /// Runs on the panel's thread through Invoke from OutputDataHandler; answering Yes hands
        /// detectedFilename to the host.
        /// </summary>
        public MethodInvoker AskLoadAction = new MethodInvoker(()=>
                {
                    if (MessageBox.Show(Trans.T("L_ASK_LOAD_GCODE"), Trans.T("L_QUESTION"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Load dialog
                        host.SlicingFinished(Slic3rInstance.detectedFilename);
                    }
                });

        /// <summary>
        /// Reports the G-code path derived from the input name, not detectedFilename, to the host.
        /// </summary>
        private void ConversionExited(object sender, EventArgs e)
        {
            if (procConvert == null) return; // already killed
            try
            {
                // Exited can come before the last output lines are read; waiting for the end of the output
                // hands every line to OutputDataHandler while procConvert still marks the run as a slice.
                procConvert.WaitForExit();
                procConvert.Close();
                procConvert = null;
                string gcode = StlToGCode(slicefile);

                host.SlicingFinished(gcode);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Called on output reader threads for both Slic3r processes; known phrases move the
        /// progress bar to fixed percentages.
        /// </summary>
        private void OutputDataHandler(object sendingProcess, DataReceivedEventArgs outLine)
        {
            if (!string.IsNullOrEmpty(outLine.Data))
            {
                host.LogExternal("<Slic3r> "+outLine.Data);
                // try to detect slicing progress
                if (outLine.Data.IndexOf("Processing triangulated") >= 0) _panel.SetProgress(2);
                if (outLine.Data.IndexOf("Generating perimeters") >= 0) _panel.SetProgress(5);
                if (outLine.Data.IndexOf("Detecting solid surfaces") >= 0) _panel.SetProgress(40);
                if (outLine.Data.IndexOf("Preparing infill surfaces") >= 0) _panel.SetProgress(42);
                if (outLine.Data.IndexOf("Detect bridges") >= 0) _panel.SetProgress(44);
                if (outLine.Data.IndexOf("Generating horizontal shells") >= 0) _panel.SetProgress(46);
                if (outLine.Data.IndexOf("Combining infill") >= 0) _panel.SetProgress(48);
                if (outLine.Data.IndexOf("Infilling layers") >= 0) _panel.SetProgress(50);
                if (outLine.Data.IndexOf("Generating support material") >= 0) _panel.SetProgress(52);
                if (outLine.Data.IndexOf("Generating support material") >= 0) _panel.SetProgress(60);
                if (outLine.Data.IndexOf("Generating skirt") >= 0) _panel.SetProgress(61);
                if (outLine.Data.IndexOf("Exporting G-code to ") >= 0)
                {
                    _panel.SetProgress(90);
                    // Skips the 20 characters of "Exporting G-code to ", so "Exporting G-code to
                    // C:\w\part.gcode" stores C:\w\part.gcode.
                    detectedFilename = outLine.Data.Substring(outLine.Data.IndexOf("Exporting G-code to ") + 20).Trim();
                }
                // For example, "=> Infilling layers" shows "Infilling layers" as the action.
                if (outLine.Data.IndexOf("=> ") >= 0)
                    _panel.SetAction(outLine.Data.Substring(3));
                // procConvert is null here when the line comes from the configuration window
                // process, because a command-line slice keeps it set until its output is read and
                // reports through ConversionExited instead.
                if (outLine.Data.IndexOf("Done. Process took") >= 0 && procConvert==null)
                {
                    // ask for autoload
                   _panel.Invoke(AskLoadAction);
                }
            }
        }
        #endregion

        /// <summary>
        /// The panel is docked at the top.
        /// </summary>
        public DockStyle PanelDockStyle
        {
            get { return DockStyle.Top; }
        }
    }
}
