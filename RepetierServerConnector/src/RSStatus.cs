using Newtonsoft.Json.Linq;
using System;

namespace RepetierServerConnector
{
    /// <summary>
    /// The state of the server's printer, one element of the listPrinter answer.
    /// </summary>
    public class RSStatus
    {
        public string slug;
        public int online;
        /// <summary>The running job's name, "none" when idle.</summary>
        public string job;
        /// <summary>Percent done, kept within 0..100 for the progress bar.</summary>
        public double done;
        public bool paused;
        /// <summary>Estimated and elapsed printing time of the running job, in seconds.</summary>
        public double printTime;
        public double printedTimeComp;
        public bool isPrinting;

        public void ParseJSON(JObject obj)
        {
            slug = (string)obj["slug"];
            online = (int)obj["online"];
            job = (string)obj["job"];
            done = Math.Max(0, Math.Min(100, (double)obj["done"]));
            paused = (bool)obj["paused"];
            printTime = (double)obj["printTime"];
            printedTimeComp = (double)obj["printedTimeComp"];
            isPrinting = !string.IsNullOrEmpty(job) && job != "none";
        }
    }
}
