// Stand-in of the host's plugin API: helper classes.
using System;
using System.ComponentModel;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;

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

namespace RepetierHostExtender.basic
{
    /// <summary>The host's log.</summary>
    public static class RLog
    {
        public static void info(string text) => Trans.host?.LogInfo(text);
        public static void error(string text) => Trans.host?.LogError(text);
    }
}

namespace RepetierHostExtender.utils
{
    public static class CUtil
    {
        /// <summary>Runs the action on the thread that owns obj.</summary>
        public static void InvokeIfRequired(this ISynchronizeInvoke obj, Action<ISynchronizeInvoke> action)
        {
            if (obj.InvokeRequired)
                obj.Invoke(action, new object[] { obj });
            else
                action(obj);
        }
    }
}
