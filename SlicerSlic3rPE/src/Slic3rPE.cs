/*
 * Provides the host with a slicer that keeps a list of slicer instances, one per subfolder of the
 * "slicers\slic3rpe" registry folder. The constructor loads an instance for each saved subfolder
 * and, only when none exist and an executable is found, adds a default "PrusaSlicer" instance.
 * Removing an instance unhooks its printer-change handler, deletes its registry folder and drops
 * it from the list.
 */
using RepetierHostExtender.interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SlicerSlic3rPE
{
    public class Slic3rPE : ISlicer
    {
        private IHost host;
        private IRegMemoryFolder reg;

        /// <summary>
        /// Checks the Slic3r folder under the startup directory first, then each PATH entry, trying
        /// names in array order; returns null if none exist.
        /// </summary>
        public string findSlic3rExecutable()
        {
            string[] names = new string[] { "prusa-slicer", "prusa-slicer.exe", "slic3r.exe", "slic3r", "slic3r.pl", "bin" + Path.DirectorySeparatorChar + "slic3r" };
            string dir = Application.StartupPath;

            foreach (string name in names)
            {
                string execPath = dir + Path.DirectorySeparatorChar + "Slic3r" + Path.DirectorySeparatorChar + name;
                if (File.Exists(execPath))
                    return execPath;
            }
            // Look for executable in global path
            foreach (string path in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
            {
                string p = path.Trim();
                foreach (string name in names)
                {
                    // Blank PATH entries are skipped, since combining an empty path would test the
                    // bare name against the working directory.
                    if (!String.IsNullOrEmpty(p) && File.Exists(Path.Combine(p, name)))
                        return Path.GetFullPath(Path.Combine(p, name));
                }
            }
            return null;
        }

        private List<ISlicerInstance> list = new List<ISlicerInstance>();

        public Slic3rPE(IHost _host)
        {
            host = _host;
            this.reg = host.GetRegistryFolder("slicers\\slic3rpe");
            var folders = reg.folders();
            foreach (var folder in folders)
            {
                CreateInstance(folder);
            }
            if(list.Count == 0 && findSlic3rExecutable() != null)
            {
                CreateInstance("PrusaSlicer");
            }
        }

        public string Name
        {
            get { return "PrusaSlicer"; }
        }

        public ISlicerInstance CreateInstance(string name)
        {
            Slic3rInstance slic3r = new Slic3rInstance(name, host);
            list.Add(slic3r);
            return slic3r;
        }

        public override string ToString()
        {
            return Name;
        }

        public List<ISlicerInstance> GetInstances()
        {
            // Returns the live list, so callers see later additions and removals.
            return list;
        }

        public void RemoveInstance(ISlicerInstance inst)
        {
            // The cast throws if the instance was not created by CreateInstance.
            var instance = (Slic3rInstance)inst;
            instance.RemovePrinters();
            host.PrinterChanged -= instance.SelectPrinter;
            host.GetRegistryFolder("slicers\\slic3rpe\\" + instance.Name).DeleteThisFolder();
            list.Remove(instance);
        }
    }
}
