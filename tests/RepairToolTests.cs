/*
 * Runs the RepairTool program in the same process by invoking its entry point with the console
 * streams redirected, then checks its exit code, printed text and output files. Each test instance
 * gets its own temporary folder: the constructor creates it, and Dispose, which xUnit calls after
 * each test, deletes it recursively. The main test zips the in-memory parts from Parts into a
 * package and runs the tool on it. It then checks the input is byte-identical, the output has the
 * same part names and only twelve well-formed triangles, and the empty texture content types are
 * filled. The other tests cover a wrong argument count and a missing input file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class RepairToolTests : IDisposable
    {
        /// <summary>
        /// The model and the queries on the repaired model must use these same namespaces, or
        /// Descendants finds no triangles or textures.
        /// </summary>
        static readonly XNamespace Core = "http://schemas.microsoft.com/3dmanufacturing/core/2015/02";
        static readonly XNamespace Mat = "http://schemas.microsoft.com/3dmanufacturing/material/2015/02";
        /// <summary>
        /// A new name per test instance, so tests never share input or output files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "RepairToolTests-" + Guid.NewGuid().ToString("N"));

        public RepairToolTests() => Directory.CreateDirectory(dir);

        public void Dispose() => Directory.Delete(dir, true);

        // Runs the tool's own Main; gives its exit code and what it wrote to standard output and error.
        static (int code, string output, string error) Run(params string[] args)
        {
            // The previous writers are saved so the finally block can restore them even when Main
            // throws; otherwise later output would keep going into these StringWriters.
            TextWriter oldOut = Console.Out, oldError = Console.Error;
            StringWriter output = new StringWriter(), error = new StringWriter();
            Console.SetOut(output);
            Console.SetError(error);
            // The argument array is wrapped as the single parameter of Main, and the result is
            // cast to int as the exit code; an exception inside Main reaches the caller wrapped in
            // a TargetInvocationException.
            try { return ((int)Assembly.Load("RepairTool").EntryPoint.Invoke(null, new object[] { args }), output.ToString(), error.ToString()); }
            finally { Console.SetOut(oldOut); Console.SetError(oldError); }
        }

        // A cube of 12 triangles plus one that repeats a vertex, a png and a jpg texture with empty content types, a thumbnail.
        static Dictionary<string, byte[]> Parts()
        {
            // z varies fastest, so a corner's index is 4·(x/10)+2·(y/10)+z/10: index 0 is (0,0,0),
            // 1 is (0,0,10), 3 is (0,10,10) and 7 is (10,10,10).
            var vertices = from x in new[] { 0, 10 } from y in new[] { 0, 10 } from z in new[] { 0, 10 }
                           select new XElement(Core + "vertex", new XAttribute("x", x), new XAttribute("y", y), new XAttribute("z", z));
            // Twelve faces of the cube come first; the thirteenth, "0 0 3", uses vertex 0 twice
            // and is the one the repair must drop.
            var triangles = "0 1 3,0 3 2,4 6 7,4 7 5,0 4 5,0 5 1,2 3 7,2 7 6,0 2 6,0 6 4,1 5 7,1 7 3,0 0 3".Split(',')
                .Select(t => t.Split(' ')).Select(v => new XElement(Core + "triangle",
                    new XAttribute("v1", v[0]), new XAttribute("v2", v[1]), new XAttribute("v3", v[2])));
            XElement Texture(int id, string path) => new XElement(Mat + "texture2d",
                new XAttribute("id", id), new XAttribute("path", path), new XAttribute("contenttype", ""));
            // The object's id 3 is what the build item's objectid refers to.
            var model = new XElement(Core + "model", new XAttribute(XNamespace.Xmlns + "m", Mat), new XAttribute("unit", "millimeter"),
                new XElement(Core + "resources", Texture(1, "/3D/Textures/wood.png"), Texture(2, "/3D/Textures/stone.jpg"),
                    new XElement(Core + "object", new XAttribute("id", 3), new XAttribute("type", "model"),
                        new XElement(Core + "mesh", new XElement(Core + "vertices", vertices), new XElement(Core + "triangles", triangles)))),
                new XElement(Core + "build", new XElement(Core + "item", new XAttribute("objectid", 3))));
            const string opc = "http://schemas.openxmlformats.org/package/2006/";
            // Keys have no leading slash, which is the same form the test builds from the
            // extracted file paths.
            return new Dictionary<string, byte[]>
            {
                ["[Content_Types].xml"] = Encoding.UTF8.GetBytes($"<Types xmlns=\"{opc}content-types\">" +
                    $"<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"model\" ContentType=\"application/vnd.ms-package.3dmanufacturing-3dmodel+xml\"/>" +
                    "<Default Extension=\"png\" ContentType=\"image/png\"/><Default Extension=\"jpg\" ContentType=\"image/jpeg\"/></Types>"),
                ["_rels/.rels"] = Encoding.UTF8.GetBytes($"<Relationships xmlns=\"{opc}relationships\">" +
                    "<Relationship Id=\"rel0\" Target=\"/3D/3dmodel.model\" Type=\"http://schemas.microsoft.com/3dmanufacturing/2013/01/3dmodel\"/>" +
                    $"<Relationship Id=\"rel1\" Target=\"/Metadata/thumbnail.png\" Type=\"{opc}relationships/metadata/thumbnail\"/></Relationships>"),
                ["3D/3dmodel.model"] = Encoding.UTF8.GetBytes(model.ToString()),
                ["3D/Textures/wood.png"] = new byte[] { 0x89, 0x50, 0x4E, 0x47, 1 },
                ["3D/Textures/stone.jpg"] = new byte[] { 0xFF, 0xD8, 0xFF, 2 },
                ["Metadata/thumbnail.png"] = new byte[] { 0x89, 0x50, 0x4E, 0x47, 3 },
            };
        }

        [Fact]
        public void RepairsThePackageAndFillsEmptyTextureContentTypes()
        {
            string input = Path.Combine(dir, "defect.3mf"), output = Path.Combine(dir, "repaired.3mf");
            var parts = Parts();
            foreach (var part in parts)
            {
                // Keys such as 3D/Textures/wood.png need their subfolders before the file can be
                // written.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, "in", part.Key)));
                File.WriteAllBytes(Path.Combine(dir, "in", part.Key), part.Value);
            }
            // Entry names are taken relative to the "in" folder, so they equal the dictionary
            // keys.
            ZipFile.CreateFromDirectory(Path.Combine(dir, "in"), input);
            // Kept so the test can show that the tool leaves its input file untouched.
            var before = File.ReadAllBytes(input);

            var (code, text, error) = Run(input, output);

            // The tool's error output is the failure message, so a nonzero code shows what went
            // wrong.
            Assert.True(code == 0, error);
            // Splitting on both CR and LF and dropping empty entries makes the check hold for
            // either line ending.
            Assert.Equal(new[] { "Reading model for repair...", "Repairing model...", "Storing repaired model ...", "Repair finished." },
                text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal(before, File.ReadAllBytes(input));
            var extracted = Path.Combine(dir, "out");
            ZipFile.ExtractToDirectory(output, extracted);
            // The extracted-folder prefix and its separator are cut off and backslashes are turned
            // into slashes, so the list matches the keys on any platform.
            Assert.Equal(parts.Keys.OrderBy(k => k), Directory.GetFiles(extracted, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(extracted.Length + 1).Replace('\\', '/')).OrderBy(k => k));
            Assert.Equal(parts["Metadata/thumbnail.png"], File.ReadAllBytes(Path.Combine(extracted, "Metadata/thumbnail.png")));
            var model = XDocument.Load(Path.Combine(extracted, "3D/3dmodel.model"));
            // Counts the distinct vertex indices of each triangle: "0 1 3" gives 3, while the
            // defective "0 0 3" would give 2.
            var corners = model.Descendants(Core + "triangle")
                .Select(t => new[] { "v1", "v2", "v3" }.Select(a => (int)t.Attribute(a)).Distinct().Count()).ToList();
            Assert.Equal(12, corners.Count);
            Assert.All(corners, n => Assert.Equal(3, n));
            // The expected values are in document order, wood then stone.
            Assert.Equal(new[] { "image/png", "image/jpg" }, model.Descendants(Mat + "texture2d").Select(t => (string)t.Attribute("contenttype")));
        }

        [Fact]
        public void WrongArgumentCountPrintsTheSyntax()
        {
            // One argument where two are required.
            var (code, text, _) = Run("defect.3mf");
            Assert.Equal(-1, code);
            Assert.Equal("SYNTAX: RepairTool defect.3mf repaired.3mf", text.Trim());
        }

        [Fact]
        public void MissingInputFileIsReportedOnStandardError()
        {
            // Nothing is ever written at this path.
            string input = Path.Combine(dir, "missing.3mf"), output = Path.Combine(dir, "repaired.3mf");
            var (code, _, error) = Run(input, output);
            Assert.Equal(-1, code);
            // The message on standard error must name the missing path.
            Assert.Contains(input, error);
            Assert.False(File.Exists(output));
        }
    }
}
