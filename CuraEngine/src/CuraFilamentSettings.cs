/*
 * Holds one filament profile and maps it to the filament section of an ini file. Load derives the
 * profile name from the file name. When the file is missing, Load creates it with the default
 * field values; otherwise it reads each key, falling back to the current field value. Save writes
 * every field back, removes the cached copy of that file and tells listeners that the filament
 * list changed.
 */
using System;
using RepetierHostExtender.utils;
using System.IO;

namespace CuraEngine
{
    public class CuraFilamentSettings
    {
        public string filename;
        public string name = "Filament 1.75mm";
        public double diameter = 1.75d;
        public double multiplierPercent = 100.0d;
        public int printingTemperature = 210;
        public int bedTemperature = 50;
        public bool enableCooling = true;
        public int fanSpeedMin = 50;
        public int fanSpeedMax = 100;
        public int minimalLayerTime = 5;

        public IniFile ini = new IniFile();

        public void Load(string fname)
        {
            FileInfo fi = new FileInfo(fname);
            if (fi.Name == ".ini" )
            {
                // A file named only .ini has no profile name, so the default filament config name
                // is inserted before the .ini extension.
                fname = fi.FullName.Substring(0,fi.FullName.Length-4)+CuraEngine.DefaultFilamentConfig()+".ini";
            }
            filename = fname;
            FileInfo fip = new FileInfo(filename);
            name = fip.Name;
            // Strips the four-character extension, so PLA.ini gives PLA.
            if (name.Length > 4) name = name.Substring(0, name.Length - 4);
            if (!File.Exists(fname))
            {
                // A missing file is created from the field defaults and nothing is read.
                Save();
                return;
            }
            ini = new IniFile();
            ini.Read(filename);
            IniSection section = ini.AssertSection("filament");
            name = section.StringValue("name", name);
            diameter = section.DoubleValue("diameter", diameter);
            multiplierPercent = section.DoubleValue("multiplierPercent", multiplierPercent);
            printingTemperature = section.IntValue("printingTemperature", printingTemperature);
            enableCooling = section.BoolValue("enableCooling", enableCooling);
            bedTemperature = section.IntValue("bedTemperature", bedTemperature);
            fanSpeedMin = section.IntValue("fanSpeedMin", fanSpeedMin);
            fanSpeedMax = section.IntValue("fanSpeedMax", fanSpeedMax);
            minimalLayerTime = section.IntValue("minimalLayerTime", minimalLayerTime);
        }
        public void Save(string exportFilename=null)
        {
            // Without an argument the profile is written to its own file; an export target leaves
            // filename unchanged.
            if (exportFilename == null) exportFilename = filename;
            FileInfo fi = new FileInfo(exportFilename);
            // fn is the file name without its extension and is stored as the name key, so the
            // saved name matches the target file. For a file named only .ini, fn is empty and
            // nothing is written.
            string fn = fi.Name.Replace(fi.Extension,"");
            if (fn == ".ini" || fn == "") return;
            IniSection section = ini.AssertSection("filament");
            section.SetStringValue("name",fn);
            section.SetDoubleValue("diameter", diameter);
            section.SetDoubleValue("multiplierPercent", multiplierPercent);
            section.SetIntValue("printingTemperature", printingTemperature);
            section.SetBoolValue("enableCooling", enableCooling);
            section.SetIntValue("bedTemperature", bedTemperature);
            section.SetIntValue("fanSpeedMin", fanSpeedMin);
            section.SetIntValue("fanSpeedMax", fanSpeedMax);
            section.SetIntValue("minimalLayerTime", minimalLayerTime);
            if (exportFilename == null)
            {
                ini.Write(filename);
                CuraEngine.UncacheFilamentSetting(filename);
            }
            else
            {
                ini.Write(exportFilename);
                CuraEngine.UncacheFilamentSetting(exportFilename);
            }
            CuraEngine.FireFilamentListChanged();
        }
        public override string ToString()
        {
            return name;
        }
    }
}
