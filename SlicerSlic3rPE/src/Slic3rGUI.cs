/*
 * Holds three pieces of Slic3r-related state for the host. A layer height profile converts between
 * a semicolon-separated string of position/height pairs, a sparse entry list, and a layer height
 * editor's fixed-size adjust array. A vendor definition reads an INI file, resolves inheritance
 * and collects sorted print, printer and filament names, rereading through LoadIfNeeded when the
 * file's write time changes. A combobox selection shortens its display text at '@' and compares by
 * full name.
 */
#region Using directives

using System;
using System.Globalization;
using System.IO;
using System.Collections.Generic;
using System.Text;
using RepetierHostExtender;
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;

#endregion Using directives


namespace SlicerSlic3rPE {
    /// <summary>
    /// Metadata stored at source contains list of height changes in % of height. The client format uses
    /// just the new layer height, so we need to extend our structure to include this data.
    /// </summary>
    public class MetaLayerHeightProfile : RepetierHostExtender.geom.IModelMetadata {
        /// <summary>
        /// Height h in ToEditor takes the layerHeight of the first entry whose fromY is at least h,
        /// or of the last entry.
        /// </summary>
        public class Entry {
			public double layerHeight;
            public double fromY;

			public Entry(double height, double y) {
				layerHeight = height;
                fromY = y;
            }
        }
        List<Entry> entries;        
        public string Key => "slic3r.layer_height_profile";

        public RepetierHostExtender.geom.IModelMetadata CreateFromString(string data) {
            MetaLayerHeightProfile res = new MetaLayerHeightProfile();
            res.entries = new List<Entry>();
            string[] parts = data.Split(';');
            int i = 0, cnt = parts.Length;
            // Fewer than two pairs yields an empty profile.
            if(cnt < 4) return res;
            // Even parts are positions and odd parts are heights, so "0;0.2;10;0.1" gives (fromY
            // 0, height 0.2) and (fromY 10, height 0.1). A trailing odd part is ignored, and a
            // pair that fails to parse is skipped.
            for(;i + 1<cnt;i+=2) {
                double y, height;
                // resolutino is y-part, layer height is x part
                if(double.TryParse(parts[i], NumberStyles.Float, GCode.format, out y) &&
                   double.TryParse(parts[i+1], NumberStyles.Float, GCode.format, out height))
                    res.entries.Add(new Entry(height, y));
            }
            return res;
        }
        
        public string ConvertToString() {
            StringBuilder sb = new StringBuilder();
            int last = entries.Count;
            if(last == 0) return "";
            string lastStr = "";
            for(int i=0;i<last;i++) {
                string n = entries[i].layerHeight.ToString("F3", GCode.format);
                // Only the first entry of a run with the same 3-decimal height is written, plus
                // the final entry. For example, (0,0.2),(5,0.2),(10,0.1),(15,0.1) becomes
                // "0.000;0.200;10.000;0.100;15.000;0.100".
                if(n != lastStr || i== last - 1) {                    
                    if(i!=0) sb.Append(';');
                    sb.Append(entries[i].fromY.ToString("F3", GCode.format));
                    sb.Append(';');
                    sb.Append(n);
                    lastStr = n;
                }
            }
            return sb.ToString();
        }

        public void FromEditor(double[] list, double minY, double maxY) {
            int n = list.Length;
            entries = new List<Entry>();
            for(int i = 0;i<n;i++) {
                // Slot i is placed at an even step from minY. With n=4, minY 0 and maxY 8, the
                // positions are 0, 2, 4 and 6.
                double layerh = minY + i * (maxY - minY) / n;
                if(i == 0 || layerh != entries[entries.Count-1].layerHeight) {
                    entries.Add(new Entry(list[i], layerh));
                }                
            }
            // A closing entry at maxY carries the last slot's value, so heights up to maxY are
            // covered.
            entries.Add(new Entry(list[n-1], maxY));
        }
        public void ToEditor(LayerHeightEditor dest) {
            // adjust values match currently visible objects/part
            double minv = 1e30, maxv = -1e30;
            // With no stored profile, the editor falls back to its own reset state.
            if(entries == null || entries.Count == 0) {
                dest.Reset();
                return;
            }
            int i;
            int entryCount = entries.Count;
            int n = dest.adjust.Length;
            for(i = 0;i<entryCount;i++) {
                minv = Math.Min(minv, entries[i].layerHeight);
                maxv = Math.Max(maxv, entries[i].layerHeight);
            }
            
            // The editor's range is only widened to fit the stored heights, never narrowed.
            if(dest.MinValue > minv) dest.MinValue = minv;
            if(dest.MaxValue < maxv) dest.MaxValue = maxv;
            int index = 0;
            double currentLayerH = entries[0].layerHeight;
            // The index is never reset between slots, because slot heights ascend from
            // StartHeight. For entries (0,0.2),(10,0.1) with Start 0, End 20 and n 4, the heights
            // 0, 5, 10 and 15 give 0.2, 0.1, 0.1 and 0.1.
            for(i = 0;i<n;i++) {
                double layerh = dest.StartHeight + i * (dest.EndHeight - dest.StartHeight) / n;
                // The index bound is tested after entries[index] is read; the read stays in range
                // because index only advances while below entryCount - 1, so the last entry covers every
                // height above it.
                while(layerh > entries[index].fromY && index < entryCount - 1) {
                    index++;
                    currentLayerH = entries[index].layerHeight;
                }
                dest.adjust[i] = currentLayerH;
            }
            dest.UpdateDrawing();
        }
    }

