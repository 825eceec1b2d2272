// Stand-in of the host's printer model: geometry and settings of the active printer, kept in its registry folder.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    /// <summary>What the Printer Settings window edits.</summary>
    public partial class PrinterSettings
    {
        [Description("A new name saves the settings as a new printer.")]
        public string Name { get; set; } = "Default";
        [Description("0: rectangular bed, 1: rectangular bed with dump area, 2: circular bed (DeltaRadius, DeltaHeight).")]
        public int PrinterType { get; set; }
        public float PrintAreaWidth { get; set; } = 200;
        public float PrintAreaDepth { get; set; } = 200;
        public float PrintAreaHeight { get; set; } = 200;
        public float BedLeft { get; set; }
        public float BedFront { get; set; }
        public int NumberOfExtruders { get; set; } = 1;
        [Description("One extruder whose nozzle mixes the filaments of all its feeds.")]
        public bool MixingExtruder { get; set; }

        public PrinterSettings Clone() => (PrinterSettings)MemberwiseClone();
    }

    public partial class PrinterModel : IPrinter
    {
        public PrinterSettings settings = new PrinterSettings();
        public RegMemoryFolder Registry { get; private set; }
        IRegMemoryFolder IPrinter.Registry => Registry;
        public event PrinterChangedEvent eventPrinterChanged;

        static PropertyInfo[] Stored => typeof(PrinterSettings).GetProperties();

        public void Load(string name)
        {
            settings = new PrinterSettings { Name = name };
            Registry = RegMemoryFolder.Root.Sub("printer").Sub(name);
            foreach (PropertyInfo p in Stored)
            {
                string v = Registry.GetString(p.Name, null);
                if (v != null && p.Name != "Name")
                    p.SetValue(settings, Convert.ChangeType(v, p.PropertyType, CultureInfo.InvariantCulture));
            }
        }

        public void Save()
        {
            Registry = RegMemoryFolder.Root.Sub("printer").Sub(settings.Name);
            foreach (PropertyInfo p in Stored)
                Registry.SetString(p.Name, Convert.ToString(p.GetValue(settings), CultureInfo.InvariantCulture));
        }

        public string ExtruderName(int extruder) => "Extruder " + (extruder + 1);

        public void FireChanged(bool printerChanged) => eventPrinterChanged?.Invoke(Registry, printerChanged);

        public string PrinterName => settings.Name;
        public int NumberOfExtruder { get => settings.NumberOfExtruders; set => settings.NumberOfExtruders = value; }
        public bool IsMixingExtruder => settings.MixingExtruder;
        public int PrinterType { get => settings.PrinterType; set => settings.PrinterType = value; }
        public float PrintAreaWidth { get => settings.PrintAreaWidth; set => settings.PrintAreaWidth = value; }
        public float PrintAreaDepth { get => settings.PrintAreaDepth; set => settings.PrintAreaDepth = value; }
        public float PrintAreaHeight { get => settings.PrintAreaHeight; set => settings.PrintAreaHeight = value; }
        public float BedLeft { get => settings.BedLeft; set => settings.BedLeft = value; }
        public float BedFront { get => settings.BedFront; set => settings.BedFront = value; }
    }
}
