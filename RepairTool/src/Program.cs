/*
 * Console tool that loads a 3MF package from the first argument, runs the Windows 3D printing
 * repair on its model, fills in empty texture content types in the model XML, and writes the
 * package to the second path. Main runs Repair inside an AsyncContext, and any exception that
 * reaches Main is printed and gives exit code -1.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using Windows.Graphics.Printing3D;
using Nito.AsyncEx;
using Windows.Storage;
using Windows.Storage.Streams;

namespace RepairTool
{
    class Program
    {
        /// <summary>
        /// Encodes the string as UTF-8 and writes it to a new in-memory stream, which is returned
        /// without being rewound.
        /// </summary>
        static async Task<IRandomAccessStream> StringToStreamAsync(string data)
        {
            var buffer = Windows.Security.Cryptography.CryptographicBuffer.ConvertStringToBinary(data, Windows.Security.Cryptography.BinaryStringEncoding.Utf8);
            var stream = new InMemoryRandomAccessStream();
            await stream.WriteAsync(buffer);
            return stream;
        }
        /// <summary>
        /// Each texture2d in the 3MF material namespace with an empty contenttype gets image/png
        /// when its path ends in ".png", else image/jpg; EndsWith is case-sensitive, so
        /// "/3D/tex.PNG" becomes image/jpg.
        /// </summary>
        async Task FixTextureContentTypeAsync(Printing3D3MFPackage package)
        {
            var modelDoc = XDocument.Load(package.ModelPart.AsStreamForRead());
            XNamespace ns = "http://schemas.microsoft.com/3dmanufacturing/material/2015/02";
            var textures = modelDoc.Descendants(ns + "texture2d");
            foreach(var tex in textures)
            {
                // If a texture2d lacks the contenttype or path attribute, reading Value throws
                // NullReferenceException.
                var contentTypeAttrib = tex.Attribute("contenttype");
                if(contentTypeAttrib.Value == "")
                {
                    if (tex.Attribute("path").Value.EndsWith(".png"))
                        contentTypeAttrib.Value = "image/png";
                    else //Make it image/jpg and let 3MF Consortium validator catch any other var
                        contentTypeAttrib.Value = "image/jpg";
                }
            }
            package.ModelPart = await StringToStreamAsync(modelDoc.ToString());
        }

        async void Repair(string orig, string repaired)
        {
            var origInfo = new FileInfo(orig);
            var repairInfo = new FileInfo(repaired);

            var folder = await StorageFolder.GetFolderFromPathAsync(origInfo.Directory.ToString());
            var name = origInfo.Name;

            System.Console.WriteLine("Reading model for repair...");
            var origFile = await folder.GetFileAsync(name);

            using var stream = await origFile.OpenAsync(FileAccessMode.Read);
            var package = new Printing3D3MFPackage();
            var model = await package.LoadModelFromPackageAsync(stream);
            //Invokes built-in modelfix
            System.Console.WriteLine("Repairing model...");
            // RepairAsync changes the model in place, and SaveModelToPackageAsync writes it into
            // the package's model part, which the texture fix then reads as XML, so this order
            // matters.
            await model.RepairAsync();
            await package.SaveModelToPackageAsync(model);
            
            await FixTextureContentTypeAsync(package);

            System.Console.WriteLine("Storing repaired model ...");
            // The model part already holds the repaired model; saving the model again would drop the texture fix.

            // Prepare to write out to file
            var repairedFolder = await StorageFolder.GetFolderFromPathAsync(repairInfo.Directory.ToString());
            // ReplaceExisting overwrites any file already at the target path.
            var file = await repairedFolder.CreateFileAsync(repairInfo.Name, CreationCollisionOption.ReplaceExisting);
            if (file == null)
            {
                System.Console.WriteLine("Could not create target file ... exiting");
                return;
            }

            using (var newStream = await package.SaveAsync())
            {
                // Rewinds so the DataReader starts at the first byte of the saved package.
                newStream.Seek(0);
                using(var dataReader = new Windows.Storage.Streams.DataReader(newStream))
                {
                    // Loads and reads the whole package as one buffer, sized by casting the stream
                    // length to uint.
                    await dataReader.LoadAsync((uint)newStream.Size);
                    var buffer = dataReader.ReadBuffer((uint)newStream.Size);
                    await FileIO.WriteBufferAsync(file, buffer);
                }
            }
            System.Console.WriteLine("Repair finished.");
        }

        static int Main(string[] args)
        {
            // Wrong argument count prints usage and exits with -1.
            if(args.Length != 2)
            {
                System.Console.WriteLine($"SYNTAX: {nameof(RepairTool)} defect.3mf repaired.3mf");
                return -1;
            }

            var program = new Program();
            try
            {
                AsyncContext.Run(() => program.Repair(args[0], args[1]));
            }
            catch(Exception ex)
            {
                System.Console.Error.WriteLine(ex);
                return -1;
            }
            return 0;
        }

    }
}
