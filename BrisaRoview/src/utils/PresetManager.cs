/*
 * Copies factory presets from a zip archive next to the executable into the registry and into the
 * work, roaming and local data folders. Run fills the static path fields. It returns early unless
 * the archive exists and the useHostDataFile setting is on. It then compares the required data
 * version with the installed one and either installs directly or shows a dialog. Install walks the
 * zip entries, hands the registry XML to ImportRegistry, extracts folder entries under rewritten
 * paths, and then records the new data version. The other methods read the path fields, so Run
 * must set them first.
 */
namespace BrisaRo.view.utils
{
    using Ionic.Zip;
    using RepetierHostExtender.basic;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.AccessControl;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Schema;

    public class PresetManager
    {
        public static string AppDataRoaming;

        public static string AppDataLocal;

        public static string InstallDir;

        public static string Workdir;

        public static string hostDataFile;

        /// <summary>
        /// Set to true once the archive exists and the setting is enabled, even when Run then stops
        /// because the work directory is empty.
        /// </summary>
        public static bool hasFactoryPresets;

        public static void Run()
        {
            PresetManager.InstallDir = Application.StartupPath;
            PresetManager.AppDataRoaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            PresetManager.AppDataLocal = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            PresetManager.Workdir = Custom.WorkDirectory;
            PresetManager.hostDataFile = Path.Combine(Application.StartupPath, "data", "host.zip");
            // Both the archive and the setting are needed. Otherwise Run returns here, and Workdir
            // and the other path fields keep the values just assigned.
            if (!File.Exists(PresetManager.hostDataFile) || !Custom.GetBool("useHostDataFile", false))
            {
                return;
            }
            PresetManager.hasFactoryPresets = true;
            // With an empty work directory nothing is installed and the data version is not
            // changed.
            if (PresetManager.Workdir.Length == 0)
            {
                return;
            }
            Directory.CreateDirectory(PresetManager.Workdir);
            int dataVersion = Custom.GetInteger("dataVersion", 1);
            int installedDataVersion = Custom.InstalledDataVersion;
            // The required version defaults to 1. For example, required 3 and installed 3 returns
            // here, while installed 2 goes on to the checks below.
            if (installedDataVersion >= dataVersion)
            {
                return;
            }
            // An installed version of -999 imports the registry at level 2 and overwrites existing
            // files without asking. Version 0 uses level 2 but keeps files that already exist. Any
            // other lower version goes to the dialog.
            if (installedDataVersion == -999)
            {
                PresetManager.Install(2, 2);
                return;
            }
            if (installedDataVersion == 0)
            {
                PresetManager.Install(2, 1);
                return;
            }
            PresetManager.DecideAction();
        }

        public static void DecideAction()
        {
            // Application.Run starts a message loop for the dialog and blocks until it closes.
            Application.Run(new PresetDialog());
        }

        /// <summary>
        /// regMethod becomes ImportRegistry's level. filesMethod 0 skips files, 1 keeps existing
        /// files, and any other positive value overwrites them.
        /// </summary>
        public static void Install(int regMethod, int filesMethod)
        {
            using (ZipFile zipFile = ZipFile.Read(PresetManager.hostDataFile))
            {
                // Flattening makes Extract put each file directly into the directory it is given,
                // which is why the file branch passes the entry's parent directory.
                zipFile.FlattenFoldersOnExtract = true;
                foreach (ZipEntry entry in zipFile)
                {
                    string fileName = entry.FileName;
                    if (fileName == "host/registry.xml")
                    {
                        PresetManager.ImportRegistry(entry, regMethod);
                    }
                    else if (filesMethod > 0 && (fileName.StartsWith("host/Workdir") || fileName.StartsWith("host/Roaming") || fileName.StartsWith("host/Local")))
                    {
                        // Each prefix is swapped for the real folder. For example,
                        // host/Roaming/App/a.xml becomes the roaming folder followed by
                        // /App/a.xml.
                        fileName = fileName.Replace("host/Workdir", PresetManager.Workdir);
                        fileName = fileName.Replace("host/Roaming", PresetManager.AppDataRoaming);
                        fileName = fileName.Replace("host/Local", PresetManager.AppDataLocal);
                        if (entry.IsDirectory)
                        {
                            if (!Directory.Exists(fileName))
                            {
                                Directory.CreateDirectory(fileName);
                            }
                        }
                        else
                        {
                            fileName = Path.GetDirectoryName(fileName);
                            if (filesMethod == 1)
                            {
                                entry.Extract(fileName, ExtractExistingFileAction.DoNotOverwrite);
                            }
                            else
                            {
                                entry.Extract(fileName, ExtractExistingFileAction.OverwriteSilently);
                            }
                        }
                    }
                }
            }
            // The new version is stored only after extraction finishes, so a later Run with
            // unchanged settings returns at the version check.
            Custom.InstalledDataVersion = Custom.GetInteger("dataVersion", 1);
        }

