/*
 * Registers the CuraEngine slicer with the host and keeps its list of slicer instances. The
 * constructor creates one instance for each subfolder of the slicers\cura registry folder. If
 * there are none and an engine executable can be found, it creates a single instance named
 * CuraEngine instead. RemoveInstance reverses this: it clears the instance's printers, deletes its
 * registry folder and drops it from the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;
using System.IO;

namespace CuraEngine
{
    public class CuraEngineSlicer: ISlicer
    {
        List<ISlicerInstance> list = new List<ISlicerInstance>();
        IHost host;
        IRegMemoryFolder reg;

        /// <summary>
        /// Looks for CuraEngine.exe, then CuraEngine, in plugins/CuraEngine under the application
        /// folder. If neither is there, it tries both names in each PATH entry in order, skips
        /// blank entries, and returns the full path of the first match, or null when nothing is
        /// found.
        /// </summary>
        public string findCuraEngineExecutable() {
            string[] names = new string[] { "CuraEngine.exe", "CuraEngine" };
            string binPath = Application.StartupPath;
            string checkFile;
            foreach( string name in names) {
                // Check local plugins directory first
                checkFile = binPath + Path.DirectorySeparatorChar + "plugins" + Path.DirectorySeparatorChar + "CuraEngine" + Path.DirectorySeparatorChar + name;
                if (File.Exists(checkFile))
                    return checkFile;
            }

            // Check PATH second
            string[] paths = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator);
            foreach(string path in paths) {
                string trimmedPath = path.Trim();
                foreach( string name in names) {
                    if (!string.IsNullOrEmpty(trimmedPath) && File.Exists(Path.Combine(trimmedPath, name)))
                        return Path.GetFullPath(Path.Combine(trimmedPath, name));
                }
            }

            return null;
        }

        public CuraEngineSlicer(IHost _host)
        {
            host = _host;
            reg = host.GetRegistryFolder("slicers\\cura");
            foreach (string name in reg.folders())
                CreateInstance(name);
            if (list.Count == 0 && findCuraEngineExecutable() != null)
                CreateInstance("CuraEngine");
        }

        public string Name
        {
            get { return "CuraEngine"; }
        }

        public ISlicerInstance CreateInstance(string name)
        {
            CuraEngineInstance ci = new CuraEngineInstance(name, host);
            list.Add(ci);
            return ci;
        }

        public override string ToString()
        {
            return Name;
        }

        public List<ISlicerInstance> GetInstances()
        {
            // The live list is returned, so a caller that changes it changes this slicer's
            // instances.
            return list;
        }

        public void RemoveInstance(ISlicerInstance inst)
        {
            CuraEngineInstance cei = (CuraEngineInstance)inst;
            cei.RemovePrinters();
            host.GetRegistryFolder("slicers\\cura\\" + cei.Name).DeleteThisFolder();
            list.Remove(cei);
        }

    }
}
