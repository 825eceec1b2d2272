// Stand-in of the host's scene: the loaded STL models and their export for the slicers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using RepetierHostExtender.geom;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    public class Scene : IScene
    {
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        readonly IPrinter printer;
        /// <summary>The loaded models (TopoGroup), telling the controls bound to Groups of each one added.</summary>
        public readonly System.ComponentModel.BindingList<ThreeDModel> models = new System.ComponentModel.BindingList<ThreeDModel>();

        public Scene(IPrinter printer) { this.printer = printer; }
        public System.Collections.IList Groups => models;

        public bool[] UsedExtruders()
        {
            bool[] used = new bool[Math.Max(16, printer.NumberOfExtruder)];
            foreach (ThreeDModel m in models)
                used[Math.Min(m.extruder, used.Length - 1)] = true;
            return used;
        }

        /// <summary>The box around all models.</summary>
        public RHBoundingBox Box
        {
            get
            {
                RHBoundingBox b = new RHBoundingBox();
                foreach (ThreeDModel m in models) b.Add(m.BoundingBox);
                return b;
            }
        }

        /// <summary>Reads a binary or ASCII STL file and puts the model on the bed's centre.</summary>
        public ThreeDModel Load(string file)
        {
            ThreeDModel m = new TopoGroup { Name = Path.GetFileNameWithoutExtension(file) };
            Dictionary<string, int> index = new Dictionary<string, int>();
            List<int> corners = new List<int>();
            Action<float, float, float> vertex = (x, y, z) =>
            {
                string key = x.ToString("R", inv) + " " + y.ToString("R", inv) + " " + z.ToString("R", inv);
                if (!index.TryGetValue(key, out int i))
                {
                    index[key] = i = m.vertices.Count;
                    m.vertices.Add(new[] { x, y, z });
                }
                corners.Add(i);
            };
            byte[] data = File.ReadAllBytes(file);
            if (data.Length >= 84 && data.Length == 84 + 50 * BitConverter.ToUInt32(data, 80))
                for (int t = 84; t < data.Length; t += 50)
                    for (int c = 0; c < 3; c++)
                        vertex(BitConverter.ToSingle(data, t + 12 + 12 * c), BitConverter.ToSingle(data, t + 16 + 12 * c), BitConverter.ToSingle(data, t + 20 + 12 * c));
            else
                foreach (string line in File.ReadLines(file))
                {
                    string[] p = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (p.Length == 4 && p[0] == "vertex")
                        vertex(float.Parse(p[1], inv), float.Parse(p[2], inv), float.Parse(p[3], inv));
                }
            for (int i = 0; i + 2 < corners.Count; i += 3)
                m.triangles.Add(new[] { corners[i], corners[i + 1], corners[i + 2] });
            RHBoundingBox b = m.BoundingBox;
            float dx = (float)(printer.BedLeft + printer.PrintAreaWidth / 2 - (b.xMin + b.xMax) / 2);
            float dy = (float)(printer.BedFront + printer.PrintAreaDepth / 2 - (b.yMin + b.yMax) / 2);
            float dz = (float)-b.zMin;
            foreach (float[] v in m.vertices)
            {
                v[0] += dx; v[1] += dy; v[2] += dz;
            }
            models.Add(m);
            return m;
        }

        /// <summary>Writes the models into dir in the slicer's input format; gives the files written.</summary>
        public string[] Export(string format, string dir)
        {
            if (format == "stls")
                return models.GroupBy(m => m.extruder).OrderBy(g => g.Key).Select(g =>
                {
                    string file = Path.Combine(dir, "composition" + (g.Key + 1) + ".stl");
                    WriteStl(file, g);
                    return file;
                }).ToArray();
            string amf = Path.Combine(dir, "composition.amf");
            using (XmlWriter w = XmlWriter.Create(amf, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("amf");
                w.WriteAttributeString("unit", "millimeter");
                if (format == "amfSlic3r")
                    for (int i = 0; i < models.Count; i++)
                        WriteObject(w, i, new[] { models[i] });
                else
                    WriteObject(w, 0, models);
                w.WriteEndElement();
            }
            return new[] { amf };
        }

        /// <summary>One AMF object holding the models' metadata, their vertices and a volume per model.</summary>
        static void WriteObject(XmlWriter w, int id, IList<ThreeDModel> parts)
        {
            w.WriteStartElement("object");
            w.WriteAttributeString("id", id.ToString(inv));
            foreach (ThreeDModel m in parts)
                foreach (IModelMetadata meta in m.meta.Values)
                {
                    w.WriteStartElement("metadata");
                    w.WriteAttributeString("type", meta.Key);
                    w.WriteString(meta.ConvertToString());
                    w.WriteEndElement();
                }
            w.WriteStartElement("mesh");
            w.WriteStartElement("vertices");
            foreach (float[] v in parts.SelectMany(m => m.vertices))
            {
                w.WriteStartElement("vertex");
                w.WriteStartElement("coordinates");
                w.WriteElementString("x", v[0].ToString("R", inv));
                w.WriteElementString("y", v[1].ToString("R", inv));
                w.WriteElementString("z", v[2].ToString("R", inv));
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
            int offset = 0;
            foreach (ThreeDModel m in parts)
            {
                w.WriteStartElement("volume");
                foreach (int[] t in m.triangles)
                {
                    w.WriteStartElement("triangle");
                    for (int c = 0; c < 3; c++)
                        w.WriteElementString("v" + (c + 1), (t[c] + offset).ToString(inv));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                offset += m.vertices.Count;
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }

        static void WriteStl(string file, IEnumerable<ThreeDModel> parts)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                w.Write(new byte[80]);
                w.Write((uint)parts.Sum(m => m.triangles.Count));
                foreach (ThreeDModel m in parts)
                    foreach (int[] t in m.triangles)
                    {
                        w.Write(new byte[12]);
                        foreach (int c in t)
                            foreach (float f in m.vertices[c]) w.Write(f);
                        w.Write((ushort)0);
                    }
            }
        }
    }
}
