// Stand-in of the host's registry folders: values live under one base key of the Windows registry API,
// which Mono keeps in files under the user's home (~/.mono/registry).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Win32;
using RepetierHostExtender.basic;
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

        /// <summary>Mono keeps key names in lower case, so each folder also stores its name as written.</summary>
        const string NameValue = "(name)";

        /// <summary>The host's base key. Mono gives all handles of one key a shared state that closing any of them
        /// ends, so this handle, which Custom.BaseKey shares, is never closed.</summary>
        public static RegistryKey BaseKey => Custom.BaseKey ?? (Custom.BaseKey = Registry.CurrentUser.CreateSubKey(BasePath));

        T Use<T>(Func<RegistryKey, T> f)
        {
            if (path == "") return f(BaseKey);
            using (RegistryKey k = BaseKey.CreateSubKey(path))
            {
                if (k.GetValue(NameValue) == null)
                    k.SetValue(NameValue, path.Substring(path.LastIndexOf('\\') + 1));
                return f(k);
            }
        }

        public IRegMemoryFolder GetSubfolder(string name) => Sub(name);
        public void DeleteThisFolder() => BaseKey.DeleteSubKeyTree(path, false);

        public string[] folders() => Use(k => k.GetSubKeyNames().Select(n =>
        {
            using (RegistryKey sub = k.OpenSubKey(n)) return sub.GetValue(NameValue) as string ?? n;
        }).ToArray());
        public string GetString(string key, string def) => Use(k => k.GetValue(key) as string ?? def);
        public void SetString(string key, string value) => Use(k => { k.SetValue(key, value); return true; });

        public int GetInt(string key, int def) => valueInt(key, def);
        public void SetInt(string key, int value) => put(key, value);
        public bool GetBool(string key, bool def) => bool.TryParse(GetString(key, null), out bool v) ? v : def;
        public void SetBool(string key, bool value) => SetString(key, value.ToString());
        public double GetDouble(string key, double def) =>
            double.TryParse(GetString(key, null), NumberStyles.Float, inv, out double v) ? v : def;
        public void SetDouble(string key, double value) => SetString(key, value.ToString("R", inv));

        // Native window positions exist on Windows only: here a window has none to store or restore.
        public string WindowPosString(System.IntPtr handle, bool withState) => "0|0|0|0|0";
        public string StoreWindowPos(string name, System.IntPtr handle, bool withState) => WindowPosString(handle, withState);
        public string RestoreWindowPos(string name, System.IntPtr handle) => GetString(name, WindowPosString(handle, true));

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
