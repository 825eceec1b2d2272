// Stand-in of the Windows Runtime file access (Windows.Storage): folders and files on the local disk.
using System.IO;
using System.Threading.Tasks;
using Windows.Storage.Streams;

namespace Windows.Storage
{
    public enum FileAccessMode { Read }

    public enum CreationCollisionOption { ReplaceExisting }

    public sealed class StorageFolder
    {
        readonly string path;

        StorageFolder(string path) { this.path = path; }

        public static Task<StorageFolder> GetFolderFromPathAsync(string path)
        {
            if (!Directory.Exists(path))
                throw new DirectoryNotFoundException("Folder not found: " + path);
            return Task.FromResult(new StorageFolder(path));
        }

        public Task<StorageFile> GetFileAsync(string name)
        {
            var file = Path.Combine(path, name);
            if (!File.Exists(file))
                throw new FileNotFoundException("File not found: " + file, file);
            return Task.FromResult(new StorageFile(file));
        }

        /// <summary>Creates the file, emptying one that exists; throws where the file cannot be made.</summary>
        public Task<StorageFile> CreateFileAsync(string name, CreationCollisionOption options)
        {
            var file = Path.Combine(path, name);
            File.Create(file).Dispose();
            return Task.FromResult(new StorageFile(file));
        }
    }

    public sealed class StorageFile
    {
        internal readonly string FullPath;

        internal StorageFile(string fullPath) { FullPath = fullPath; }

        /// <summary>The file's bytes as a stream; the file itself stays as it is.</summary>
        public Task<IRandomAccessStream> OpenAsync(FileAccessMode accessMode) =>
            Task.FromResult<IRandomAccessStream>(new InMemoryRandomAccessStream(File.ReadAllBytes(FullPath)));
    }

    public static class FileIO
    {
        public static Task WriteBufferAsync(StorageFile file, IBuffer buffer)
        {
            File.WriteAllBytes(file.FullPath, ((ByteBuffer)buffer).Bytes);
            return Task.CompletedTask;
        }
    }
}