    /// <summary>
    /// This class contains all the information and configs for vendor file.
    /// Spawns multiple objects in main dialog.
    /// </summary>
    public class Slic3rVendorDefinition {
        public string filename;
        /// <summary>
        /// This is the UTC write time captured at the last load; LoadIfNeeded compares it to decide
        /// whether to reread.
        /// </summary>
        DateTime lastModified;
        public IniFile config;
        public List<string> print;
        public List<string> printer;
        public List<string> filament;

        private void ForceReload() {
            config = new IniFile();
            config.Read(filename, -1);
            FileInfo fi = new FileInfo(filename);
            lastModified = fi.LastWriteTimeUtc;
            // Inheritance is resolved before the names are collected.
            config.ResolveInherits();
            print.Clear();
            printer.Clear();
            filament.Clear();

            // The prefix lengths 6, 8 and 9 match "print:", "printer:" and "filament:". A
            // "printer:" key never matches "print:", since its sixth character is 'e'. Names
            // beginning with '*' are left out of the lists.
            foreach(string k in config.sections.Keys) {
                if(k.StartsWith("print:")) {
                    string name = k.Substring(6).Trim();
                    if(!name.StartsWith("*"))
                        print.Add(name);
                }

                if(k.StartsWith("printer:")) {
                    string name = k.Substring(8).Trim();
                    if(!name.StartsWith("*"))
                        printer.Add(name);
                }

                if(k.StartsWith("filament:")) {
                    string name = k.Substring(9).Trim();
                    if(!name.StartsWith("*"))
                        filament.Add(name);
                }
            }
            print.Sort();
            printer.Sort();
            filament.Sort();
        }

        public bool LoadIfNeeded() {
            FileInfo fi = new FileInfo(filename);
            // A missing file returns false and keeps the previously loaded data.
            if(!fi.Exists) return false;
            if(fi.LastWriteTimeUtc != lastModified) {
                ForceReload();
            }
            return true;
        }
        public Slic3rVendorDefinition(string file) {
            filename = file;
            // The lists must exist before ForceReload, which clears them.
            print = new List<string>();
            printer = new List<string>();
            filament = new List<string>();
            ForceReload();
        }
    }

    /// <summary>
    /// Data structure to manage selections in the comboboxes.
    /// </summary>
    public class Slic3rSelection {
        public string DisplayName;
        string _Name;
        public Slic3rSelection(string name = "") {
            this.Name = name;
        }

        public string Name {
            get { return _Name; }
            set {
                _Name = value;
                DisplayName = value;
                // For "Draft@MK3 (U)" the display name is "Draft (U)". An '@' at position 0 leaves
                // the whole name shown.
                int idx = _Name.IndexOf('@');
                if(idx>0) {
                    bool user = (_Name.EndsWith(" (U)") || _Name.EndsWith(" (S)"));
                    DisplayName = _Name.Substring(0, idx) + (user ? _Name.Substring(_Name.Length - 4) : "");
                }
            }
        }
        public override string ToString() {
            return DisplayName;
        }

        public override bool Equals(object obj) {
            Slic3rSelection other = obj as Slic3rSelection;
            if(other == null) return false;
            // Equality uses the full name, so two names with the same display text are still
            // unequal.
            return this._Name == other._Name;
        }
    }
}