        /// <summary>
        /// level 0 imports nothing. Level 2 overwrites existing values except port. Any other
        /// nonzero level only adds values that are missing.
        /// </summary>
        public static void ImportRegistry(ZipEntry e, int level)
        {
            if (level == 0)
            {
                return;
            }
            // The entry is extracted into memory and rewound to the start before the XML reader
            // reads it.
            MemoryStream memoryStream = new MemoryStream();
            e.Extract(memoryStream);
            memoryStream.Seek(0L, SeekOrigin.Begin);
            XmlTextReader xmlTextReader = new XmlTextReader(memoryStream);
            // With no resolver, external resources referenced by the XML are not fetched.
            xmlTextReader.XmlResolver = null;
            Microsoft.Win32.RegistryKey key = Custom.BaseKey;
            // elementNames holds the names of open elements, so a text node can tell whether it
            // sits inside a value element. keyStack holds the keys to return to as folders close.
            LinkedList<string> elementNames = new LinkedList<string>();
            LinkedList<Microsoft.Win32.RegistryKey> keyStack = new LinkedList<Microsoft.Win32.RegistryKey>();
            keyStack.AddLast(key);
            // These keep the attributes of the latest value element until the next one replaces
            // them.
            string valueName = "";
            string valueType = "";
            while (xmlTextReader.Read())
            {
                // Read before the attribute loop, because once the reader moves onto an attribute
                // it no longer reports the element as empty.
                bool isEmptyElement = xmlTextReader.IsEmptyElement;
                XmlNodeType nodeType = xmlTextReader.NodeType;
                if (nodeType == XmlNodeType.Element)
                {
                    elementNames.AddLast(xmlTextReader.Name);
                    if (xmlTextReader.Name == "folder")
                    {
                        // The current key is pushed before descending. A self-closing folder does
                        // not get an EndElement, so its push is undone below and the key stays
                        // unchanged. Its subkey is still opened or created, then closed.
                        keyStack.AddLast(key);
                        while (xmlTextReader.MoveToNextAttribute())
                        {
                            if (xmlTextReader.Name == "name" && xmlTextReader.Value.Length > 0)
                            {
                                Microsoft.Win32.RegistryKey subKey = key.OpenSubKey(xmlTextReader.Value, true);
                                if (subKey == null)
                                {
                                    subKey = key.CreateSubKey(xmlTextReader.Value);
                                }
                                if (!isEmptyElement)
                                {
                                    key = subKey;
                                }
                                else subKey.Close();
                            }
                        }
                        if (isEmptyElement)
                        {
                            keyStack.RemoveLast();
                        }
                    }
                    else if (xmlTextReader.Name == "value")
                    {
                        while (xmlTextReader.MoveToNextAttribute())
                        {
                            if (xmlTextReader.Name == "name")
                            {
                                valueName = xmlTextReader.Value;
                            }
                            else if (xmlTextReader.Name == "type")
                            {
                                valueType = xmlTextReader.Value;
                            }
                        }
                    }
                    // A self-closing element produces no EndElement, so its name is popped here to
                    // keep elementNames matched with the nesting.
                    if (isEmptyElement)
                    {
                        elementNames.RemoveLast();
                    }
                }
                else if (nodeType == XmlNodeType.Text || nodeType == XmlNodeType.CDATA)
                {
                    // Text is written only inside a value element, and privacy_policy_accepted is
                    // never imported.
                    if (elementNames.Last<string>() == "value" && !(valueName == "privacy_policy_accepted"))
                    {
                        // This reads as (level 2 and not port) or the value is absent. At level 1,
                        // an existing value is left alone. At level 2, an existing port is kept. A
                        // missing value is written at any level.
                        if (level == 2 && valueName != "port" || Array.IndexOf<string>(key.GetValueNames(), valueName) == -1)
                        {
                            if (valueType == "string")
                            {
                                // Only string and dword types are written; other types are
                                // ignored. int.Parse throws if the dword text is not an integer.
                                key.SetValue(valueName, PresetManager.CorrectStringValue(xmlTextReader.Value));
                            }
                            else if (valueType == "dword")
                            {
                                // A dword is stored as an int, so the text must fit in a 32-bit
                                // signed integer.
                                key.SetValue(valueName, int.Parse(xmlTextReader.Value));
                            }
                        }
                    }
                }
                else if (nodeType == XmlNodeType.EndElement)
                {
                    // The last open name belongs to the element now closing, and it is removed to
                    // match the push made on open.
                    string closedName = elementNames.Last<string>();
                    elementNames.RemoveLast();
                    if (closedName == "folder")
                    {
                        // Restores the key that was current when this folder opened. The order is
                        // push on open, pop on close, so the nesting in the XML decides the
                        // registry path. The folder's own key is closed first.
                        Microsoft.Win32.RegistryKey parent = keyStack.Last<Microsoft.Win32.RegistryKey>();
                        if (key != parent) key.Close();
                        key = parent;
                        keyStack.RemoveLast();
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the four placeholders for the paths set by Run. Text with no placeholders comes
        /// back unchanged.
        /// </summary>
        public static string CorrectStringValue(string val)
        {
            val = val.Replace("{INSTALL_DIR}", PresetManager.InstallDir);
            val = val.Replace("{WORK_DIR}", PresetManager.Workdir);
            val = val.Replace("{APPDATA_ROAMING}", PresetManager.AppDataRoaming);
            val = val.Replace("{APPDATA_LOCAL}", PresetManager.AppDataLocal);
            return val;
        }

        public static string CorrectPathValue(string val)
        {
            val = val.Replace("{INSTALL_DIR}", PresetManager.InstallDir);
            val = val.Replace("{WORK_DIR}", PresetManager.Workdir);
            val = val.Replace("{APPDATA_ROAMING}", PresetManager.AppDataRoaming);
            val = val.Replace("{APPDATA_LOCAL}", PresetManager.AppDataLocal);
            // After placeholder replacement, both slash kinds become the platform separator. For
            // example, {WORK_DIR}/a\b becomes the work directory followed by a and b, joined with
            // the local separator.
            val = val.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            return val;
        }
    }
}
