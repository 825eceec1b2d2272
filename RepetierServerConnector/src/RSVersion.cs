/*
 * Holds the version and licence details read from a JSON object, and compares the stored version
 * with a version string.
 */
using Newtonsoft.Json.Linq;
using RepetierHostExtender.basic;

namespace RepetierServerConnector
{
    public class RSVersion
    {
        /// <summary>
        /// Starts at 0.0.0 so that NewerEqual has a version to compare before ParseJSON runs.
        /// </summary>
        public Version CurrentVersion = new Version("0.0.0");
        public string DownloadURL = "";
        public int Features;
        public bool Free;
        public bool Licensed;
        public bool UpdateAvailable;

        public void ParseJSON(JObject obj)
        {
            // The currentVersion string becomes a Version so that NewerEqual can compare it
            // through IsNewer.
            CurrentVersion = new Version((string)obj["currentVersion"]);
            DownloadURL = (string)obj["downloadUrl"];
            Features = (int)obj["features"];
            Free = (bool)obj["free"];
            Licensed = (bool)obj["licensed"];
            UpdateAvailable = (bool)obj["updateAvailable"];
        }

        public bool NewerEqual(string t)
        {
            return !CurrentVersion.IsNewer(new Version(t));
        }
    }
}
