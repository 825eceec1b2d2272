// Stand-in of the host's plugin API: the ini files the slicers read and write. Keys before any [section]
// header form the section "", which is all a flat `key = value` file has. A value of several lines is written
// between lines of three double quotes: `key = """`, its lines, `"""`.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace RepetierHostExtender.utils
{
    public partial class IniSection
    {
        public string name;
        /// <summary>The keys in file order with their values.</summary>
        public Dictionary<string, string> entries = new Dictionary<string, string>();

        public IniSection(string name) { this.name = name; }

        public string StringValue(string key, string def = null) => entries.TryGetValue(key, out string v) ? v : def;
        public int IntValue(string key, int def) =>
            int.TryParse(StringValue(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : def;
        public double DoubleValue(string key, double def) =>
            double.TryParse(StringValue(key), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : def;
        /// <summary>"1" or "true" (any case) is true.</summary>
        public bool BoolValue(string key, bool def)
        {
            string v = StringValue(key);
            return v == null ? def : v == "1" || v.ToLowerInvariant() == "true";
        }
        public void SetStringValue(string key, string value) => entries[key] = value;
        public void SetIntValue(string key, int value) => entries[key] = value.ToString(CultureInfo.InvariantCulture);
        public void SetDoubleValue(string key, double value) => entries[key] = value.ToString("R", CultureInfo.InvariantCulture);
        public void SetBoolValue(string key, bool value) => entries[key] = value ? "1" : "0";
    }

    public partial class IniFile
    {
        public Dictionary<string, IniSection> sections = new Dictionary<string, IniSection>();

        public IniSection AssertSection(string name)
        {
            if (!sections.TryGetValue(name, out IniSection s))
                sections[name] = s = new IniSection(name, this);
            return s;
        }

        /// <summary>Reads a file; a missing file leaves the ini empty. The extruder the values are
        /// meant for plays no part in reading.</summary>
        public void Read(string path, int extruder = -1)
        {
            name = Path.GetFileNameWithoutExtension(path);
            if (!File.Exists(path)) return;
            IniSection section = AssertSection("");
            string block = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (block != null)
                {
                    if (line == "\"\"\"") block = null; else section.entries[block] += raw + "\n";
                    continue;
                }
                if (line.Length == 0 || line.StartsWith("#") || line.StartsWith(";")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = AssertSection(line.Substring(1, line.Length - 2));
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq > 0)
                    section.entries[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                if (eq > 0 && line.Substring(eq + 1).Trim() == "\"\"\"")
                    section.entries[block = line.Substring(0, eq).Trim()] = "";
            }
        }

        /// <summary>The value from the first section that holds the key, or null.</summary>
        public string GetValue(string key)
        {
            foreach (IniSection s in sections.Values)
                if (s.entries.TryGetValue(key, out string v)) return v;
            return null;
        }

        public void SetValue(string key, string value)
        {
            IniSection target = sections.Values.FirstOrDefault(s => s.entries.ContainsKey(key)) ?? AssertSection("");
            target.entries[key] = value;
        }

        public void RemoveKey(string key)
        {
            foreach (IniSection s in sections.Values)
                s.entries.Remove(key);
        }

        /// <summary>Adds the entries of another file, section by section; its values win.</summary>
        public void Add(IniFile other, int position)
        {
            foreach (IniSection s in other.sections.Values)
            {
                IniSection mine = AssertSection(s.name);
                foreach (KeyValuePair<string, string> e in s.entries)
                    mine.entries[e.Key] = e.Value;
            }
        }

        /// <summary>Puts the other file's values in place extruder of this file's comma-separated
        /// per-extruder lists, e.g. "200" merged with "210" at 1 gives "200,210".</summary>
        public void Merge(IniFile other, int extruder)
        {
            foreach (IniSection s in other.sections.Values)
                foreach (KeyValuePair<string, string> e in s.entries)
                {
                    string mine = GetValue(e.Key);
                    List<string> list = mine == null ? new List<string>() : mine.Split(',').ToList();
                    while (list.Count < extruder)
                        list.Add(list.Count > 0 ? list[list.Count - 1] : e.Value);
                    if (list.Count == extruder) list.Add(e.Value); else list[extruder] = e.Value;
                    SetValue(e.Key, string.Join(",", list));
                }
        }

        /// <summary>Joins all sections into the section "", later sections winning.</summary>
        public void Flatten()
        {
            IniSection flat = new IniSection("");
            foreach (IniSection s in sections.Values)
                foreach (KeyValuePair<string, string> e in s.entries)
                    flat.entries[e.Key] = e.Value;
            sections.Clear();
            sections[""] = flat;
        }

        /// <summary>Writes the file; named sections get their [name] header when headers is set.</summary>
        public void Write(string path, bool headers = true)
        {
            StringBuilder sb = new StringBuilder();
            foreach (IniSection s in sections.Values)
            {
                if (s.name.Length > 0 && headers) sb.Append('[').Append(s.name).Append("]\n");
                foreach (KeyValuePair<string, string> e in s.entries)
                    if (e.Value.Contains("\n"))
                        sb.Append(e.Key).Append(" = \"\"\"\n").Append(e.Value.EndsWith("\n") ? e.Value : e.Value + "\n").Append("\"\"\"\n");
                    else
                        sb.Append(e.Key).Append(" = ").Append(e.Value).Append('\n');
            }
            File.WriteAllText(path, sb.ToString());
        }

        /// <summary>Splits at the separator outside double quotes and strips the quotes, e.g.
        /// "A;B";C gives [A;B, C].</summary>
        public static string[] SplitString(string text, char separator)
        {
            List<string> parts = new List<string>();
            StringBuilder part = new StringBuilder();
            bool quoted = false;
            foreach (char c in text)
            {
                if (c == '"') quoted = !quoted;
                else if (c == separator && !quoted) { parts.Add(part.ToString().Trim()); part.Clear(); }
                else part.Append(c);
            }
            parts.Add(part.ToString().Trim());
            return parts.ToArray();
        }
    }
}
