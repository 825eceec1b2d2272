// Stand-in of the host's plugin API: the presets of the slicer configuration folders, read as ini files. A
// section "kind:name" (print, printer, filament) names its parents in "inherits"; a preset is offered for the
// printers whose section matches its "compatible_printers_condition".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace RepetierHostExtender.utils
{
    public partial class IniFile
    {
        /// <summary>The base name of the file last read, e.g. "PrusaResearch" for vendor/PrusaResearch.ini.</summary>
        public string name = "";

        /// <summary>Gives each section with "inherits" (a ';'-separated list of parents of the same kind, e.g.
        /// "*common*; *PLA*") its parents' values, later parents winning and its own values over all.</summary>
        public void ResolveInherits()
        {
            HashSet<string> done = new HashSet<string>();
            foreach (IniSection s in sections.Values.ToList()) Resolve(s, done);
        }

        void Resolve(IniSection s, HashSet<string> done)
        {
            if (!done.Add(s.name)) return;
            string inherits = s.StringValue("inherits", "").Trim();
            if (inherits.Length == 0) return;
            string kind = s.name.Contains(":") ? s.name.Substring(0, s.name.IndexOf(':') + 1) : "";
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string parent in SplitString(inherits, ';'))
                if (sections.TryGetValue(kind + parent, out IniSection p))
                {
                    Resolve(p, done);
                    foreach (KeyValuePair<string, string> e in p.entries) values[e.Key] = e.Value;
                }
            foreach (KeyValuePair<string, string> e in s.entries) values[e.Key] = e.Value;
            s.entries = values;
        }
    }

    public partial class IniSection
    {
        /// <summary>The file the section was read from.</summary>
        public IniFile file;

        public IniSection(string name, IniFile file) : this(name) { this.file = file; }

        /// <summary>The value, or "" when the key is missing.</summary>
        public string GetStringValue(string key) => StringValue(key, "");

        /// <summary>Adds the other section's keys that this one lacks.</summary>
        public void AddSectionIfNew(IniSection other)
        {
            foreach (KeyValuePair<string, string> e in other.entries)
                if (!entries.ContainsKey(e.Key)) entries[e.Key] = e.Value;
        }

        /// <summary>Evaluates a preset's condition on this printer section's values, e.g.
        /// <c>printer_notes=~/.*MK3.*/ and not (nozzle_diameter[0]>=0.6 or printer_model!="MK2") and ! single_extruder_multi_material</c>:
        /// comparisons with ==, !=, =~ and !~ /regex/ (matching the whole value), and &lt;, &gt;, &lt;=, &gt;= of
        /// numbers; a bare setting is true where its value is 1; joined by and (or &amp;&amp;), or, not (or !) and
        /// parentheses. name[i] is the i-th of a comma-separated value, and num_extruders the number of nozzle_diameter
        /// values. Numbers compare as numbers. A condition with anything else (other operators) matches no printer.</summary>
        public bool MatchesPrinterCondition(string condition)
        {
            try { return new Condition(condition, this).Evaluate(); }
            catch (FormatException) { return false; }
        }

        class Condition
        {
            static readonly Regex token = new Regex(@"\G\s*(==|!=|=~|!~|<=|>=|&&|[<>!]|/(?:\\.|[^/])*/|""[^""]*""|[()\[\]]|[\w.+-]+)");
            static readonly string[] comparisons = { "==", "!=", "=~", "!~", "<", ">", "<=", ">=" };
            readonly List<string> tokens = new List<string>();
            readonly IniSection printer;
            int pos;

            public Condition(string text, IniSection printer)
            {
                this.printer = printer;
                int end = 0;
                for (Match m = token.Match(text); m.Success; m = m.NextMatch())
                {
                    tokens.Add(m.Groups[1].Value);
                    end = m.Index + m.Length;
                }
                if (text.Substring(end).Trim().Length > 0) throw new FormatException("Cannot read " + text.Substring(end));
            }

            string Peek => pos < tokens.Count ? tokens[pos] : "";
            string Next() => pos < tokens.Count ? tokens[pos++] : throw new FormatException("Condition ends early");
            void Expect(string t) { if (Next() != t) throw new FormatException("Expected " + t); }

            public bool Evaluate()
            {
                bool r = Or();
                if (pos < tokens.Count) throw new FormatException("Unexpected " + Peek);
                return r;
            }

            bool Or()
            {
                bool r = And();
                while (Peek == "or") { pos++; r |= And(); }
                return r;
            }

            bool And()
            {
                bool r = Unary();
                while (Peek == "and" || Peek == "&&") { pos++; r &= Unary(); }
                return r;
            }

            bool Unary()
            {
                if (Peek == "not" || Peek == "!") { pos++; return !Unary(); }
                if (Peek == "(") { pos++; bool r = Or(); Expect(")"); return r; }
                string left = Operand();
                if (!comparisons.Contains(Peek)) return left == "1";
                string op = Next();
                if (op == "=~" || op == "!~")
                {
                    string re = Next();
                    return Regex.IsMatch(left, @"\A(?:" + re.Substring(1, re.Length - 2) + @")\z") == (op == "=~");
                }
                string right = Operand();
                bool numbers = double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out double a)
                    & double.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out double b);
                bool equal = numbers ? a == b : left == right;
                if (op == "==") return equal;
                if (op == "!=") return !equal;
                if (!numbers) throw new FormatException("Not numbers: " + left + op + right);
                return op == "<" ? a < b : op == ">" ? a > b : op == "<=" ? a <= b : a >= b;
            }

            /// <summary>A quoted string, a number, num_extruders, or a value of the printer: name or name[i].</summary>
            string Operand()
            {
                string t = Next();
                if (t.StartsWith("\"")) return t.Substring(1, t.Length - 2);
                if (char.IsDigit(t[0]) || t[0] == '-' || t[0] == '.') return t;
                string value = t == "num_extruders" ? printer.StringValue("nozzle_diameter", "").Split(',').Length.ToString(CultureInfo.InvariantCulture)
                    : printer.StringValue(t, "");
                if (Peek != "[") return value;
                pos++;
                int i = int.Parse(Next(), CultureInfo.InvariantCulture);
                Expect("]");
                string[] items = value.Split(',');
                return i < items.Length ? items[i].Trim() : "";
            }
        }
    }
}
