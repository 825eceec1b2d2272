/*
 * Holds a printer's configuration as reported by the server and copies it into the host's printer
 * settings. Parsing reads the movement, general, shape, heated bed and extruder sections and the
 * optional webcam section, and builds one RSPrinterConfigExtruder for each extruder entry.
 * Depending on a server version check, it also shows or hides the host's webcam controls according
 * to the MJPEG mode bit. SaveToPrinter then writes limits, bed geometry, temperatures, speeds and
 * home positions into an IPrinter, replaces four scripts with a placeholder comment, saves, and
 * calls FitPrinter on the 3D view.
 */
using Newtonsoft.Json.Linq;
using RepetierHostExtender.basic;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;
using System.Collections.Generic;

namespace RepetierServerConnector
{
    /// <summary>
    /// Per-extruder values; all seven keys are read without a presence check.
    /// </summary>
    public class RSPrinterConfigExtruder
    {
        public double offsetX;
        public double offsetY;
        public double filamentDiameter;
        public double maxTemp;
        public double maxSpeed;
        public double extrudeSpeed;
        public double retractSpeed;
        public void ParseJSON(JObject obj)
        {
            offsetX = (double)obj["offsetX"];
            offsetY = (double)obj["offsetY"];
            filamentDiameter = (double)obj["filamentDiameter"];
            maxTemp = (double)obj["maxTemp"];
            maxSpeed = (double)obj["maxSpeed"];
            extrudeSpeed = (double)obj["extrudeSpeed"];
            retractSpeed = (double)obj["retractSpeed"];
        }
    }

    public class RSPrinterConfig
    {
        public bool hasHeatedBed;
        public bool softwarePower;
        public double maxHeatedBedTemp;
        public int numExtruder;
        public string eepromType;
        public bool hasFan;
        public bool defaultVolumetric;
        public string bedShape;
        public double xMin, xMax, yMin, yMax, zMin, zMax, radius, bedXMin, bedYMin, bedXMax, bedYMax;
        public double maxZSpeed, maxXYSpeed;
        public double xHome, yHome, zHome;
        public string webcamMjpgUrl, webcamJpgUrl;
        public int webcamRotation;
        public int webcamModes; // Bit 0: jpeg, Bit 1: mjpeg
        public List<RSPrinterConfigExtruder> extruders;

        public RSPrinterConfig(JObject obj)
        {
            // Created before parsing because ParseJSON clears and refills the list.
            extruders = new List<RSPrinterConfigExtruder>();
            ParseJSON(obj);
        }

