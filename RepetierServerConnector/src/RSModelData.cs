/*
 * Represents a model or print job reported by the server, parsed from a JSON object. Two static
 * dictionaries keyed by id cache stored models and queued jobs. The UpdateOrCreate methods
 * re-parse an existing entry with the same id in place, or create a new one tagged "models" or
 * "jobs" and add it. ClearMaps empties both caches.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace RepetierServerConnector
{
    public class RSModelData
    {
        public static Dictionary<int, RSModelData> storedMap = new Dictionary<int, RSModelData>(); // Stored models here
        public static Dictionary<int, RSModelData> waitingMap = new Dictionary<int, RSModelData>(); // Print jobs here

        /// <summary>
        /// analysed and volumetric come from integer fields and are true when the value is greater
        /// than zero.
        /// </summary>
        public bool analysed;
        public long created;
        public List<double> extruderUsage;
        public List<double> volumeUsage;
        public double filamentTotal;
        public int id;
        public int layer;
        public long length;
        public int lines;
        public string name;
        public double printTime;
        public int printed;
        public string state;
        public double volumeTotal;
        public string slicer;
        public bool volumetric;
        public string manager; // models or jobs
        public string group;

        public static void ClearMaps()
        {
            storedMap.Clear();
            waitingMap.Clear();
        }

        public static RSModelData UpdateOrCreateStored(JObject obj)
        {
            int id = (int)obj["id"];
            RSModelData md = null;
            if (storedMap.ContainsKey(id))
            {
                md = storedMap[id];
                // The existing object is updated in place and keeps its manager tag, so references
                // to it held elsewhere see the new values.
                md.ParseJSON(obj);
            }
            else
            {
                md = new RSModelData();
                // The tag records which cache the entry came from: "models" here, "jobs" for the
                // waiting map.
                md.manager = "models";
                md.ParseJSON(obj);
                storedMap[id] = md;
            }
            return md;
        }
        public static RSModelData UpdateOrCreateWaiting(JObject obj)
        {
            int id = (int)obj["id"];
            RSModelData md = null;
            if (waitingMap.ContainsKey(id))
            {
                md = waitingMap[id];
                md.ParseJSON(obj);
            }
            else
            {
                md = new RSModelData();
                md.manager = "jobs";
                md.ParseJSON(obj);
                waitingMap[id] = md;
            }
            return md;
        }
        /// <summary>
        /// Every field except group is read without a presence check; a missing group becomes "#".
        /// Both usage lists are replaced by new lists rather than appended to.
        /// </summary>
        public void ParseJSON(JObject obj)
        {
            analysed = (int)obj["analysed"] > 0;
            created = (long)obj["created"];
            filamentTotal = (double)obj["filamentTotal"];
            id = (int)obj["id"];
            layer = (int)obj["layer"];
            length = (long)obj["length"];
            lines = (int)obj["lines"];
            name = (string)obj["name"];
            printTime = (double)obj["printTime"];
            printed = (int)obj["printed"];
            state = (string)obj["state"];
            volumeTotal = (double)obj["volumeTotal"];
            JArray extr = (JArray)obj["extruderUsage"];
            slicer = (string)obj["slicer"];
            volumetric = (int)obj["volumetric"] > 0;
            extruderUsage = new List<double>();
            if (obj["group"] != null)
                group = (string)obj["group"];
            else
                group = "#";
            foreach (var tk in extr)
            {
                extruderUsage.Add((double)tk);
            }
            JArray vol = (JArray)obj["volumeUsage"];
            volumeUsage = new List<double>();
            foreach (var tk in vol)
            {
                volumeUsage.Add((double)tk);
            }
        }

        /// <summary>
        /// Takes milliseconds since 1970 UTC, divides by 1000 and converts the result to local
        /// time, e.g. 86400000 gives 2 Jan 1970 00:00 UTC.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp / 1000).ToLocalTime();
            return dtDateTime;
        }

        public string CreatedString()
        {
            // The long date and long time follow the current culture's formats.
            DateTime dt = UnixTimeStampToDateTime(created);
            return dt.ToLongDateString() + " " + dt.ToLongTimeString();
        }

        public override string ToString()
        {
            return name;
        }
    }
}
