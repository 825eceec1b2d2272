// Stand-in of the host's plugin API: geometry of the loaded models.
using System.Collections.Generic;

namespace RepetierHostExtender.geom
{
    public class RHBoundingBox
    {
        public double xMin = double.MaxValue, yMin = double.MaxValue, zMin = double.MaxValue;
        public double xMax = double.MinValue, yMax = double.MinValue, zMax = double.MinValue;

        public void Add(double x, double y, double z)
        {
            if (x < xMin) xMin = x;
            if (y < yMin) yMin = y;
            if (z < zMin) zMin = z;
            if (x > xMax) xMax = x;
            if (y > yMax) yMax = y;
            if (z > zMax) zMax = z;
        }

        public void Add(RHBoundingBox b)
        {
            Add(b.xMin, b.yMin, b.zMin);
            Add(b.xMax, b.yMax, b.zMax);
        }
    }

    /// <summary>Data a plug-in keeps with a model; the host writes it into the model's export.</summary>
    public interface IModelMetadata
    {
        string Key { get; }
        IModelMetadata CreateFromString(string data);
        string ConvertToString();
    }

    /// <summary>A loaded model: its triangles in printer coordinates.</summary>
    public class ThreeDModel
    {
        public string Name = "";
        public List<float[]> vertices = new List<float[]>();
        public List<int[]> triangles = new List<int[]>();
        /// <summary>The extruder the model prints with, 0 for the first.</summary>
        public int extruder;
        public Dictionary<string, IModelMetadata> meta = new Dictionary<string, IModelMetadata>();
        public bool Selected;

        public RHBoundingBox BoundingBox
        {
            get
            {
                RHBoundingBox b = new RHBoundingBox();
                foreach (float[] v in vertices)
                    b.Add(v[0], v[1], v[2]);
                return b;
            }
        }

        public override string ToString() => Name;
    }
}

namespace RepetierHostExtender.geom
{
    /// <summary>One of the host's 3D views (printing, G-code preview, objects).</summary>
    public partial class ThreeDView
    {
    }
}
