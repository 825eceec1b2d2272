// Stand-in of the host's printer model: the settings plug-ins set (a print server's connector copies the server
// printer's configuration), its extruders and scripts.
using System.Collections.Generic;
using System.ComponentModel;
using RepetierHostExtender.basic;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    public partial class PrinterSettings
    {
        [Description("The range the print head moves in, in mm.")]
        public float XMin { get; set; }
        public float XMax { get; set; } = 200;
        public float YMin { get; set; }
        public float YMax { get; set; } = 200;
        public float DeltaRadius { get; set; } = 100;
        public float DeltaHeight { get; set; } = 200;
        public int MaxBedTemp { get; set; } = 120;
        public int MaxExtruderTemp { get; set; } = 260;
        public float ManualRetractionSpeed { get; set; } = 40;
        public float ManualExtrusionSpeed { get; set; } = 2;
        public float ManualExtrusionSpeedFast { get; set; } = 40;
        public float XHomePos { get; set; }
        public float YHomePos { get; set; }
        public float ZHomePos { get; set; }
        public bool PrinterHasSD { get; set; }
    }

    public partial class PrinterModel
    {
        readonly List<ExtruderDefinition> extruders = new List<ExtruderDefinition>();
        /// <summary>The registry folder the extruders were read from: a printer loaded or saved anew reads them again.</summary>
        RegMemoryFolder extrudersOf;

        public float XMin { get => settings.XMin; set => settings.XMin = value; }
        public float XMax { get => settings.XMax; set => settings.XMax = value; }
        public float YMin { get => settings.YMin; set => settings.YMin = value; }
        public float YMax { get => settings.YMax; set => settings.YMax = value; }
        public float DeltaRadius { get => settings.DeltaRadius; set => settings.DeltaRadius = value; }
        public float DeltaHeight { get => settings.DeltaHeight; set => settings.DeltaHeight = value; }
        public int MaxBedTemp { get => settings.MaxBedTemp; set => settings.MaxBedTemp = value; }
        public int MaxExtruderTemp { get => settings.MaxExtruderTemp; set => settings.MaxExtruderTemp = value; }
        public float ManualRetractionSpeed { get => settings.ManualRetractionSpeed; set => settings.ManualRetractionSpeed = value; }
        public float ManualExtrusionSpeed { get => settings.ManualExtrusionSpeed; set => settings.ManualExtrusionSpeed = value; }
        public float ManualExtrusionSpeedFast { get => settings.ManualExtrusionSpeedFast; set => settings.ManualExtrusionSpeedFast = value; }
        public float XHomePos { get => settings.XHomePos; set => settings.XHomePos = value; }
        public float YHomePos { get => settings.YHomePos; set => settings.YHomePos = value; }
        public float ZHomePos { get => settings.ZHomePos; set => settings.ZHomePos = value; }
        public bool PrinterHasSD { get => settings.PrinterHasSD; set => settings.PrinterHasSD = value; }

        /// <summary>One definition per extruder, kept in the printer's folders extruder0, extruder1, ...</summary>
        public List<ExtruderDefinition> ExtruderDefinitions
        {
            get
            {
                if (extrudersOf != Registry)
                {
                    extruders.Clear();
                    extrudersOf = Registry;
                }
                while (extruders.Count > NumberOfExtruder)
                    extruders.RemoveAt(extruders.Count - 1);
                while (extruders.Count < NumberOfExtruder)
                {
                    RegMemoryFolder f = Registry.Sub("extruder" + extruders.Count);
                    extruders.Add(new ExtruderDefinition { OffsetX = f.GetDouble("OffsetX", 0), OffsetY = f.GetDouble("OffsetY", 0) });
                }
                return extruders;
            }
        }

        public void SetScript(ScriptType type, string script) => Registry.SetString("script" + type, script);

        /// <summary>A plug-in's Save: the settings and extruders are stored and the plug-ins told, as after Printer Settings' OK.</summary>
        void IPrinter.Save()
        {
            List<ExtruderDefinition> list = ExtruderDefinitions;
            Save();
            for (int i = 0; i < list.Count; i++)
            {
                Registry.Sub("extruder" + i).SetDouble("OffsetX", list[i].OffsetX);
                Registry.Sub("extruder" + i).SetDouble("OffsetY", list[i].OffsetY);
            }
            extrudersOf = Registry;
            Main.main.FirePrinterChanged(false);
        }
    }
}
