// Stand-in of the host's G-code editor: a text view of the G-code, with the preview's layer and colour settings.
using System;
using System.Windows.Forms;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    public enum GCodeVisualizationMode { Extruder, Speed }

    public class RepetierEditor : TextBox, IGCodeEditor
    {
        int showMode, maxLayer, showMinLayer, showMaxLayer;
        GCodeVisualizationMode visualizationMode;
        public event EventHandler ShowModeChanged, MaxLayerChanged, ShowMinLayerChanged, ShowMaxLayerChanged, GCodeVisualizationChanged;

        public RepetierEditor()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            MaxLength = 0;
            Dock = DockStyle.Fill;
            Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9);
        }

        /// <summary>The name the save dialog suggests.</summary>
        public string PreferredSaveName { get; set; } = "";
        public void setContent(string text) => Text = text;
        public string getContent() => Text;

        /// <summary>Sets a value and raises its event, only when the value really changes.</summary>
        void Set<T>(ref T field, T value, EventHandler changed)
        {
            if (Equals(field, value)) return;
            field = value;
            changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>0: all layers, 1: a single layer, 2: a layer range.</summary>
        public int ShowMode { get => showMode; set => Set(ref showMode, value, ShowModeChanged); }
        /// <summary>The number of layers of the G-code.</summary>
        public int MaxLayer { get => maxLayer; set => Set(ref maxLayer, value, MaxLayerChanged); }
        public int ShowMinLayer { get => showMinLayer; set => Set(ref showMinLayer, value, ShowMinLayerChanged); }
        public int ShowMaxLayer { get => showMaxLayer; set => Set(ref showMaxLayer, value, ShowMaxLayerChanged); }
        public GCodeVisualizationMode VisualizationMode { get => visualizationMode; set => Set(ref visualizationMode, value, GCodeVisualizationChanged); }
    }
}
