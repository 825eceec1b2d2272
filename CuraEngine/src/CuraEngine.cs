using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using RepetierHostExtender.interfaces;
using RepetierHostExtender.basic;
using RepetierHostExtender;

namespace CuraEngine
{
    /// <summary>
    /// This class represents the CuraEngine plugin, and implements IHostPlugin
    /// </summary> 
    public class CuraEngine : IHostPlugin
    {
        /// <summary>
        /// Set in PreInitalize; every static member that uses it fails if called before that.
        /// </summary>
        private static IHost host;

        /// <summary>
        /// Cache of loaded filament settings
        /// </summary>
        private static Dictionary<string, CuraFilamentSettings> filamentCache = new Dictionary<string, CuraFilamentSettings>();

        /// <summary>
        /// Cache of loaded print settings
        /// </summary>
        private static Dictionary<string, CuraPrintSettings> printCache = new Dictionary<string, CuraPrintSettings>();

        /// <summary>
        /// collection of global settings
        /// </summary>
        public static CuraSettings settings = null;

        /// <summary>
        /// Event fired after filament list changes (e.g after creding a new filament profile)
        /// </summary>
        public static event FunctionVoid FilamentListChanged;

        /// <summary>
        /// Event fired after print list changes (e.g after creding a new print profile)
        /// </summary>
        public static event FunctionVoid PrintListChanged;

        /// <summary>
        /// The PreInitalize function is called before any other
        /// user interface items are initalized. Because of this,
        /// elements within Repetier Host can not be accessed and
        /// Repetier Host can not even be guaranteed to be
        /// done loading.
        /// <para>Any tasks that involve the host application
        /// or creating new user interface elements should
        /// be done within the PostInitialize or
        /// FinalizeInitialize functions.</para>
        /// </summary>
        /// <param name="_host">The internal instance of IHost</param>
        public void PreInitalize(IHost _host)
        {
            host = _host;
        }

        /// <summary>
        /// The PostInitialize function is called after
        /// the host application is loaded but before
        /// the user interface is shown.
        /// </summary>
        public void PostInitialize()
        {
            // Register the Slicer
            host.RegisterSlicer(new CuraEngineSlicer(host));

            // Create the settings
            settings = new CuraSettings();
            // settings must be connected before it is registered with the host.
            settings.Connect(host);
            host.RegisterHostComponent(settings);
        }

        /// <summary>
        /// The FinializeInitialize function is called at the
        /// end of the Repetier Host loading loop (all plugins)
        /// have been loaded. At this stage, Repetier Host and
        /// all its visual elements are completely loaded and ready
        /// to use.
        /// </summary>
        public void FinializeInitialize()
        {
            // Hide the settings interface
            host.HideHostComponent("CuraSettings");
        }

        /// <summary>
        /// current printer profile settings folder (created if necessary)
        /// </summary>
        public static string CurrentPrinterSettingsFolder
        {
            get
            {
                // Both folders are created on every read, giving
                // WorkingDirectory/CuraEngine/<PrinterName>; host must already be set and a
                // printer active.
                string folder = host.WorkingDirectory + Path.DirectorySeparatorChar + "CuraEngine";
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                folder = folder + Path.DirectorySeparatorChar + host.ActivePrinter.PrinterName;
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                return folder;
            }
        }

        /// <summary>
        /// remove a specific profile from cache (before printing)
        /// </summary>
        /// <param name="path">profile file path</param>
        public static void UncachePrintSetting(string path)
        {
            if (printCache.ContainsKey(path))
                printCache.Remove(path);
        }

        /// <summary>
        /// retreive a loaded print profile
        /// </summary>
        /// <param name="path">profile file path</param>
        /// <returns></returns>
        public static CuraPrintSettings PrintSettingsForPath(string path)
        {
            // The cache key is the exact path string, so the same file reached through differently
            // written paths is loaded and cached twice. Edits made on disk are not seen until the
            // entry is removed with UncachePrintSetting.
            if (printCache.ContainsKey(path))
                return printCache[path];

            CuraPrintSettings settings = new CuraPrintSettings();
            settings.Load(path);
            printCache[path] = settings;
            return settings;
        }

        /// <summary>
        /// remove a specific profile from cache (before printing)
        /// </summary>
        /// <param name="path">profile file path</param>
        public static void UncacheFilamentSetting(string path)
        {
            if (filamentCache.ContainsKey(path))
                filamentCache.Remove(path);
        }

        /// <summary>
        /// retreive a loaded filament profile
        /// </summary>
        /// <param name="path">profile file path</param>
        /// <returns></returns>
        public static CuraFilamentSettings FilamentSettingsForPath(string path)
        {
            // The cache key is the exact path string; edits on disk stay unseen until
            // UncacheFilamentSetting removes the entry.
            if (filamentCache.ContainsKey(path))
                return filamentCache[path];

            CuraFilamentSettings settings = new CuraFilamentSettings();
            settings.Load(path);
            filamentCache[path] = settings;
            return settings;
        }

        /// <summary>
        /// Remove ini extenstion from filename
        /// </summary>
        public static string noINI(string ini)
        {
            // Case-sensitive, so "a.INI" is returned unchanged. Example: "PLA.ini" has length 7,
            // minus 4 gives "PLA".
            if (ini.EndsWith(".ini"))
                return ini.Substring(0, ini.Length - 4);
            return ini;
        }

