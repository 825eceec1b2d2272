// Stand-in of the host's G-code preview: statistics, layers and speed colours of the editor's G-code, which the
// registered "Preview" component shows, and the host's saving of G-code to a file or the printer's SD card.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RepetierHostExtender.basic;
using RepetierHostExtender.geom;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;

namespace RepetierHost.model
{
    /// <summary>The colours of a G-code's moves: 11 speed steps from minSpeed, slow blue to fast red.</summary>
    public class GCodeVisual
    {
        public float minSpeed, speedStep;

        public void Clear() => minSpeed = speedStep = 0;
        public Color ColorForIndex(int index) => Color.FromArgb(25 * index, 0, 250 - 25 * index);
    }

    public static class StoreCode
    {
        /// <summary>Asks for a file name and writes the editor's G-code to the printer's SD card.</summary>
        public static void Execute()
        {
            string name = StringInput.GetString(Trans.T("B_SAVE_FOR_SD_PRINT"), Trans.T("L_FILENAME"), "job.gco", true, " ");
            if (name == null) return;
            IPrinterConnection con = Main.main.Connection;
            con.injectManualCommand("M28 " + name);
            foreach (string line in Main.main.editor.Text.Split('\n').Select(l => l.Split(';')[0].Trim()).Where(l => l.Length > 0))
                con.injectManualCommand(line);
            con.injectManualCommand("M29");
        }
    }

    public partial class Main
    {
        public static bool isMono => Type.GetType("Mono.Runtime") != null;
        public readonly GCodeVisual jobVisual = new GCodeVisual(), printVisual = new GCodeVisual();
        public readonly SaveFileDialog saveJobDialog = new SaveFileDialog { Filter = "G-code (*.gcode;*.gco)|*.gcode;*.gco|All files|*.*" };
        public ThreeDView GCodePreviewView { get; } = new ThreeDView();
        /// <summary>The scale of the window's fonts.</summary>
        public SizeF csf => WindowScaleFactor;

        public string LastSaveGCodeFolder
        {
            get => RegMemoryFolder.Root.GetString("lastSaveGCodeFolder", "");
            set => RegMemoryFolder.Root.SetString("lastSaveGCodeFolder", value);
        }

        /// <summary>Analyses the editor's G-code for the preview: lines, time, filament, layers (the Z levels that
        /// extrude) and speeds; then the "Preview" component shows the statistics.</summary>
        void RebuildPreview()
        {
            GCodeAnalyzer ga = new GCodeAnalyzer(this, true);
            int lines = 0;
            double x = 0, y = 0, z = 0, feed = 1000, seconds = 0;
            float minSpeed = float.MaxValue, maxSpeed = 0;
            SortedSet<double> layers = new SortedSet<double>();
            foreach (string raw in editor.Text.Split('\n'))
            {
                if (raw.Trim().Length == 0) continue;
                lines++;
                GCode g = new GCode(raw.Trim());
                double before = ga.GetExtruderData(ga.activeExtruderId).emax;
                ga.Analyze(g, false);
                if (g.Command != "G0" && g.Command != "G1") continue;
                feed = g.Value('F') ?? feed;
                double nx = g.Value('X') ?? x, ny = g.Value('Y') ?? y, nz = g.Value('Z') ?? z;
                double dist = Math.Sqrt((nx - x) * (nx - x) + (ny - y) * (ny - y) + (nz - z) * (nz - z));
                seconds += dist / (feed / 60);
                if (ga.GetExtruderData(ga.activeExtruderId).emax > before && dist > 0)
                {
                    layers.Add(nz);
                    minSpeed = Math.Min(minSpeed, (float)feed / 60);
                    maxSpeed = Math.Max(maxSpeed, (float)feed / 60);
                }
                x = nx; y = ny; z = nz;
            }
            jobVisual.minSpeed = maxSpeed > 0 ? minSpeed : 0;
            jobVisual.speedStep = (maxSpeed - jobVisual.minSpeed) / 11;
            editor.MaxLayer = layers.Count;
            if (pages.TryGetValue("Preview", out TabPage page) && components.TryGetValue(page, out IHostComponent preview))
            {
                Type t = preview.GetType();
                Action<string, string> show = (label, text) => ((Label)t.GetField(label).GetValue(preview)).Text = text;
                show("labelStatLinesValue", lines.ToString());
                show("labelStatPrintTimeValue", TimeSpan.FromSeconds((int)seconds).ToString());
                show("labelStatFilamentNeededValue", Enumerable.Range(0, printer.NumberOfExtruder).Sum(i => ga.GetExtruderData(i).emax).ToString("0") + " mm");
                t.GetMethod("UpdateFilamentUsage").Invoke(preview, new object[] { ga });
            }
            FireNamedEvent("core:gcodePreviewUpdated", null);
        }
    }
}