        public void ParseJSON(JObject obj)
        {
            // Without a "movement" section the whole parse is skipped and every field keeps its
            // current value; on first construction that means defaults and an empty extruder list.
            if (obj.Property("movement") == null) return;
            var movement = (JObject)obj["movement"];
            JObject general = (JObject)obj["general"];
            JObject basicShape = (JObject)((JObject)obj["shape"])["basicShape"];
            JObject heatedbed = (JObject)obj["heatedBed"];
            JArray exts = (JArray)obj["extruders"];
            // numExtruder always equals the number of entries parsed into extruders.
            numExtruder = exts.Count;
            extruders.Clear();
            foreach (JObject ext in exts)
            {
                RSPrinterConfigExtruder p = new RSPrinterConfigExtruder();
                p.ParseJSON(ext);
                extruders.Add(p);
            }
            hasHeatedBed = (bool)general["heatedBed"];
            maxHeatedBedTemp = (double)heatedbed["maxTemp"];
            softwarePower = (bool)general["softwarePower"];
            eepromType = (string)general["eepromType"];
            hasFan = (bool)general["fan"];
            defaultVolumetric = (bool)general["defaultVolumetric"];
            bedShape = (string)basicShape["shape"];
            xMin = (double)movement["xMin"];
            xMax = (double)movement["xMax"];
            yMin = (double)movement["yMin"];
            yMax = (double)movement["yMax"];
            zMin = (double)movement["zMin"];
            zMax = (double)movement["zMax"];
            // Radius and bed bounds are only overwritten when present; a key absent from
            // basicShape leaves the previous value in place.
            if (basicShape.Property("radius") != null) radius = (double)basicShape["radius"];
            if (basicShape.Property("xMin") != null) bedXMin = (double)basicShape["xMin"];
            if (basicShape.Property("xMax") != null) bedXMax = (double)basicShape["xMax"];
            if (basicShape.Property("yMin") != null) bedYMin = (double)basicShape["yMin"];
            if (basicShape.Property("yMax") != null) bedYMax = (double)basicShape["yMax"];
            xHome = (double)movement["xHome"];
            yHome = (double)movement["yHome"];
            zHome = (double)movement["zHome"];
            if (obj.Property("webcam") != null)
            {
                var webcam = (JObject)obj["webcam"];
                webcamMjpgUrl = (string)webcam["dynamicUrl"];
                webcamJpgUrl = (string)webcam["staticUrl"];
                if (webcam.Property("orientation") != null)
                    webcamRotation = (int)webcam["orientation"];
                else webcamRotation = 0;
                // Bit 1 (value 2) marks MJPEG support and is tested below.
                webcamModes = (int)webcam["method"];
                if (new Version("0.80.0").IsNewerEqual(RepetierServerConnector.connector.Version.CurrentVersion))
                {
                    CUtil.InvokeIfRequired(Trans.host.HostWindow, window =>
                    {
                        // With the MJPEG bit set, the button and inline view are shown; otherwise
                        // the camera window is hidden, the inline stream closed and both controls
                        // hidden.
                        if ((webcamModes & 2) == 2)
                        {
                            RepetierServerConnector.RSConnector.webcamButton.Visible = true;
                            RepetierServerConnector.RSConnector.inlineWebcam.Visible = true;
                        }
                        else
                        {
                            RepetierServerConnector.RSConnector.webcamButton.Visible = false;
                            RSWebcam.HideCamera();
                            RepetierServerConnector.RSConnector.inlineWebcam.CloseWebcam();
                            RepetierServerConnector.RSConnector.inlineWebcam.Visible = false;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Requires p.ExtruderDefinitions to hold at least numExtruder entries, matched by index
        /// with the extruders list.
        /// </summary>
        public void SaveToPrinter(IPrinter p)
        {
            p.XMax = (float)xMax;
            p.YMax = (float)yMax;
            p.XMin = (float)xMin;
            p.YMin = (float)yMin;
            p.PrintAreaHeight = (float)zMax;
            // Only "rectangle" gives PrinterType 0, with its size taken from the bed bounds, e.g.
            // bedXMin -10 and bedXMax 210 give width 220 and BedLeft -10; any other shape gives
            // PrinterType 2 with radius and height.
            if (bedShape == "rectangle")
            {
                p.PrinterType = 0;
                p.PrintAreaWidth = (float)(bedXMax - bedXMin);
                p.PrintAreaDepth = (float)(bedYMax - bedYMin);
                p.BedLeft = (float)bedXMin;
                p.BedFront = (float)bedYMin;
            }
            else
            {
                p.PrinterType = 2;
                p.DeltaRadius = (float)radius;
                p.DeltaHeight = (float)zMax;
            }
            // The cast truncates, e.g. 110.9 becomes 110.
            p.MaxBedTemp = (int)maxHeatedBedTemp;
            p.NumberOfExtruder = numExtruder;
            // maxT collects the highest extruder max temperature; minR and minEx start at 1000 and
            // keep the lowest retract and extrude speeds. With zero extruders they stay at 0, 1000
            // and 1000.
            int maxT = 0;
            float minR = 1000;
            float minEx = 1000;
            for (int i = 0; i < numExtruder; i++)
            {
                ExtruderDefinition ex = p.ExtruderDefinitions[i];
                RSPrinterConfigExtruder pc = extruders[i];
                ex.OffsetX = pc.offsetX;
                ex.OffsetY = pc.offsetY;
                maxT = System.Math.Max(maxT, (int)pc.maxTemp);
                minR = System.Math.Min(minR, (float)pc.retractSpeed);
                minEx = System.Math.Min(minEx, (float)pc.extrudeSpeed);
            }
            p.MaxExtruderTemp = maxT;
            p.ManualRetractionSpeed = minR;
            p.ManualExtrusionSpeed = minEx;
            // The fast manual extrusion speed takes the lowest retract speed, not an extrude
            // speed.
            p.ManualExtrusionSpeedFast = minR;
            p.XHomePos = (float)xHome;
            p.YHomePos = (float)yHome;
            p.ZHomePos = (float)zHome;
            // Disables SD support, and the four scripts below are replaced with a placeholder
            // comment.
            p.PrinterHasSD = false;
            p.SetScript(ScriptType.START, "; normally not used with server connection");
            p.SetScript(ScriptType.END, "; normally not used with server connection");
            p.SetScript(ScriptType.FILAMENT_CHANGE, "; normally not used with server connection");
            p.SetScript(ScriptType.PAUSE_FOR_USER, "; normally not used with server connection");
            // Saves the settings before FitPrinter is called on the 3D view.
            p.Save();
            Trans.host.ThreeDView.FitPrinter();
        }
    }
}