        /// <summary>
        /// Fills a combox with a list of available filaments
        /// </summary>
        /// <param name="box">the box to fill</param>
        /// <param name="basepath">directory to load from</param>
        /// <param name="act">active item</param>
        public static void FillFilamentCombo(ComboBox box, string basepath, string act = null)
        {
            DirectoryInfo dir = new DirectoryInfo(basepath + Path.DirectorySeparatorChar + "filament");
            // The current selection must be read before Items.Clear() discards it; its ToString()
            // is compared to file names without ".ini", so that text has to match the file name
            // for the selection to survive a refill.
            if (act == null && box.SelectedItem != null) act = box.SelectedItem.ToString();
            box.Items.Clear();

            if (!dir.Exists)
            {
                dir.Create();
                // A DirectoryInfo caches its Exists state; a fresh instance is needed so the check
                // below sees the newly created folder.
                dir = new DirectoryInfo(basepath + Path.DirectorySeparatorChar + "filament");
            }

            int selectedindex = 0;

            if (dir.Exists)
            {
                FileInfo[] d = dir.GetFiles("*.ini"); int i = 0;
                foreach (FileInfo f in d)
                {
                    if (f.Name.StartsWith(".")) continue;
                    box.Items.Add(FilamentSettingsForPath(f.FullName));
                    // i counts only added items, so it stays aligned with the box's indices even
                    // when dot-files are skipped.
                    if (noINI(f.Name) == act) selectedindex = i;
                    i++;
                }

                // d.Length counts dot-prefixed files too, so a folder holding only ".x.ini" adds
                // no entries and no default, leaving the box empty.
                if (d.Length == 0)
                {
                    // Only when the folder held no *.ini at all; the path is loaded and cached
                    // although no Default.ini file need exist, so whatever Load does with a
                    // missing file decides the entry's contents.
                    box.Items.Add(FilamentSettingsForPath(dir.FullName + Path.DirectorySeparatorChar + "Default.ini"));
                }
            }
            // Guards the empty box: setting SelectedIndex 0 on zero items would throw. Falls back
            // to the first entry when act matched nothing.
            if (selectedindex < box.Items.Count) box.SelectedIndex = selectedindex;
        }

        /// <summary>
        /// Fills a combox with a list of available prints
        /// </summary>
        /// <param name="box">the box to fill</param>
        /// <param name="basepath">directory to load from</param>
        /// <param name="act">active item</param>
        public static void FillPrintCombo(ComboBox box, string basepath, string act = null)
        {
            DirectoryInfo dir = new DirectoryInfo(basepath + Path.DirectorySeparatorChar + "print");

            // Remember the selected item
            if (act == null && box.SelectedItem != null) act = box.SelectedItem.ToString();
            box.Items.Clear();

            int selectedindex = 0;

            if (!dir.Exists)
            {
                dir.Create();
                dir = new DirectoryInfo(basepath + Path.DirectorySeparatorChar + "print");
            }
            if (dir.Exists)
            {
                int ii = 0;
                FileInfo[] d = dir.GetFiles("*.ini");
                foreach (FileInfo f in d)
                {
                    if (f.Name.StartsWith(".")) continue;
                    box.Items.Add(PrintSettingsForPath(f.FullName));
                    if (noINI(f.Name) == act) selectedindex = ii;
                    ii++;
                }

                // create default
                if (d.Length == 0)
                {
                    // Only when the folder held no *.ini at all; the path is loaded and cached
                    // although no Default.ini file need exist, so whatever Load does with a
                    // missing file decides the entry's contents.
                    box.Items.Add(PrintSettingsForPath(dir.FullName + Path.DirectorySeparatorChar + "Default.ini"));
                }
            }
            if (selectedindex < box.Items.Count) box.SelectedIndex = selectedindex;
        }

        /// <summary>
        /// Default print profile for current printer
        /// </summary>
        public static string DefaultPrintConfig()
        {
            DirectoryInfo dir = new DirectoryInfo(CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "print");

            if (!dir.Exists)
            {
                dir.Create();
                // A DirectoryInfo caches its Exists state; a fresh instance is needed so the check
                // below sees the newly created folder.
                dir = new DirectoryInfo(CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "print");
            }
            if (dir.Exists)
            {
                FileInfo[] d = dir.GetFiles("*.ini");
                foreach (FileInfo f in d)
                {
                    // Returns the first file GetFiles yields, whose order is not guaranteed.
                    // Replace strips every occurrence of the extension, so "a.ini.b.ini" becomes
                    // "a.b" rather than "a.ini.b"; an empty folder gives "".
                    return f.Name.Replace(f.Extension, "");
                }
            }
            return "";
        }

        /// <summary>
        /// Default filament profile for current printer
        /// </summary>
        public static string DefaultFilamentConfig()
        {
            DirectoryInfo dir = new DirectoryInfo(CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "filament");

            if (!dir.Exists)
            {
                dir.Create();
                dir = new DirectoryInfo(CurrentPrinterSettingsFolder + Path.DirectorySeparatorChar + "filament");
            }
            if (dir.Exists)
            {
                FileInfo[] d = dir.GetFiles("*.ini");
                foreach (FileInfo f in d)
                {
                    // Returns the first file GetFiles yields, whose order is not guaranteed.
                    // Replace strips every occurrence of the extension, so "a.ini.b.ini" becomes
                    // "a.b" rather than "a.ini.b"; an empty folder gives "".
                    return f.Name.Replace(f.Extension, "");
                }
            }
            return "";
        }

        /// <summary>
        /// Fire the filament changed event
        /// </summary>
        public static void FireFilamentListChanged()
        {
            // Checked because invoking an event with no subscribers throws a
            // NullReferenceException.
            if (FilamentListChanged != null)
                FilamentListChanged();
        }

        /// <summary>
        /// Fire the print changed event
        /// </summary>
        public static void FirePrintListChanged()
        {
            // Checked because invoking an event with no subscribers throws a
            // NullReferenceException.
            if (PrintListChanged != null)
                PrintListChanged();
        }

    }
}
