// Stand-in of the host's plugin API: helper classes.
using RepetierHostExtender.interfaces;

namespace RepetierHostExtender.utils
{
    /// <summary>Translation: no translation files exist, so a key is its own text.</summary>
    public static class Trans
    {
        public static IHost host;
        public static string T(string key) => key;
        public static string T1(string key, string arg) => key.Replace("$1", arg);
    }
}
