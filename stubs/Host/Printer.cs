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
        [Description("0: rectangular bed, 1: circular bed, 2: rectangular bed with dump area.")]
        public int PrinterType { get; set; }
        public float PrintAreaWidth { get; set; } = 200;
        public float PrintAreaDepth { get; set; } = 200;
        public float PrintAreaHeight { get; set; } = 200;
        public float BedLeft { get; set; }
        public float BedFront { get; set; }
        public float DumpAreaLeft { get; set; }
        public float DumpAreaFront { get; set; }
        public float DumpAreaWidth { get; set; }
        public float DumpAreaDepth { get; set; }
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

        public void FireChanged(bool printerChanged) => eventPrinterChanged?.Invoke(Registry, printerChanged);

        public string PrinterName => settings.Name;
        public int NumberOfExtruder => settings.NumberOfExtruders;
        public bool IsMixingExtruder => settings.MixingExtruder;
        public int PrinterType => settings.PrinterType;
        public float PrintAreaWidth => settings.PrintAreaWidth;
        public float PrintAreaDepth => settings.PrintAreaDepth;
        public float PrintAreaHeight => settings.PrintAreaHeight;
        public float BedLeft => settings.BedLeft;
        public float BedFront => settings.BedFront;
        public float DumpAreaLeft => settings.DumpAreaLeft;
        public float DumpAreaFront => settings.DumpAreaFront;
        public float DumpAreaWidth => settings.DumpAreaWidth;
        public float DumpAreaDepth => settings.DumpAreaDepth;
    }
}
