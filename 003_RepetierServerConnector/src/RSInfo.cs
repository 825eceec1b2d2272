using System.Collections.Generic;

namespace RepetierServerConnector
{
    /// <summary>
    /// Model info window (joined with issue 9).
    /// </summary>
    public class RSInfo
    {
        public static RSInfo form;
        public List<FilamentPrice> prices = new List<FilamentPrice>();

        public static void ShowModelInfo(RSModelData md) { }

        public void Recompute() { }
    }
}
