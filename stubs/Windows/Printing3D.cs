// Stand-in of the Windows Runtime 3D printing types (Windows.Graphics.Printing3D): the 3MF package as a zip, and a plain mesh repair.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Windows.Storage.Streams;

namespace Windows.Graphics.Printing3D
{
    public sealed class Printing3D3MFPackage
    {
        const string ModelRelationship = "http://schemas.microsoft.com/3dmanufacturing/2013/01/3dmodel";
        readonly Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
        string modelPath = "3D/3dmodel.model";

        /// <summary>The model part's XML, from its first byte.</summary>
        public IRandomAccessStream ModelPart
        {
            get => new InMemoryRandomAccessStream(parts[modelPath]);
            set => parts[modelPath] = ((InMemoryRandomAccessStream)value).Data.ToArray();
        }

        /// <summary>Reads every part of the package; the model part is the one _rels/.rels names as the 3D model.</summary>
        public Task<Printing3DModel> LoadModelFromPackageAsync(IRandomAccessStream value)
        {
            parts.Clear();
            using (var zip = new ZipArchive(value.AsStreamForRead(), ZipArchiveMode.Read))
                foreach (var entry in zip.Entries)
                    using (var data = new MemoryStream())
                    {
                        using (var part = entry.Open())
                            part.CopyTo(data);
                        parts[entry.FullName] = data.ToArray();
                    }
            var rels = XDocument.Load(new MemoryStream(parts["_rels/.rels"]));
            modelPath = rels.Root.Elements().First(r => (string)r.Attribute("Type") == ModelRelationship)
                .Attribute("Target").Value.TrimStart('/');
            return Task.FromResult(new Printing3DModel(XDocument.Load(ModelPart.AsStreamForRead())));
        }

        /// <summary>Writes the model part anew from the model.</summary>
        public Task SaveModelToPackageAsync(Printing3DModel model)
        {
            using (var data = new MemoryStream())
            {
                model.Xml.Save(data);
                parts[modelPath] = data.ToArray();
            }
            return Task.CompletedTask;
        }

        /// <summary>The whole package as a zip.</summary>
        public Task<IRandomAccessStream> SaveAsync()
        {
            using (var data = new MemoryStream())
            {
                using (var zip = new ZipArchive(data, ZipArchiveMode.Create, true))
                    foreach (var part in parts)
                        using (var entry = zip.CreateEntry(part.Key).Open())
                            entry.Write(part.Value, 0, part.Value.Length);
                return Task.FromResult<IRandomAccessStream>(new InMemoryRandomAccessStream(data.ToArray()));
            }
        }
    }

    public sealed class Printing3DModel
    {
        static readonly XNamespace Core = "http://schemas.microsoft.com/3dmanufacturing/core/2015/02";
        static readonly string[] Corners = { "v1", "v2", "v3" };

        /// <summary>The model as read from the model part: its meshes and all else it holds.</summary>
        internal readonly XDocument Xml;

        internal Printing3DModel(XDocument xml) { Xml = xml; }

        /// <summary>Stands in for the platform's mesh repair: drops the triangles whose vertex indices are
        /// out of range or not distinct, and nothing more.</summary>
        public Task RepairAsync()
        {
            foreach (var mesh in Xml.Descendants(Core + "mesh"))
            {
                var count = mesh.Descendants(Core + "vertex").Count();
                mesh.Descendants(Core + "triangle").Where(t =>
                {
                    var v = Corners.Select(a => (int?)t.Attribute(a) ?? -1).ToArray();
                    return v.Any(i => i < 0 || i >= count) || v.Distinct().Count() < 3;
                }).Remove();
            }
            return Task.CompletedTask;
        }
    }
}
