// Stand-in of the host's plugin API: version numbers such as "0.80.4".
using System;
using System.Linq;

namespace RepetierHostExtender.basic
{
    public class Version
    {
        /// <summary>The numbers between the dots; text after a number's digits ("4-beta") is left out, a missing number is 0.</summary>
        readonly int[] parts;

        public Version(string text)
        {
            parts = (text ?? "").Split('.').Select(p => int.TryParse(new string(p.TakeWhile(char.IsDigit).ToArray()), out int n) ? n : 0).ToArray();
        }

        int Compare(Version other)
        {
            for (int i = 0; i < Math.Max(parts.Length, other.parts.Length); i++)
            {
                int a = i < parts.Length ? parts[i] : 0, b = i < other.parts.Length ? other.parts[i] : 0;
                if (a != b) return a.CompareTo(b);
            }
            return 0;
        }

        /// <summary>Whether other is a newer version than this one.</summary>
        public bool IsNewer(Version other) => other.Compare(this) > 0;
        /// <summary>Whether other is this version or a newer one.</summary>
        public bool IsNewerEqual(Version other) => other.Compare(this) >= 0;

        public override string ToString() => string.Join(".", parts);
    }
}
