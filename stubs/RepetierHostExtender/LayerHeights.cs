// Stand-in of the host's plugin API: the models a slicer can give variable layer heights, the objects view
// that tells which one the user selects, and the layer height editor control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RepetierHostExtender.geom;
using RepetierHostExtender.interfaces;

namespace RepetierHostExtender.geom
{
    public delegate void onObjectSelected(ThreeDModel model);

    /// <summary>A model loaded in the host's scene (one of Scene.Groups).</summary>
    public class TopoGroup : ThreeDModel
    {
        /// <summary>The model the 3D view draws striped by layer height while a layer height editor shows the
        /// group, else null.</summary>
        public ThreeDModel StripedModel;
    }

    public partial class ThreeDView
    {
        /// <summary>Raised when the user selects a model in the view.</summary>
        public event onObjectSelected eventObjectSelected;

        public void FireObjectSelected(ThreeDModel model) => eventObjectSelected?.Invoke(model);
    }
}

namespace RepetierHostExtender.interfaces
{
    public partial interface IHost
    {
        /// <summary>The view of the loaded models, where the user selects one.</summary>
        ThreeDView ObjectsView { get; }
    }
}

namespace RepetierHostExtender.utils
{
    public delegate void TextFloatValueChanged(TextFloat sender, double value);
    public delegate bool TestFloatValue(double value);

    public partial class TextFloat
    {
        /// <summary>A further test a value must pass to count.</summary>
        public TestFloatValue testValue;
        /// <summary>Raised when the text changes to a number within the limits that passes testValue.</summary>
        public event TextFloatValueChanged ValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (double.TryParse(Text, NumberStyles.Float, basic.GCode.format, out double v) && (!HasMin || v >= MinValue)
                && (!HasMax || v <= MaxValue) && (testValue == null || testValue(v)))
                ValueChanged?.Invoke(this, v);
        }
    }

    /// <summary>Shapes a model's layer heights: the profile runs upwards from StartHeight to EndHeight, the layer
    /// height to the right from MinValue to MaxValue. Dragging with the left button sets the heights within
    /// AdjustHeight of the pointer's Z to the height under the pointer.</summary>
    public class LayerHeightEditor : Control, ISupportInitialize
    {
        /// <summary>The layer height at even steps from StartHeight (inclusive) to EndHeight.</summary>
        public double[] adjust = new double[100];
        TopoGroup group;
        public double DefaultValue { get; set; } = 0.2;
        public double MinValue { get; set; } = 0.07;
        public double MaxValue { get; set; } = 0.25;
        public double StartHeight { get; set; }
        public double EndHeight { get; set; } = 100;
        public double AdjustHeight { get; set; } = 5;
        /// <summary>The Z under the pointer.</summary>
        public double MouseZ { get; private set; }
        /// <summary>The layer height set at MouseZ.</summary>
        public double MouseH { get; private set; }
        /// <summary>The layer height under the pointer, which a drag sets.</summary>
        public double MouseHHover { get; private set; }
        /// <summary>Raised when the heights change and when the pointer moves.</summary>
        public event FunctionVoid eventDataChanged;

        public LayerHeightEditor()
        {
            DoubleBuffered = true;
            Reset();
        }

        /// <summary>The model being edited; it shows its layer heights in the 3D view meanwhile.</summary>
        public TopoGroup Group
        {
            get => group;
            set
            {
                if (group != null) group.StripedModel = null;
                group = value;
                if (group != null) group.StripedModel = group;
            }
        }

        public void Reset()
        {
            for (int i = 0; i < adjust.Length; i++) adjust[i] = DefaultValue;
            UpdateDrawing();
            eventDataChanged?.Invoke();
        }

        public void UpdateDrawing() => Invalidate();

        int Index(double z) => Math.Max(0, Math.Min(adjust.Length - 1, (int)((z - StartHeight) / (EndHeight - StartHeight) * adjust.Length)));
        float X(double h) => (float)((h - MinValue) / (MaxValue - MinValue) * (Width - 1));
        float Y(int i) => Height - 1 - (float)i * (Height - 1) / adjust.Length;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseZ = StartHeight + (Height - 1 - e.Y) * (EndHeight - StartHeight) / Math.Max(1, Height - 1);
            MouseHHover = Math.Max(MinValue, Math.Min(MaxValue, MinValue + e.X * (MaxValue - MinValue) / Math.Max(1, Width - 1)));
            if (e.Button == MouseButtons.Left && Enabled)
            {
                for (int i = 0; i < adjust.Length; i++)
                    if (Math.Abs(StartHeight + (i + 0.5) * (EndHeight - StartHeight) / adjust.Length - MouseZ) <= AdjustHeight)
                        adjust[i] = MouseHHover;
                UpdateDrawing();
            }
            MouseH = adjust[Index(MouseZ)];
            eventDataChanged?.Invoke();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PointF[] line = new PointF[2 * adjust.Length];
            for (int i = 0; i < adjust.Length; i++)
            {
                line[2 * i] = new PointF(X(adjust[i]), Y(i));
                line[2 * i + 1] = new PointF(X(adjust[i]), Y(i + 1));
            }
            e.Graphics.DrawLines(Enabled ? Pens.Blue : Pens.Gray, line);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
