/*
 * Manages the Slic3r slicer profiles for the host by keeping a list of instances. The constructor
 * rebuilds one instance per subfolder of the "slicers\slic3r" registry folder. If none exist and a
 * Slic3r executable can be found, it adds a default instance named "Slic3r". RemoveInstance undoes
 * an instance's host hookup and registry storage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RepetierHostExtender.interfaces;

namespace SlicerSlic3r
{
    public class Slic3r : ISlicer
    {
        private IHost host;
        private IRegMemoryFolder reg;

        /// <summary>
        /// Looks in the "Slic3r" folder under the application's startup directory first, then in
        /// each PATH entry, trying the names in order. It returns the first file that exists, with
        /// PATH matches made absolute, or null if none exists.
        /// </summary>
        public string findAnySlic3rExecutable() {
            string[] names = new string[] { "slic3r.exe", "slic3r", "slic3r.pl", "bin" + System.IO.Path.DirectorySeparatorChar + "slic3r" };
            foreach (string filename in names) {
                string path = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Slic3r", filename);
                if (System.IO.File.Exists(path)) {
                    return path;
                }
            }
            // A missing PATH variable is treated as empty, and blank entries are skipped.
            foreach (string dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(System.IO.Path.PathSeparator)) {
                var cleanDir = dir.Trim();
                foreach (string filename in names) {
                    if (!string.IsNullOrEmpty(cleanDir) && File.Exists(System.IO.Path.Combine(cleanDir, filename))) {
                        return System.IO.Path.GetFullPath(System.IO.Path.Combine(cleanDir, filename));
                    }
                }
            }
            return null;
        }

        private List<ISlicerInstance> instances = new List<ISlicerInstance>();
        public Slic3r(IHost _host) {
            host = _host;
            reg = host.GetRegistryFolder("slicers\\slic3r");
            foreach (string f in reg.folders()) {
                CreateInstance(f);
            }
            if (instances.Count == 0 && findAnySlic3rExecutable() != null) {
                CreateInstance("Slic3r");
            }
        }

        public string Name
        {
            get
            {
                return "Slic3r";
            }

        }

        public ISlicerInstance CreateInstance(string name) {
            Slic3rInstance newInst = new Slic3rInstance(name, host);
            instances.Add(newInst);
            return newInst;
        }

        public override string ToString() {
            return Name;
        }

        /// <summary>
        /// Returns the live list itself, so changes made by callers alter this object's instances.
        /// </summary>
        public List<ISlicerInstance> GetInstances() {
            return instances;
        }

        public void RemoveInstance(ISlicerInstance inst) {
            // Throws InvalidCastException if inst is not a Slic3rInstance.
            Slic3rInstance i = (Slic3rInstance)inst;
            i.RemovePrinters();
            host.PrinterChanged -= i.SelectPrinter;
            // Deletes the registry subfolder named after the instance, which the constructor would
            // otherwise reload on the next start.
            host.GetRegistryFolder("slicers\\slic3r\\" + i.Name).DeleteThisFolder();
            instances.Remove(i);
        }
    }
}
