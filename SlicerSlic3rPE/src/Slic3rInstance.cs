using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RepetierHostExtender.basic;
using RepetierHostExtender.geom;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;

namespace SlicerSlic3rPE
{
    // This class gets created by the program every time a plater tab is opened in Repetier.
    public class Slic3rInstance : ISlicerInstance
    {
        private Process procConvert;  // process for converting STL to GCODE with Slic3r CLI
        /// <summary>
        /// Interactive slicer started by RunConfig. It is non-null while that process runs, which
        /// makes RunConfig bring the existing window forward instead of starting a second one.
        /// Slic3rExited clears it.
        /// </summary>
        private Process procSlic3r;
        /// <summary>
        /// Run on the UI thread through _panel.Invoke from OutputDataHandler, and only a Yes answer
        /// passes detectedFilename to the host. This field initializer can use host and
        /// detectedFilename only because both are static.
        /// </summary>
        public MethodInvoker AskLoadAction = delegate () {
            if (MessageBox.Show(Trans.T("L_ASK_LOAD_GCODE"), Trans.T("L_QUESTION"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                host.SlicingFinished(detectedFilename);
            }
        };
        /// <summary>
        /// Kept in the profile's registry folder by StoreData and ReadData.
        /// </summary>
        public bool showPlater;

        private static Slic3rInstance actInstance = null;  // Active instance, only one is allowed to be connected with the plater.
        /// <summary>
        /// Shared by all instances and created lazily by the Panel getter. Several methods here use
        /// it without a null check, so they assume the panel has been requested first.
        /// </summary>
        private static Slic3rPanelPE _panel = null;
        private static Slic3rSetupPE _setup = null;
        /// <summary>
        /// Set by each constructor call, so all instances share the host handed to the most
        /// recently built one.
        /// </summary>
        public static IHost host = null;
        /// <summary>
        /// Filled by OutputDataHandler from the slicer's "Exporting G-code to" line and handed to
        /// the host by AskLoadAction.
        /// </summary>
        public static string detectedFilename = "";

        #region ImportsForWindowSettings
        /// <summary>
        /// Printer passed to SelectPrinter; Slice reads its bed origin and print area from it.
        /// </summary>
        private IPrinter printer;
        private IRegMemoryFolder reg;       // Registry folder for globel Slic3r settings
        /// <summary>
        /// Null until SelectPrinter runs, and ReadPrinterSettings and StorePrinterSettings do
        /// nothing while it is null.
        /// </summary>
        private IRegMemoryFolder actPrinter; // Registry folder for printer settings for actual printer
        /// <summary>
        /// When set, Slice turns the fields below into command-line options and ini values that
        /// override the merged profile.
        /// </summary>
        public bool overrideSettings;
        public bool supportMaterial;
        public bool ironing;

        /// <summary>
        /// First input file of the running slice; ConversionExited derives the G-code name it
        /// reports from this.
        /// </summary>
        private String slicefile;
        /// <summary>
        /// Set once ConfigWatchLoop has applied the saved window position; RunConfig clears it for
        /// each new config process.
        /// </summary>
        public bool positionConfigWindowRestored;

        // Wait for terminating of Slic3r config dialog. It gets killed after Repetier shuts down
        // so we have to wait for it and then store the position.
        #region FindWindow
        [DllImport("User32.dll")]
        private static extern int FindWindow(string ClassName, string WindowName);

        [DllImport("User32.dll")]
        static extern IntPtr SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Started by RunConfig and aborted by Slic3rExited, and only on non-Mono hosts.
        /// </summary>
        Thread configWatcherThread = null;
        #endregion

        #endregion

        #region properties
        // Some meta stuff every extension should return
        public string Name { get { return _name; } }

        /// <summary>
        /// Creates the shared panel on first use and makes the reading instance the active one,
        /// moving the PrinterChanged handler from the previous active instance to this one. Every
        /// read also reconnects the panel and resets its slicing state and buttons.
        /// </summary>
        public Control Panel
        {
            get
            {
                if (_panel == null) _panel = new Slic3rPanelPE();
                if (actInstance != this)
                {
                    if (actInstance != null)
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
        /// The shared setup control is reconnected to whichever instance reads this property last.
        /// </summary>
        public Control Setup
        {
            get
            {
                if (_setup == null)
                    _setup = new Slic3rSetupPE();
                _setup.Connect(this);
                return _setup;
            }
        }
        public string InputFormat
        {
            get
            {
                // ReadPrinterSettings forces preservePositions off for version 4 and above, so
                // those versions always get "amfSlic3r2".
                if (preservePositions) return "amfSlic3r";
                return "amfSlic3r2";
            }
        }
        public string SlicerName
        {
            get
            {
                return "Slic3r Prusa Edition";
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Lets the host ask the shared panel to reload its selection lists; does nothing before
        /// the panel exists.
        /// </summary>
        public void RefreshConfigurations()
        {
            if (_panel != null) _panel.UpdateSelection();
        }

        // We may need some information during initialization of the whole program, so we
        // should call init from the plugin main object.
        public Slic3rInstance(string name, IHost _host)
        {
            // All 16 slots get an object before any settings are read, because ReadPrinterSettings
            // assigns to filaments[i].Name and needs non-null entries.
            for (int i = 0; i < 16; i++)
                filaments[i] = new Slic3rSelection("");
            host = _host;
            _name = name;
            vendors = new Dictionary<string, Slic3rVendorDefinition>();
            // Each profile name gets its own folder, e.g. slicers\slic3rpe\Default for the name
            // Default; per-printer settings live in its subfolders.
            reg = host.GetRegistryFolder("slicers\\slic3rpe\\" + name); // Load registry folder
            // ReadData must run before RepairPrinterINI, because Slic3rDirectory depends on the
            // configDirectory that ReadData loads from the registry.
            ReadData();        // Load values into memory
            RepairPrinterINI();    // Fave 0 scale as missing values in 1.0.0.
        }

        public override string ToString()
        {
            return Name;
        }

        public void SetAction(String action)
        {
            if (_panel != null) _panel.SetAction(action);
        }

        /// <summary>
        /// Reads the shared panel directly, so the Panel getter must have run before this is used.
        /// </summary>
        public bool IsAutostart { get { return _panel.Autostart; } }

        void SlicingFinishedMainthread() { _panel.SetSlicing(false); }
        /// <summary>
        /// The slicing flag belongs to the UI, so the reset is marshalled to the panel's thread
        /// with Invoke, which blocks the caller until it has run.
        /// </summary>
        public void SlicingFinished()
        {
            FunctionVoid fv = new FunctionVoid(SlicingFinishedMainthread);
            _panel.Invoke(fv);
        }
        #endregion

        #region settings
        public string executable = "";            // is Slic3r C++ starter
        public string configDirectory = "";       // User settings directory for Slic3r
        public int version = 8;                   // Version of the command line, 8 for PrusaSlicer 2.x
        private String _name = "unknown";         // Profile name in Repetier

        // Settings for the current profile/model
        public Slic3rSelection printerSettings = new Slic3rSelection("");
        /// <summary>
        /// Names ending in " (U)" refer to the user's ini file under Slic3rDirectory; other names
        /// are looked up as vendor sections, with a " (S)" suffix stripped first.
        /// </summary>
        public Slic3rSelection print = new Slic3rSelection("");
        /// <summary>
        /// One profile name per filament slot; Slice reads slots 0 to NumberOfExtruder - 1.
        /// </summary>
        public Slic3rSelection[] filaments = new Slic3rSelection[16];
        public bool preservePositions = true;  // Is changed by version

        /// <summary>
        /// Kept as a string so it goes to --layer-height exactly as stored or read from the
        /// profile.
        /// </summary>
        public String layerHeight = "0.2";
        /// <summary>
        /// A fraction, 0.2 meaning 20 percent; Slice formats it differently per version.
        /// </summary>
        public double fillDensity = 0.2;
        public double fillAngle = 45;
        public String fillPattern = "honeycomb";
        public String solidFillPattern = "rectilinear";
        /// <summary>
        /// Used for every non-diagonal entry of both wiping lists built in Slice.
        /// </summary>
        public double wipeLoadUnloadVolume = 70;
        public string topFillPattern = "rectilinear";
        public string bottomFillPattern = "rectilinear";
        public bool cooling = true;

        public Dictionary<String, Slic3rVendorDefinition> vendors; // Printer definitions found
        public bool ignoreChanges = false; // Internal use, avoid reacting to changes, e.g. during load.
        /// <summary>
        /// Last position string seen by ConfigWatchLoop; a new position is stored only when the
        /// current one differs from it.
        /// </summary>
        string lastConfigPosition = null;
        #endregion



        // GCode conversion data
        #region filenames
        // Data dir for Slic3r and all directories
        // Store settings of Slic3r for all printer/filament/print combinations
        public void StoreData()
        {
            // Only the profile-wide values go here; per-printer choices are written by
            // StorePrinterSettings.
            reg.SetString("executable", executable);
            reg.SetString("configDir", configDirectory);
            reg.SetInt("version", version);
            reg.SetBool("showPlater", showPlater);
        }

        // Refresh vendor ini list
        public void UpdateVendors()
        {
            // Scans the vendor subfolder of the slicer directory for ini files. Definitions are
            // keyed by full path, so a file that is already known isn't added again.
            string prusaSlicerDir = Slic3rDirectory;
            DirectoryInfo d = new DirectoryInfo(prusaSlicerDir + Path.DirectorySeparatorChar + "vendor");
            if (d.Exists)
            {
                FileInfo[] files = d.GetFiles("*.ini");
                foreach (FileInfo f in files)
                {
                    if (!vendors.ContainsKey(f.FullName))
                    {
                        Slic3rVendorDefinition vd = new Slic3rVendorDefinition(f.FullName);
                        vendors[f.FullName] = vd;
                    }
                }
                bool cont;
                do
                {
                    // Removing an entry inside foreach would invalidate the enumerator, so each
                    // removal breaks out and the scan restarts until a full pass removes nothing.
                    // Entries whose LoadIfNeeded returns false are the ones dropped.
                    cont = false;
                    foreach (Slic3rVendorDefinition v in vendors.Values)
                    {
                        if (v.LoadIfNeeded()) continue; // Info updated

                        cont = true; // We destroyed the list, so shot out keys and iterate again
                        vendors.Remove(v.filename);
                        break;
                    }
                } while (cont);
            }
        }
        public void ReadData()
        {
            // Each registry read falls back to the current field value, so the field defaults
            // apply on a first run.
            executable = reg.GetString("executable", executable);
            configDirectory = reg.GetString("configDir", configDirectory);
            version = reg.GetInt("version", version);
            showPlater = reg.GetBool("showPlater", showPlater);

            // Default if old setting exists
            if (executable == "" && version < 3) version = 3;

            // Attempt to read the version from the binary (useful if it's been updated)
            string path = findSlic3rExecutable();
            // A version.rh file beside the found executable overrides the registry value. If its
            // text doesn't parse, TryParse leaves version at 0.
            if (path != null)
            {
                FileInfo fiFile = new FileInfo(path);
                string fileLocation = fiFile.Directory.FullName + Path.DirectorySeparatorChar + "version.rh";
                if (File.Exists(fileLocation))
                    Int32.TryParse(File.ReadAllText(fileLocation), out this.version);
            }
        }

        // Repair broken pre 1.0.0 ini files (all relevant settings in one ini)
        // where the parser dropped 0 scale from files.
        public void RepairPrinterINI()
        {
            // Works on every printer ini in the user's printer folder; files without bed_size are
            // left untouched.
            DirectoryInfo ini_Dir = new DirectoryInfo(Path.Combine(Slic3rDirectory, "printer"));

            if (ini_Dir.Exists)
            {
                foreach (FileInfo ini in ini_Dir.GetFiles("*.ini"))
                {
                    IniFile f = new IniFile();
                    f.Read(ini.FullName);
                    string bSize = f.GetValue("bed_size");
                    if (bSize != null)
                    { 
                        string[] s = bSize.Split(',');
                        // For bed_size "200,250" this writes bed_shape "0x0,200x0,200x250,0x250"
                        // and then removes bed_size before saving the file.
                        f.SetValue("bed_shape", "0x0," + s[0] + "x0," + s[0] + "x" + s[1] + ",0x" + s[1]);
                        f.RemoveKey("bed_size");
                        f.Write(ini.FullName);
                    }
                }
            }
        }

        /// <summary>
        /// Copies values from the chosen print profile, and cooling from the first filament, into
        /// the override fields. A key missing from the source leaves its field unchanged.
        /// </summary>
        public void ReadFromPrint()
        {
            // A user profile such as "Fine (U)" is read from print/Fine.ini under Slic3rDirectory,
            // the four characters of " (U)" being cut off.
            if (print.Name.EndsWith(" (U)"))
            {
                // Print settings
                IniFile ini = new IniFile();
                ini.Read(Slic3rDirectory + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + print.Name.Substring(0, print.Name.Length - 4) + ".ini");
                string v;
                v = ini.GetValue("layer_height");
                if (v != null) layerHeight = v;
                v = ini.GetValue("support_material");
                if (v != null) supportMaterial = (v == "1");

                v = ini.GetValue("fill_pattern");
                if (v != null) fillPattern = v;
                // solid_fill_pattern falls back to external_fill_pattern, and the top and bottom
                // patterns fall back to solid_fill_pattern.
                v = ini.GetValue("solid_fill_pattern");
                if (v != null) solidFillPattern = v; else
                {
                    v = ini.GetValue("external_fill_pattern");
                    if (v != null) solidFillPattern = v;
                }
                v = ini.GetValue("top_fill_pattern");
                if (v != null) topFillPattern = v; else
                {
                    v = ini.GetValue("solid_fill_pattern");
                    if (v != null) topFillPattern = v;
                }
                v = ini.GetValue("bottom_fill_pattern");
                if (v != null) bottomFillPattern = v; else
                {
                    v = ini.GetValue("solid_fill_pattern");
                    if (v != null) bottomFillPattern = v;
                }
                v = ini.GetValue("fill_density");
                if (v != null)
                {
                    if (v.EndsWith("%")) // New versiy with percent character
                    {
                        double p = 0;
                        // "20%" gives 20 * 0.01 = 0.2, while a value without "%" is taken as the
                        // fraction itself. A failed parse leaves 0 in either case.
                        Double.TryParse(v.Substring(0, v.Length - 1), System.Globalization.NumberStyles.Float, GCode.format, out p);
                        fillDensity = p * 0.01;
                    }
                    else Double.TryParse(v, System.Globalization.NumberStyles.Float, GCode.format, out fillDensity);
                }
                v = ini.GetValue("fill_angle");
                if (v != null) Double.TryParse(v, System.Globalization.NumberStyles.Float, GCode.format, out fillAngle);
            }
            else
            {
                // Print settings from main Config
                IniSection section = FindSystemSection("print", print.Name);
                // Without a matching vendor section the method returns here, which also skips the
                // filament part below.
                if (section == null) return;

                string v = section.StringValue("layer_height", null);
                if (v != null) layerHeight = v;
                v = section.StringValue("support_material", null);
                if (v != null) supportMaterial = (v == "1");

                v = section.StringValue("fill_pattern", null);
                if (v != null) fillPattern = v;
                v = section.StringValue("solid_fill_pattern", null);
                if (v != null) solidFillPattern = v; else
                {
                    v = section.StringValue("external_fill_pattern", null);
                    if (v != null) solidFillPattern = v;
                }
                v = section.StringValue("top_fill_pattern", null);
                if (v != null) topFillPattern = v; else
                {
                    v = section.StringValue("solid_fill_pattern", null);
                    if (v != null) topFillPattern = v;
                }
                v = section.StringValue("bottom_fill_pattern", null);
                if (v != null) bottomFillPattern = v; else
                {
                    v = section.StringValue("solid_fill_pattern", null);
                    if (v != null) bottomFillPattern = v;
                }
                v = section.StringValue("fill_density", null);
                if (v != null)
                {
                    if (v.EndsWith("%")) // New versiy with percent character
                    {
                        double p = 0;
                        Double.TryParse(v.Substring(0, v.Length - 1), System.Globalization.NumberStyles.Float, GCode.format, out p);
                        fillDensity = p * 0.01;
                    }
                    else Double.TryParse(v, System.Globalization.NumberStyles.Float, GCode.format, out fillDensity);
                }
                v = section.StringValue("fill_angle", null);
                if (v != null) Double.TryParse(v, System.Globalization.NumberStyles.Float, GCode.format, out fillAngle);
                // Ironing is read only in this vendor-section branch.
                v = section.StringValue("ironing", null);
                if (v != null) ironing = (v == "1");                                
            }
            // Cooling comes from the first filament only, and a name with neither suffix leaves
            // cooling as it is.
            if (filaments[0].Name.EndsWith(" (S)"))  // 1st filament
            {
                IniSection section = FindSystemSection("filament", filaments[0].Name);
                if (section == null) return;
                string v = section.StringValue("cooling", null);
                if (v != null)
                {
                    cooling = (v == "1");
                }
            }
            else if (filaments[0].Name.EndsWith(" (U)"))
            {
                // Filament settings
                IniFile ini = new IniFile();
                ini.Read(Slic3rDirectory + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + filaments[0].Name.Substring(0, filaments[0].Name.Length - 4) + ".ini");
                string v = ini.GetValue("cooling");
                if (v != null)
                {
                    cooling = (v == "1");
                }               
            }
        }

        /// <summary>
        /// Vendor ini sections are named category:profile, so "Fine (S)" in category print is
        /// looked up as "print:Fine". The first vendor in dictionary enumeration order that has the
        /// section wins, and null comes back if none has it.
        /// </summary>
        public IniSection FindSystemSection(String cat, String name)
        {
            if (name.EndsWith(" (S)")) name = name.Substring(0, name.Length - 4);
            String lookFor = cat + ":" + name;
            foreach (Slic3rVendorDefinition vd in vendors.Values)
            {
                if (vd.config.sections.ContainsKey(lookFor))
                {
                    return vd.config.sections[lookFor];
                }
            }
            return null;
        }

        public void ReadPrinterSettings()
        {
            if (actPrinter == null) return;
            printerSettings.Name = actPrinter.GetString("printer", printerSettings.Name);
            print.Name = actPrinter.GetString("print", print.Name);
            for (int i = 0; i < 16; i++) // We always store 16 filaments, so if len increases later we don't lose one.
                filaments[i].Name = actPrinter.GetString("filament" + (i + 1), (filaments[i].Name == null ? "" : filaments[i].Name));
            overrideSettings = actPrinter.GetBool("overrideSettings", overrideSettings);
            preservePositions = actPrinter.GetBool("preservePositions", preservePositions);
            layerHeight = actPrinter.GetString("layerHeight", layerHeight);
            fillDensity = actPrinter.GetDouble("fillDensity", fillDensity);
            fillAngle = actPrinter.GetDouble("fillAngle", fillAngle);
            fillPattern = actPrinter.GetString("fillPattern", fillPattern);
            // The key "solidFillPatern" must match the one StorePrinterSettings writes, or the
            // value won't round-trip.
            solidFillPattern = actPrinter.GetString("solidFillPatern", solidFillPattern);
            topFillPattern = actPrinter.GetString("topFillPattern", topFillPattern);
            wipeLoadUnloadVolume = actPrinter.GetDouble("wipeLoadUnloadVolume", wipeLoadUnloadVolume);
            bottomFillPattern = actPrinter.GetString("bottomFillPattern", bottomFillPattern);
            supportMaterial = actPrinter.GetBool("supportMaterial", supportMaterial);
            cooling = actPrinter.GetBool("cooling", cooling);
            ironing = actPrinter.GetBool("ironing", ironing);
            // Applied after the stored value is read, so for version 4 and above a stored true
            // can't take effect.
            if (version >= 4) preservePositions = false;
            // The panel's buttons reflect these fields, so they are refreshed after every reload.
            if (_panel != null)
                _panel.UpdateButtons();
        }

        public void StorePrinterSettings()
        {
            // Nothing is written before a printer is selected or while ignoreChanges is set.
            if (actPrinter == null || ignoreChanges) return;
            actPrinter.SetString("printer", printerSettings.Name);
            actPrinter.SetString("print", print.Name);
            for (int i = 0; i < 16; i++)
                actPrinter.SetString("filament" + (i + 1), filaments[i].Name);
            actPrinter.SetBool("overrideSettings", overrideSettings);
            actPrinter.SetBool("preservePositions", preservePositions);
            actPrinter.SetString("layerHeight", layerHeight);
            actPrinter.SetDouble("fillDensity", fillDensity);
            actPrinter.SetDouble("fillAngle", fillAngle);
            // Null patterns are skipped, so the registry keeps its previous value for them.
            if (fillPattern != null) actPrinter.SetString("fillPattern", fillPattern);
            if (solidFillPattern != null) actPrinter.SetString("solidFillPatern", solidFillPattern);
            if (topFillPattern != null) actPrinter.SetString("topFillPattern", topFillPattern);
            if (bottomFillPattern != null) actPrinter.SetString("bottomFillPattern", bottomFillPattern);
            actPrinter.SetDouble("wipeLoadUnloadVolume", wipeLoadUnloadVolume);
            actPrinter.SetBool("supportMaterial", supportMaterial);
            actPrinter.SetBool("cooling", cooling);
            actPrinter.SetBool("ironing", ironing);
        }
        public String Slic3rDirectory
        {
            get
            {
                // A blank or whitespace-only configDirectory selects the default location:
                // $HOME/.Slic3rPE on Mono, otherwise Slic3rPE under the roaming application data
                // folder.
                if (configDirectory.Trim().Length == 0)
                {
                    if (host.IsMono)
                    {
                        return Environment.GetEnvironmentVariable("HOME") + "/.Slic3rPE";
                    }
                    else
                    {
                        return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "Slic3rPE";
                    }
                }
                // Forget the default setting
                return configDirectory;
            }
        }

        /// <summary>
        /// Subscribed to host.PrinterChanged by the Panel getter. It points actPrinter at the
        /// printer's subfolder and reloads every field from it.
        /// </summary>
        public void SelectPrinter(IPrinter _printer)
        {
            printer = _printer;
            actPrinter = reg.GetSubfolder(printer.PrinterName);
            ReadPrinterSettings();

            // A folder whose version is below 1 gets the freshly read fields written to it and is
            // marked version 1, so this happens once per printer folder.
            if (actPrinter.GetInt("version", 0) < 1)
            {
                StorePrinterSettings();
                actPrinter.SetInt("version", 1);
            }
            // The panel is reconnected only while it sits in a parent control.
            if (_panel == null || _panel.Parent == null) return;
            _panel.Connect(this);
        }

        public void RemovePrinters()
        {
            // Deletes every subfolder of the profile folder, which removes all per-printer
            // settings.
            foreach (String name in reg.folders())
            {
                reg.GetSubfolder(name).DeleteThisFolder();
            }
        }

        // Enforce that all quotes are escaped (and wrapped in quotes)
        public String wrapQuotes(String text)
        {
            // Text that already starts and ends with a quote is returned as is. Otherwise each
            // inner quote gets a backslash, so My "A" becomes "My \"A\"".
            if (text.StartsWith("\"") && text.EndsWith("\"")) return text;
            return "\"" + text.Replace("\"", "\\\"") + "\"";
        }
        #endregion

        // Sequence of conversion

        // Start settings
        #region SettingsStart
        public void ConfigWatchLoop()
        {

            bool exit = false;
            do
            {
                try
                {
                    // Polls every 500 ms until the host starts closing or Slic3rExited clears
                    // procSlic3r. Any exception, including the abort raised by Slic3rExited, ends
                    // the loop.
                    while (!Trans.host.IsClosingApplication)
                    { // Stop if we are closing down
                        Thread.Sleep(500);
                        if (procSlic3r == null)
                        {
                            exit = true;
                            break;
                        }
                        if (!positionConfigWindowRestored)
                        {
                            // MainWindowHandle stays zero until the process has a main window.
                            // Once it appears, the saved position is applied a second later, and
                            // only once per config process.
                            if (procSlic3r.MainWindowHandle != IntPtr.Zero)
                            {
                                Thread.Sleep(1000);
                                lastConfigPosition = reg.RestoreWindowPos("slic3rConfigWinPE", procSlic3r.MainWindowHandle);
                                positionConfigWindowRestored = true;
                            }
                        }
                        else
                        {
                            String winpos = reg.WindowPosString(procSlic3r.MainWindowHandle,true);
                            // After that the position is saved whenever it changes, but the
                            // all-zero position string is never stored.
                            if (winpos != lastConfigPosition && winpos != "0|0|0|0|0")
                            {
                                lastConfigPosition = reg.StoreWindowPos("slic3rConfigWinPE", procSlic3r.MainWindowHandle, true);
                            }
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    exit = true;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    exit = true;
                }
            }
            while (!exit && !Trans.host.IsClosingApplication);
        }
        public void RunConfig()
        {
            // Only one config process runs at a time: a second call brings its window to the front
            // on Windows and returns.
            if (procSlic3r != null)
            {
                if (!host.IsMono)
                {
                    SetForegroundWindow(procSlic3r.MainWindowHandle);
                }
                return;
            }
            // procSlic3r is set before starting and reset to null on every failure path, so a
            // failed start doesn't block the next call.
            procSlic3r = new Process();
            positionConfigWindowRestored = false;
            try
            {
                string slic3r = findSlic3rExecutable();
                if (slic3r == null)
                {
                    procSlic3r = null;
                    MessageBox.Show(Trans.T("L_SLIC3R_NOT_FOUND"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                StringBuilder args = new StringBuilder();
                // Versions 4 and 5 get "--gui", versions 1 to 3 get "--gui-mode expert", and
                // version 6 and up get only " --datadir" with the quoted directory.
                if (version >= 1 && version < 6)
                {
                    if (version >= 4) args.Append("--gui"); else args.Append("--gui-mode expert");
                }
                args.Append(" --datadir " + wrapQuotes(Slic3rDirectory));
                host.LogInfo("PrusaSlicer command:" + slic3r + " " + args.ToString());
                // Exited only fires with EnableRaisingEvents set, and its handler is what clears
                // procSlic3r.
                procSlic3r.EnableRaisingEvents = true;
                procSlic3r.Exited += new EventHandler(Slic3rExited);
                // The path is quoted only outside Mono.
                procSlic3r.StartInfo.FileName = (host.IsMono ? slic3r : wrapQuotes(slic3r));
                procSlic3r.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                procSlic3r.StartInfo.CreateNoWindow = true;
                procSlic3r.StartInfo.UseShellExecute = false;
                procSlic3r.StartInfo.WorkingDirectory = host.WorkingDirectory;
                // Output is read asynchronously by BeginOutputReadLine and BeginErrorReadLine
                // below and goes to the same OutputDataHandler as slicing output.
                procSlic3r.StartInfo.RedirectStandardOutput = true;
                procSlic3r.OutputDataReceived += new DataReceivedEventHandler(OutputDataHandler);
                procSlic3r.StartInfo.RedirectStandardError = true;
                procSlic3r.ErrorDataReceived += new DataReceivedEventHandler(OutputDataHandler);
                procSlic3r.StartInfo.Arguments = args.ToString();
                procSlic3r.Start();
                procSlic3r.BeginOutputReadLine();
                procSlic3r.BeginErrorReadLine();
                // The watcher works with Win32 window handles and is started on Windows only.
                if (!host.IsMono)
                {
                    configWatcherThread = new Thread(ConfigWatchLoop);
                    configWatcherThread.Start();
                }
            }
            catch (Exception ex)
            {
                procSlic3r = null;
                host.LogError(ex.ToString());
            }
        }
        #endregion

        // Start conversion
        #region Conversion
        // Kill the slicing when Repetier requests it
        public void KillSlicing()
        {
            // Clearing procConvert makes ConversionExited return at its null check, so a killed
            // run never calls host.SlicingFinished.
            if (procConvert != null)
            {
                procConvert.Kill();
                procConvert = null;
                host.LogInfo("PrusaSlicer slicing process killed on user request.");
                _panel.SetSlicing(false);
            }
        }

        // Slic3r exited. Do some cleanup and maybe terminate if configuration was set
        void Slic3rExited(object sender, System.EventArgs e)
        {
            // A non-zero exit code is only logged; the cleanup below runs either way.
            if (procSlic3r.ExitCode != 0)
            {
                host.LogError("PrusaSlicer exited with error code " + procSlic3r.ExitCode);
            }
            procSlic3r.Close();
            procSlic3r = null;
            // Aborting the watcher raises ThreadAbortException inside ConfigWatchLoop, which ends
            // its loop.
            if (!host.IsMono && configWatcherThread != null)
            {
                configWatcherThread.Abort();
                configWatcherThread = null;
            }
            // Exited may be raised off the UI thread, so the panel update goes through
            // InvokeIfRequired on the host window.
            CUtil.InvokeIfRequired(Trans.host.HostWindow, delegate (ISynchronizeInvoke i)
            {
                Trans.host.SlicerPanel.UpdateSelection();
            });
        }

        public string findSlic3rExecutable()
        {
            // Search order is the configured path, then each name under Slic3rPE in the
            // application's startup folder, then every PATH entry with every name. The first
            // existing file wins, and null comes back if nothing is found.
            if (File.Exists(executable)) return executable;
            String[] names = new String[] { "prusa-slicer", "prusa-slicer.exe", "slic3r-console.exe", "slic3r-console", "slic3r-console.pl", "bin" + Path.DirectorySeparatorChar + "slic3r-console" };
            String pf = Application.StartupPath;
            foreach (String n in names)
            {
                String lookHere = pf + Path.DirectorySeparatorChar + "Slic3rPE" + Path.DirectorySeparatorChar + n;
                if (File.Exists(lookHere))
                {
                    return lookHere;
                }
            }
            var finalPathEntries = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator);
            foreach (var pathEntry in finalPathEntries)
            {
                var path = pathEntry.Trim();
                foreach (var name in names)
                {
                    // Empty PATH entries are skipped so a bare name isn't checked against the
                    // current directory.
                    if (!string.IsNullOrEmpty(path) && File.Exists(Path.Combine(path, name)))
                        return Path.GetFullPath(Path.Combine(path, name));
                }
            }
            return null;
        }

        #region Slicing
        public bool PrepareSlicing()
        {
            // procConvert is non-null from Slice until ConversionExited or KillSlicing clears it,
            // so a new slice is refused meanwhile.
            if (procConvert != null)
            {
                MessageBox.Show(Trans.T("L_LAST_SLICE_RUNNING"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            _panel.StoreActiveLayer();
            _panel.SetSlicing(true);
            _panel.SetAction(Trans.T("L_EXPORTING_MODEL_FOR_SLICING"));
            // Get extruders
            IniFile printIni = new IniFile();
            // The print ini path strips " (U)" the same way ReadFromPrint does.
            printIni.Read(Slic3rDirectory + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + (print.Name.EndsWith(" (U)") ? print.Name.Substring(0, print.Name.Length - 4) : print.Name) + ".ini");
            String infillOverride = printIni.GetValue("infill_extruder");
            String perimeterExtruder = printIni.GetValue("perimeter_extruder");
            // When the print profile names an infill extruder different from the perimeter
            // extruder, the host's infill extruder is set zero-based, so "2" becomes 1.
            if (infillOverride != perimeterExtruder && infillOverride.Length > 0)
            {
                host.SlicerPanel.SetInfillExtruder(Int32.Parse(infillOverride) - 1);
            }
            return true;
        }

        public void Slice(String[] files, String output)
        {
            // The default center is the middle of the print area, e.g. 100 and 110 for a 200 by
            // 220 area.
            float x = printer.PrintAreaWidth / 2;
            float y = printer.PrintAreaDepth / 2;
            String prusaSlicer = findSlic3rExecutable();
            if (prusaSlicer == null)
            {
                _panel.SetSlicing(false);
                MessageBox.Show(Trans.T("L_SLIC3R_NOT_FOUND"), Trans.T("L_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            IPrinter activePrinter = Trans.host.ActivePrinter;
            _panel.SetSlicing(true);
            _panel.SetAction(Trans.T("L_ANALYSING_STL"));
            try
            {

                // Check model is in printer area
                RHBoundingBox bbox = host.SlicingModelBox;
                // The model's center replaces it only when the bounding box lies strictly inside
                // the bed. For xMin 10 and xMax 50, x becomes 10 + 40 / 2 = 30.
                if (bbox.xMin > activePrinter.BedLeft && bbox.yMin > activePrinter.BedFront && bbox.xMax < activePrinter.BedLeft + activePrinter.PrintAreaWidth && bbox.yMax < activePrinter.BedFront + activePrinter.PrintAreaDepth)
                {
                    x = (float)(bbox.xMin + (bbox.xMax - bbox.xMin) / 2);
                    y = (float)(bbox.yMin + (bbox.yMax - bbox.yMin) / 2);
                }

            }
            catch (Exception e)
            {
                host.LogError(e.ToString());
                _panel.SetSlicing(false);
                return;
            }
            _panel.SetAction(Trans.T("L_SLICING_STL"));
            String directory = Trans.host.WorkingDirectory;
            // The ini goes into the working directory under this fixed name, and --load gets the
            // bare name. That name resolves because the process starts in host.WorkingDirectory.
            String inifilename = "slic3r_settings.ini";
            String inifile = directory + Path.DirectorySeparatorChar + inifilename;
            String prusaslicerdir = Slic3rDirectory;
            // Assemble ini file
            IniFile config = new IniFile();
            // User profiles are read from their own ini, while system profiles are copied from the
            // vendor section into a temporary unnamed section. The same pattern repeats for
            // printer and filaments.
            if (print.Name.EndsWith(" (U)"))  // Use own file
            {
                config.Read(prusaslicerdir + Path.DirectorySeparatorChar + "print" + Path.DirectorySeparatorChar + print.Name.Substring(0, print.Name.Length-4) + ".ini");
            }
            else
            {
                IniSection sec = FindSystemSection("print", print.Name);
                config.sections.Add("", new IniSection("", config)); // Create temp. section
                config.sections[""].AddSectionIfNew(sec);
            }

            IniFile printerIni = new IniFile();
            if (printerSettings.Name.EndsWith(" (U)"))  // Use own file
            {
                printerIni.Read(prusaslicerdir + Path.DirectorySeparatorChar + "printer" + Path.DirectorySeparatorChar + printerSettings.Name.Substring(0, printerSettings.Name.Length - 4) + ".ini");
            }
            else
            {
                IniSection sec = FindSystemSection("printer", printerSettings.Name);
                printerIni.sections.Add("", new IniSection("", printerIni)); // Create temp. section
                printerIni.sections[""].AddSectionIfNew(sec);
            }
            config.Add(printerIni, -1);
            int extruderCount = host.ActivePrinter.NumberOfExtruder;
            bool mixingExtruder = host.ActivePrinter.IsMixingExtruder;
            IniFile filamentIni = new IniFile();
            if (filaments[0].Name.EndsWith(" (U)"))  // Use own file
            {
                filamentIni.Read(prusaslicerdir + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + filaments[0].Name.Substring(0, filaments[0].Name.Length - 4) + ".ini");
            }
            else
            {
                IniSection sec = FindSystemSection("filament", filaments[0].Name);
                filamentIni.sections.Add("", new IniSection("", filamentIni)); // Create temp. section
                filamentIni.sections[""].AddSectionIfNew(sec);
            }
            // On a mixing extruder every channel gets the first filament's settings, merged into
            // slots 1 to extruderCount - 1.
            if (mixingExtruder)
            { // Multicolor printer
                // We can only use the first filament as all are equal
                IniFile extruderFilament = new IniFile();
                if (filaments[0].Name.EndsWith(" (U)"))  // Use own file
                {
                    extruderFilament.Read(prusaslicerdir + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + filaments[0].Name.Substring(0, filaments[0].Name.Length - 4) + ".ini");
                }
                else
                {
                    IniSection sec = FindSystemSection("filament", filaments[0].Name);
                    extruderFilament.sections.Add("", new IniSection("", extruderFilament)); // Create temp. section
                    extruderFilament.sections[""].AddSectionIfNew(sec);
                }
                for (int i = 1; i < extruderCount; i++)
                    filamentIni.Merge(extruderFilament, i);
            }
            else
            {
                // Each further extruder i takes filaments[i] and is merged into filamentIni under
                // index i; slot 0 is the first filament read above.
                for (int i = 1; i < extruderCount; i++)
                {
                    IniFile extruderFilament = new IniFile();
                    if (filaments[i].Name.EndsWith(" (U)"))  // Use own file
                    {
                        extruderFilament.Read(prusaslicerdir + Path.DirectorySeparatorChar + "filament" + Path.DirectorySeparatorChar + filaments[i].Name.Substring(0, filaments[i].Name.Length - 4) + ".ini", i);
                    }
                    else
                    {
                        IniSection sec = FindSystemSection("filament", filaments[i].Name);
                        extruderFilament.sections.Add("", new IniSection("", extruderFilament)); // Create temp. section
                        extruderFilament.sections[""].AddSectionIfNew(sec);
                    }
                    filamentIni.Merge(extruderFilament, i);
                }
            }
            config.Add(filamentIni, -2);
            config.Flatten();
            String wipeVolume = "," + wipeLoadUnloadVolume;
            String wipeExtruders = "";
            String wipeMatrix = "";
            for (int i = 0; i < extruderCount; i++)
            {
                wipeExtruders += wipeVolume + wipeVolume;
                for (int k = 0; k < extruderCount; k++)
                    wipeMatrix += (i == k ? ",0" : wipeVolume);
            }
            // Each extruder contributes two entries to the extruder list and one full row to the
            // matrix, with 0 on the diagonal. For extruderCount = 3 and volume 70 this gives
            // "70,70,70,70,70,70" and "0,70,70,70,0,70,70,70,0". It needs at least one extruder;
            // with zero, wipeExtruders is empty and Substring(1) throws before the try block.
            config.SetValue("wiping_volumes_extruders", wipeExtruders.Substring(1));
            config.SetValue("wiping_volumes_matrix", wipeMatrix.Substring(1));

            string v = config.GetValue("bed_shape");
            // bed_shape is replaced by the host printer's rectangle whenever the ini has one or
            // the version is above 3. For BedLeft 0, width 200, BedFront -10 and depth 220 it
            // becomes "0x-10,200x-10,200x210,0x210".
            if (v != null || version > 3)
            {
                config.RemoveKey("bed_size");
                String left = printer.BedLeft.ToString(GCode.format);
                String right = (printer.BedLeft + printer.PrintAreaWidth).ToString(GCode.format);
                String front = printer.BedFront.ToString(GCode.format);
                String back = (printer.BedFront + printer.PrintAreaDepth).ToString(GCode.format);
                v = left + "x" + front + "," + right + "x" + front + "," + right + "x" + back + "," + left + "x" + back;
                config.SetValue("bed_shape", v);
            }

            // procConvert is set before anything can fail, so PrepareSlicing sees a running slice.
            // The catch below clears it again.
            procConvert = new Process();
            try
            {
                slicefile = files[0];
                String gcodeFile = StlToGCode(files[0]);
                // Any existing file at the G-code path that ConversionExited will later report is
                // deleted first.
                if (File.Exists(gcodeFile)) File.Delete(gcodeFile);

                procConvert.EnableRaisingEvents = true;

                // Add event handler
                procConvert.Exited += new EventHandler(ConversionExited);

                // Setup slicing
                procConvert.StartInfo.FileName = host.IsMono ? prusaSlicer : wrapQuotes(prusaSlicer);
                StringBuilder args = new StringBuilder();
                args.Append("--load ");
                args.Append(wrapQuotes(inifilename));
                // Version 4 and up keep the model's own positions with --dont-arrange. Older
                // versions get the center computed above, e.g. "--print-center 30.00,110.00".
                if (version >= 4) args.Append(" --dont-arrange"); else
                {
                    args.Append(" --print-center ");
                    args.Append(x.ToString("0.00", GCode.format));
                    args.Append(",");
                    args.Append(y.ToString("0.00", GCode.format));
                }
                // Without overrideSettings, neither the command line nor the ini receives any of
                // these values, and the merged profile values stand.
                if (overrideSettings)
                {
                    args.Append(" --layer-height ");
                    args.Append(wrapQuotes(layerHeight));
                    // The command line only gets the enabling flag. The disabled case is written
                    // into the ini as "0", so these SetValue calls must stay before config.Write
                    // further down.
                    if (cooling) args.Append(" --cooling"); else
                        config.SetValue("cooling", "0");
                    // The ironing option is only sent for version 8 and up.
                    if (version >= 8)
                    {
                        if (ironing) args.Append(" --ironing"); else
                            config.SetValue("ironing", "0");
                    }
                    if (supportMaterial)
                    {
                        args.Append(" --support-material");
                    }
                    else
                    {
                        config.SetValue("support_material", "0");
                    }
                    args.Append(" --fill-pattern ");
                    args.Append(wrapQuotes(fillPattern));
                    // Separate top and bottom patterns need version 6. Versions 3 to 5 take one
                    // --external-fill-pattern and earlier ones --solid-fill-pattern, both fed from
                    // solidFillPattern.
                    if (version >= 6)
                    {
                        args.Append(" --top-fill-pattern ");
                        args.Append(wrapQuotes(topFillPattern));
                        args.Append(" --bottom-fill-pattern ");
                        args.Append(wrapQuotes(bottomFillPattern));
                    }
                    else if (version >= 3)
                    {
                        args.Append(" --external-fill-pattern ");
                        args.Append(wrapQuotes(solidFillPattern));
                    }
                    else
                    {
                        args.Append(" --solid-fill-pattern ");
                        args.Append(wrapQuotes(solidFillPattern));
                    }
                    args.Append(" --fill-density ");
                    // Density 0.2 is written as "20.00%" for version 6 and up, as "20.00" for
                    // versions 2 to 5, and as "0.20" before that.
                    if (version >= 6)
                    {
                        args.Append(fillDensity.ToString("0.00%", GCode.format));
                    }
                    else if (version >= 2)
                    {
                        args.Append((100.0 * fillDensity).ToString("0.00", GCode.format));
                    }
                    else args.Append(fillDensity.ToString("0.00", GCode.format));
                }
                // For every version the output path is appended after its flag, made relative when
                // it lies inside the working directory.
                if (version < 6) args.Append(" -o "); else
                    args.Append(" --export-gcode --output "); args.Append(wrapQuotes(output.Replace(directory + Path.DirectorySeparatorChar, "")));
                args.Append(" ");
                // The input file is passed relative to the working directory in the same way.
                var amf_path = files[0].Replace(directory + Path.DirectorySeparatorChar, "");
                args.Append(wrapQuotes(amf_path));
                host.LogInfo("PrusaSlicer command:" + prusaSlicer + " " + args.ToString());
                procConvert.StartInfo.Arguments = args.ToString();
                procConvert.StartInfo.UseShellExecute = false;
                procConvert.StartInfo.WorkingDirectory = host.WorkingDirectory;
                procConvert.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                procConvert.StartInfo.CreateNoWindow = true;

                // Register for outputs
                procConvert.StartInfo.RedirectStandardOutput = true;
                procConvert.OutputDataReceived += new DataReceivedEventHandler(OutputDataHandler);
                procConvert.StartInfo.RedirectStandardError = true;
                procConvert.ErrorDataReceived += new DataReceivedEventHandler(OutputDataHandler);

                // Store ini file
                config.Write(inifile, true);
                procConvert.Start();
                procConvert.BeginOutputReadLine();   // Must be read so stdout does not overflow
                procConvert.BeginErrorReadLine();    // Must be read so stderr does not overflow
            }
            catch (Exception e)
            {
                // On any failure the process field is cleared so PrepareSlicing accepts the next
                // slice, and the panel leaves its slicing state.
                host.LogError(e.ToString());
                procConvert = null;
                _panel.SetSlicing(false);
            }
        }
        #endregion
        public string StlToGCode(String stl)
        {
            // Cuts at the last dot, so "model.amf" gives "model.gcode" and a name without a dot
            // just gets ".gcode" appended. A dot at index 0 is kept.
            int p = stl.LastIndexOf('.');
            if (p > 0) stl = stl.Substring(0, p);
            return stl + ".gcode";
        }

        void ConversionExited(object sender, System.EventArgs e)
        {
            // A null procConvert means KillSlicing has already handled this run.
            if (procConvert == null) return;
            try
            {
                // Exited can come before the last output lines are read; waiting for the end of the output
                // hands every line to OutputDataHandler while procConvert still marks the run as a slice.
                procConvert.WaitForExit();
                procConvert.Close();
                procConvert = null;
                String file = StlToGCode(slicefile);
                host.SlicingFinished(file);
            }
            catch
            {

            }
        }
        private void OutputDataHandler(Object sendingProcess, DataReceivedEventArgs outLine)
        {
            // Shared by the config and slicing processes and called on their asynchronous reader
            // threads. Every non-empty line is logged, and known step messages set fixed progress
            // values.
            if (!String.IsNullOrEmpty(outLine.Data))
            {
                host.LogExternal("<PrusaSlicer> " + outLine.Data);
                if (outLine.Data.IndexOf("Processing triangulated") >= 0)
                {
                    _panel.SetProgress(2);
                }
                if (outLine.Data.IndexOf("Generating perimeters") >= 0)
                {
                    _panel.SetProgress(5);
                }
                if (outLine.Data.IndexOf("Detecting solid surfaces") >= 0)
                {
                    _panel.SetProgress(40);
                }
                if (outLine.Data.IndexOf("Preparing infill surfaces") >= 0)
                {
                    _panel.SetProgress(42);
                }
                if (outLine.Data.IndexOf("Detect bridges") >= 0)
                {
                    _panel.SetProgress(44);
                }
                if (outLine.Data.IndexOf("Generating horizontal shells") >= 0)
                {
                    _panel.SetProgress(46);
                }
                if (outLine.Data.IndexOf("Combining infill") >= 0)
                {
                    _panel.SetProgress(48);
                }
                if (outLine.Data.IndexOf("Infilling layers") >= 0)
                {
                    _panel.SetProgress(50);
                }
                if (outLine.Data.IndexOf("Generating support material") >= 0)
                {
                    _panel.SetProgress(52);
                }
                if (outLine.Data.IndexOf("Generating support material") >= 0)
                {
                    _panel.SetProgress(60);
                }
                if (outLine.Data.IndexOf("Generating skirt") >= 0)
                {
                    _panel.SetProgress(61);
                }
                if (outLine.Data.IndexOf("Exporting G-code to ") >= 0)
                {
                    _panel.SetProgress(90);
                    // The 20 characters skipped are the length of "Exporting G-code to ", so what
                    // remains is the exported file path.
                    detectedFilename = outLine.Data.Substring(outLine.Data.IndexOf("Exporting G-code to ") + 20).Trim();
                }
                if (outLine.Data.IndexOf("=> ") >= 0)
                {
                    // The text after "=> " becomes the panel's action label.
                    _panel.SetAction(outLine.Data.Substring(outLine.Data.IndexOf("=> ") + 3));
                }
                // The load question comes only when no command-line slice is marked running, so
                // the line must arrive after ConversionExited cleared procConvert or come from the
                // config process. Invoke runs AskLoadAction on the UI thread and blocks this
                // reader until it is answered.
                if (outLine.Data.IndexOf("Done. Process took") >= 0 && procConvert == null)
                {
                    _panel.Invoke(AskLoadAction);
                }
            }
        }
        #endregion

        /// <summary>
        /// Docks the panel at the top of the container the host puts it in.
        /// </summary>
        public DockStyle PanelDockStyle { get { return DockStyle.Top; } }

        public delegate void LoadGCode(String myString);

    }
}
