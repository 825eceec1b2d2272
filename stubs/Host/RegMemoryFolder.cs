// Stand-in of the host's registry folders: values live under one base key of the Windows registry API,
// which Mono keeps in files under the user's home (~/.mono/registry).
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    public class RegMemoryFolder : IRegMemoryFolder
    {
        /// <summary>The base key under HKEY_CURRENT_USER; tests set one of their own.</summary>
        public static string BasePath = @"Software\PluginHost";
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        readonly string path;

        public RegMemoryFolder(string path) { this.path = path; }
        public static RegMemoryFolder Root => new RegMemoryFolder("");
        public RegMemoryFolder Sub(string name) => new RegMemoryFolder(path == "" ? name : path + "\\" + name);

        RegistryKey Open() => Registry.CurrentUser.CreateSubKey(path == "" ? BasePath : BasePath + "\\" + path);

        public string[] folders()
        {
            using (RegistryKey k = Open()) return k.GetSubKeyNames();
        }
        public string GetString(string key, string def)
        {
            using (RegistryKey k = Open()) return k.GetValue(key) as string ?? def;
        }
        public void SetString(string key, string value)
        {
            using (RegistryKey k = Open()) k.SetValue(key, value);
        }

        public float valueFloat(string key, float def) =>
            float.TryParse(GetString(key, null), NumberStyles.Float, inv, out float v) ? v : def;
        public int valueInt(string key, int def = 0) =>
            int.TryParse(GetString(key, null), NumberStyles.Integer, inv, out int v) ? v : def;
        public T valueGenericClass<T>(T def, string key)
        {
            string xml = GetString(key, null);
            if (xml == null) return def;
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }
        public void put(string key, float value) => SetString(key, value.ToString("R", inv));
        public void put(string key, int value) => SetString(key, value.ToString(inv));
        public void put(string key, object value)
        {
            StringWriter w = new StringWriter();
            new XmlSerializer(value.GetType()).Serialize(w, value);
            SetString(key, w.ToString());
        }
    }
}
