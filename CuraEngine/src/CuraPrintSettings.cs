/*
 * Holds one slicer print profile: speed ranges, shell, infill, support, raft, retraction and
 * G-code settings, plus a list of quality presets. Load reads these from the "print" section of an
 * INI file and from sections quality_0, quality_1 and so on. Save writes them back through the
 * same IniFile object and the same key names. Load records the path in filename, and Save uses
 * that path when no export path is given. If the file is missing, Load fills in start and end
 * G-code built for the active printer's extruder count and saves at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RepetierHostExtender.utils;
using RepetierHostExtender.basic;
using RepetierHostExtender.interfaces;
using System.IO;
using System.ComponentModel;

namespace CuraEngine
{
	public class CuraPrintSettings
	{
		/// <summary>
		/// Display name. Load takes it from the file name, then from the "name" key; Save stores
		/// the export file's base name instead of this field.
		/// </summary>
		public string name = "Slicer config";
		/// <summary>
		/// Speeds are kept as Min/Max pairs. Each pair is read and written under its own two keys
		/// and is otherwise passed on unchanged.
		/// </summary>
		public double travelSpeedMin = 150;
		public double travelSpeedMax = 150;
		public double firstLayerSpeedMin = 30;
		public double firstLayerSpeedMax = 30;
		public double infillSpeedMin = 60;
		public double infillSpeedMax = 100;
		public double skinSpeedMin = 30;
		public double skinSpeedMax = 60;
		public double innerPerimeterMin = 40;
		public double innerPerimeterMax = 80;
		public double outerPerimeterMin = 30;
		public double outerPerimeterMax = 60;
		public double printSpeedMin = 40;
		public double printSpeedMax = 60;
		public double nozzleDiameter;
		public int gcodeFlavour;
		public bool retractionCombing = true;
		/// <summary>
		/// Integer form of the combing option. Load derives it from retractionCombing when the file
		/// has no "combing" key.
		/// </summary>
		public int combing = 1;
		public double multiVolumeOverlap;
		public double shellThickness = 0.8;
		public double infillTopBottomThickness = 0.6;
		public double infillDensityPercent = 20;
		
		public double cutOffObjectBottom = 0;
		public int supportType = 0;
		public int platformAdhesion = 0;
		public int dualExtrusion = 0;
		public bool wipeAndPrimeTower = true;
		public bool oozeShield = false;
		public bool enableRetraction = true;
		public double retractionSpeed = 40;
		public double retractionDistance = 4;
		public double multiExtruderSwitchAmount = 16;
		public string startGCode = "";
		public string endGCode = "";
		public string preSwitchExtruderCode = "";
		public string postSwitchExtruderCode = "";
		public double wipeAndPrimeTowerVolume = 15;
		public double retractionMinimumTravel = 1.5;
		public double minimumExtrusionBeforeRetract = 0.02;
		public double zhop;
		public int skirtLineCount = 1;
		public double skirtDistance = 3;
		public double skirtMinimumLength = 150;
		public int infillType;
		public bool solidInfillTop = true;
		public bool solidInfillBottom = true;
		public double infillOverlapPercent = 15;
		public int supportStructureType;
		public double supportOverhang = 60;
		public double supportFillPercent = 15;
		public double supportDistanceXY = 0.7;
		public double supportDistanceZ = 0.15;
		/// <summary>
		/// Starts at -1 and is stored and loaded as a plain integer.
		/// </summary>
		public int supportExtruder = -1;
		public bool spiralizeOuterContour = false;
		public int brimWidth = 10;
		public double raftExtraMargin = 5;
		public double raftLineSpacing = 1;
		public double raftBaseThickness = 0.3;
		public double raftBaseWidth = 0.7;
		public double raftInterfaceThickness = 0.2;
		public double raftInterfaceLineWidth = 0.2;
		public double raftAirGap = 0;
		public double raftAirGapLayer0 = 0;
		public int raftSurfaceLayer = 1;
		public bool fixCombineEverythingA = true;
		public bool fixCombineEverythingB = false;
		public bool fixKeepOpenFaces = false;
		public bool fixExtensiveStitching = false;
		public double fanFullAtHeight = 0.5;
		public double minimumSpeed = 10;
		public bool coolHeadLift = false;
		public bool perimeterBeforeInfill = true;

		/// <summary>
		/// Quality presets, in the order they are written as quality_0, quality_1 and so on.
		/// </summary>
		public List<QualitySetting> qualities = new List<QualitySetting>();
		/// <summary>
		/// Holds the signature of the chosen quality, not its name or index.
		/// </summary>
		public string defaultQuality = "";
		/// <summary>
		/// Runs before each file read. It puts these three fields back to their defaults, so a file
		/// without their keys gets the defaults and not values left by an earlier Load on this
		/// object. Every other field falls back to whatever it currently holds.
		/// </summary>
		public void ResetNewDefaults()
		{
			perimeterBeforeInfill = true;
			skinSpeedMin = 30;
			skinSpeedMax = 60;
		}
		public void Load(string fname)
		{
			FileInfo fi = new FileInfo(fname);
			// A path whose file name is exactly ".ini" has an empty base name. The name from
			// CuraEngine.DefaultPrintConfig() is inserted before the extension. Example:
			// "C:\cfg\.ini" becomes "C:\cfg\" + that name + ".ini".
			if (fi.Name == ".ini")
			{
				fname = fi.FullName.Substring(0, fi.FullName.Length - 4) + CuraEngine.DefaultPrintConfig() + ".ini";
			}
			filename = fname;
			FileInfo fn = new FileInfo(filename);
			name = fn.Name;
			// Drops the last four characters as the extension, e.g. "Fine.ini" gives "Fine". Names
			// of four characters or fewer stay as they are.
			if (name.Length > 4) name = name.Substring(0, name.Length - 4);
			if (!File.Exists(fname))
			{
				// A missing file is created from the current field values plus printer-specific
				// G-code. Save writes to filename, which was set above.
				startGCode = DefaultStartCode();
				endGCode = DefaultEndCode();
				Save();
				return;
			}
			ResetNewDefaults();
			// A fresh IniFile replaces the previous one. Save later writes into this same object,
			// so sections and keys read here that Save does not set stay in it.
			ini = new IniFile();
			ini.Read(filename);
			IniSection section = ini.AssertSection("print");
			name = section.StringValue("name", "Slicer config");
			travelSpeedMin = section.DoubleValue("travelSpeedMin", travelSpeedMin);
			travelSpeedMax = section.DoubleValue("travelSpeedMax", travelSpeedMax);
			firstLayerSpeedMin = section.DoubleValue("firstLayerSpeedMin", firstLayerSpeedMin);
			firstLayerSpeedMax = section.DoubleValue("firstLayerSpeedMax", firstLayerSpeedMax);
			infillSpeedMin = section.DoubleValue("infillSpeedMin", infillSpeedMin);
			infillSpeedMax = section.DoubleValue("infillSpeedMax", infillSpeedMax);
			skinSpeedMin = section.DoubleValue("skinSpeedMin", skinSpeedMin);
			skinSpeedMax = section.DoubleValue("skinSpeedMax", skinSpeedMax);
			infillType = section.IntValue("infillType", infillType);
			innerPerimeterMin = section.DoubleValue("innerPerimeterMin", innerPerimeterMin);
			innerPerimeterMax = section.DoubleValue("innerPerimeterMax", innerPerimeterMax);
			outerPerimeterMin = section.DoubleValue("outerPerimeterMin", outerPerimeterMin);
			outerPerimeterMax = section.DoubleValue("outerPerimeterMax", outerPerimeterMax);
			printSpeedMin = section.DoubleValue("printSpeedMin", printSpeedMin);
			printSpeedMax = section.DoubleValue("printSpeedMax", printSpeedMax);
			// Unlike the other keys, this one falls back to 0.0 rather than the field's current
			// value.
			nozzleDiameter = section.DoubleValue("nozzleDiameter", 0.0);
			gcodeFlavour = section.IntValue("gcodeFlavour", gcodeFlavour);
			retractionCombing = section.BoolValue("retractionCombing", retractionCombing);
			// -1 marks the key as absent. Example: no "combing" key and retractionCombing false
			// gives combing 0; true gives 1.
			combing = section.IntValue("combing", -1);
			if (combing < 0) combing = retractionCombing ? 1 : 0;
			multiVolumeOverlap = section.DoubleValue("multiVolumeOverlap", multiVolumeOverlap);
			cutOffObjectBottom = section.DoubleValue("cutOffObjectBottom", cutOffObjectBottom);
			shellThickness = section.DoubleValue("shellThickness", shellThickness);
			infillTopBottomThickness = section.DoubleValue("infillTopBottomThickness", infillTopBottomThickness);
			infillDensityPercent = section.DoubleValue("infillDensityPercent", infillDensityPercent);
			supportType = section.IntValue("supportType", supportType);
			platformAdhesion = section.IntValue("platformAdhesion", platformAdhesion);
			dualExtrusion = section.IntValue("dualExtrusion", dualExtrusion);
			wipeAndPrimeTower = section.BoolValue("wipeAndPrimeTower", wipeAndPrimeTower);
			oozeShield = section.BoolValue("oozeShield", oozeShield);
			enableRetraction = section.BoolValue("enableRetraction", enableRetraction);
			retractionSpeed = section.DoubleValue("retractionSpeed", retractionSpeed);
			retractionDistance = section.DoubleValue("retractionDistance", retractionDistance);
			multiExtruderSwitchAmount = section.DoubleValue("multiExtruderSwitchAmount", multiExtruderSwitchAmount);
			startGCode = section.StringValue("startGCode", startGCode);
			endGCode = section.StringValue("endGCode", endGCode);
			preSwitchExtruderCode = section.StringValue("preSwitchExtruderCode", preSwitchExtruderCode);
			postSwitchExtruderCode = section.StringValue("postSwitchExtruderCode", postSwitchExtruderCode);
			wipeAndPrimeTowerVolume = section.DoubleValue("wipeAndPrimeTowerVolume", wipeAndPrimeTowerVolume);
			retractionMinimumTravel = section.DoubleValue("retractionMinimumTravel", retractionMinimumTravel);
			minimumExtrusionBeforeRetract = section.DoubleValue("minimumExtrusionBeforeRetract", minimumExtrusionBeforeRetract);
			zhop = section.DoubleValue("zhop", zhop);
			skirtLineCount = section.IntValue("skirtLineCount", skirtLineCount);
			skirtDistance = section.DoubleValue("skirtDistance", skirtDistance);
			skirtMinimumLength = section.DoubleValue("skirtMinimumLength", skirtMinimumLength);
			solidInfillTop = section.BoolValue("solidInfillTop", solidInfillTop);
			solidInfillBottom = section.BoolValue("solidInfillBottom", solidInfillBottom);
			infillOverlapPercent = section.DoubleValue("infillOverlapPercent", infillOverlapPercent);
			supportStructureType = section.IntValue("supportStructureType", supportStructureType);
			supportOverhang = section.DoubleValue("supportOverhang", supportOverhang);
			supportFillPercent = section.DoubleValue("supportFillPercent", supportFillPercent);
			supportDistanceXY = section.DoubleValue("supportDistanceXY", supportDistanceXY);
			supportDistanceZ = section.DoubleValue("supportDistanceZ", supportDistanceZ);
			supportExtruder = section.IntValue("supportExtruder", supportExtruder);
			spiralizeOuterContour = section.BoolValue("spiralizeOuterContour", spiralizeOuterContour);
			brimWidth = section.IntValue("brimWidth", brimWidth);
			raftExtraMargin = section.DoubleValue("raftExtraMargin", raftExtraMargin);
			raftLineSpacing = section.DoubleValue("raftLineSpacing", raftLineSpacing);
			raftBaseThickness = section.DoubleValue("raftBaseThickness", raftBaseThickness);
			raftBaseWidth = section.DoubleValue("raftBaseWidth", raftBaseWidth);
			raftInterfaceThickness = section.DoubleValue("raftInterfaceThickness", raftInterfaceThickness);
			raftInterfaceLineWidth = section.DoubleValue("raftInterfaceLineWidth", raftInterfaceLineWidth);
			raftAirGap = section.DoubleValue("raftAirGap", raftAirGap);
			raftAirGapLayer0 = section.DoubleValue("raftAirGapLayer0", raftAirGapLayer0);
			raftSurfaceLayer = section.IntValue("raftSurfaceLayer", raftSurfaceLayer);
			fixCombineEverythingA = section.BoolValue("fixCombineEverythingA", fixCombineEverythingA);
			fixCombineEverythingB = section.BoolValue("fixCombineEverythingB", fixCombineEverythingB);
			fixKeepOpenFaces = section.BoolValue("fixKeepOpenFaces", fixKeepOpenFaces);
			fixExtensiveStitching = section.BoolValue("fixExtensiveStitching", fixExtensiveStitching);
			fanFullAtHeight = section.DoubleValue("fanFullAtHeight", fanFullAtHeight);
			minimumSpeed = section.DoubleValue("minimumSpeed", minimumSpeed);
			coolHeadLift = section.BoolValue("coolHeadLift", coolHeadLift);
			defaultQuality = section.StringValue("defaultQuality", defaultQuality);
			perimeterBeforeInfill = section.BoolValue("perimeterBeforeInfill", perimeterBeforeInfill);
			// The number of quality sections to read comes from "numQuality". A missing key means
			// 0, which leaves the list empty.
			int numQualities = section.IntValue("numQuality", 0);
			qualities.Clear();
			for (int i = 0; i < numQualities; i++)
			{
				// Each new preset already has a random signature. It is kept only if the section
				// has no "signature" key.
				QualitySetting sq = new QualitySetting();
				IniSection sectionQuality = ini.AssertSection("quality_" + i);
				sq.name = sectionQuality.StringValue("name", sq.name);
				sq.signature = sectionQuality.StringValue("signature", sq.signature);
				sq.layerHeight = sectionQuality.DoubleValue("layerHeight", sq.layerHeight);
				// The key is spelled "layer0widthPercent", and Save uses the same spelling.
				// Changing one side alone would drop the value on the next load.
				sq.layer0WidthPercent = sectionQuality.DoubleValue("layer0widthPercent", sq.layer0WidthPercent);
				sq.firstLayerHeight = sectionQuality.DoubleValue("firstLayerHeight", sq.firstLayerHeight);
				qualities.Add(sq);
			}
			// Reads defaultQuality a second time, now that the qualities are known. The stored
			// value wins; otherwise the first quality's signature is used, or "" when there are
			// none. This overrides the read made earlier in the method.
			defaultQuality = section.StringValue("defaultQuality", qualities.Count > 0 ? qualities[0].signature : "");
		}

		/// <summary>
		/// Writes to exportFilename, or to filename when none is given. One of them must be
		/// non-null, or the FileInfo constructor throws.
		/// </summary>
		public void Save(string exportFilename = null)
		{
			if (exportFilename == null) exportFilename = filename;
			FileInfo fi = new FileInfo(exportFilename);
			// Removes the extension text from the file name, e.g. "Fine.ini" becomes "Fine". This
			// becomes the stored "name", not the name field.
			string exportName = fi.Name.Replace(fi.Extension, "");
			IniSection section = ini.AssertSection("print");
			section.SetStringValue("name", exportName);
			section.SetStringValue("defaultQuality", defaultQuality);
			section.SetDoubleValue("travelSpeedMin", travelSpeedMin);
			section.SetDoubleValue("travelSpeedMax", travelSpeedMax);
			section.SetDoubleValue("firstLayerSpeedMin", firstLayerSpeedMin);
			section.SetDoubleValue("firstLayerSpeedMax", firstLayerSpeedMax);
			section.SetDoubleValue("infillSpeedMin", infillSpeedMin);
			section.SetDoubleValue("infillSpeedMax", infillSpeedMax);
			section.SetDoubleValue("skinSpeedMin", skinSpeedMin);
			section.SetDoubleValue("skinSpeedMax", skinSpeedMax);
			section.SetIntValue("infillType", infillType);
			section.SetDoubleValue("innerPerimeterMin", innerPerimeterMin);
			section.SetDoubleValue("innerPerimeterMax", innerPerimeterMax);
			section.SetDoubleValue("outerPerimeterMin", outerPerimeterMin);
			section.SetDoubleValue("outerPerimeterMax", outerPerimeterMax);
			section.SetDoubleValue("printSpeedMin", printSpeedMin);
			section.SetDoubleValue("printSpeedMax", printSpeedMax);
			section.SetDoubleValue("nozzleDiameter", nozzleDiameter);
			section.SetIntValue("gcodeFlavour", gcodeFlavour);
			section.SetBoolValue("retractionCombing", retractionCombing);
			section.SetIntValue("combing", combing);
			section.SetDoubleValue("multiVolumeOverlap", multiVolumeOverlap);
			section.SetDoubleValue("cutOffObjectBottom", cutOffObjectBottom);
			section.SetDoubleValue("shellThickness", shellThickness);
			section.SetDoubleValue("infillTopBottomThickness", infillTopBottomThickness);
			section.SetDoubleValue("infillDensityPercent", infillDensityPercent);
			section.SetIntValue("supportType", supportType);
			section.SetIntValue("platformAdhesion", platformAdhesion);
			section.SetIntValue("dualExtrusion", dualExtrusion);
			section.SetBoolValue("wipeAndPrimeTower", wipeAndPrimeTower);
			section.SetBoolValue("oozeShield", oozeShield);
			section.SetBoolValue("enableRetraction", enableRetraction);
			section.SetDoubleValue("retractionSpeed", retractionSpeed);
			section.SetDoubleValue("retractionDistance", retractionDistance);
			section.SetDoubleValue("multiExtruderSwitchAmount", multiExtruderSwitchAmount);
			section.SetStringValue("startGCode", startGCode);
			section.SetStringValue("endGCode", endGCode);
			section.SetStringValue("preSwitchExtruderCode", preSwitchExtruderCode);
			section.SetStringValue("postSwitchExtruderCode", postSwitchExtruderCode);
			section.SetDoubleValue("wipeAndPrimeTowerVolume", wipeAndPrimeTowerVolume);
			section.SetDoubleValue("retractionMinimumTravel", retractionMinimumTravel);
			section.SetDoubleValue("minimumExtrusionBeforeRetract", minimumExtrusionBeforeRetract);
			section.SetDoubleValue("zhop", zhop);
			section.SetIntValue("skirtLineCount", skirtLineCount);
			section.SetDoubleValue("skirtDistance", skirtDistance);
			section.SetDoubleValue("skirtMinimumLength", skirtMinimumLength);
			section.SetBoolValue("solidInfillTop", solidInfillTop);
			section.SetBoolValue("solidInfillBottom", solidInfillBottom);
			section.SetDoubleValue("infillOverlapPercent", infillOverlapPercent);
			section.SetIntValue("supportStructureType", supportStructureType);
			section.SetDoubleValue("supportOverhang", supportOverhang);
			section.SetDoubleValue("supportFillPercent", supportFillPercent);
			section.SetDoubleValue("supportDistanceXY", supportDistanceXY);
			section.SetDoubleValue("supportDistanceZ", supportDistanceZ);
			section.SetIntValue("supportExtruder", supportExtruder);
			section.SetBoolValue("spiralizeOuterContour", spiralizeOuterContour);
			section.SetIntValue("brimWidth", brimWidth);
			section.SetDoubleValue("raftExtraMargin", raftExtraMargin);
			section.SetDoubleValue("raftLineSpacing", raftLineSpacing);
			section.SetDoubleValue("raftBaseThickness", raftBaseThickness);
			section.SetDoubleValue("raftBaseWidth", raftBaseWidth);
			section.SetDoubleValue("raftInterfaceThickness", raftInterfaceThickness);
			section.SetDoubleValue("raftInterfaceLineWidth", raftInterfaceLineWidth);
			section.SetDoubleValue("raftAirGap", raftAirGap);
			section.SetDoubleValue("raftAirGapLayer0", raftAirGapLayer0);
			section.SetIntValue("raftSurfaceLayer", raftSurfaceLayer);
			section.SetBoolValue("fixCombineEverythingA", fixCombineEverythingA);
			section.SetBoolValue("fixCombineEverythingB", fixCombineEverythingB);
			section.SetBoolValue("fixKeepOpenFaces", fixKeepOpenFaces);
			section.SetBoolValue("fixExtensiveStitching", fixExtensiveStitching);
			section.SetDoubleValue("fanFullAtHeight", fanFullAtHeight);
			section.SetBoolValue("perimeterBeforeInfill", perimeterBeforeInfill);
			section.SetDoubleValue("minimumSpeed", minimumSpeed);
			section.SetBoolValue("coolHeadLift", coolHeadLift);
			int nq = qualities.Count;
			// An empty list is never saved. A default 0.2 mm preset with a new random signature is
			// added to the in-memory list and made the default quality. The early defaultQuality
			// written above is then overwritten.
			if (nq == 0)
			{
				qualities.Add(new QualitySetting());
				defaultQuality = qualities[0].signature;
				nq = 1;
			}
			section.SetStringValue("defaultQuality", defaultQuality);
			// Load reads exactly this many quality_i sections, so this count and the loop below
			// must stay in step.
			section.SetIntValue("numQuality", nq);
			for (int i = 0; i < nq; i++)
			{
				QualitySetting sq = qualities[i];
				IniSection sectionQuality = ini.AssertSection("quality_" + i);
				sectionQuality.SetStringValue("name", sq.name);
				sectionQuality.SetStringValue("signature", sq.signature);
				sectionQuality.SetDoubleValue("layerHeight", sq.layerHeight);
				sectionQuality.SetDoubleValue("layer0widthPercent", sq.layer0WidthPercent);
				sectionQuality.SetDoubleValue("firstLayerHeight", sq.firstLayerHeight);
			}
			// The file is written only after every section is filled.
			ini.Write(exportFilename, true);
			// These two calls come after the write, so whatever they do sees the new file at
			// exportFilename.
			CuraEngine.UncachePrintSetting(exportFilename);
			CuraEngine.FirePrintListChanged();
		}
		/// <summary>
		/// One quality preset. Its signature, not its name or position, is what defaultQuality and
		/// QualityIndexForSignature match against.
		/// </summary>
		public class QualitySetting : INotifyPropertyChanged
		{
			public string name = "0.2 mm";
			public double layerHeight = 0.2;
			public double layer0WidthPercent = 100;
			public double firstLayerHeight = 0.3;
			public string signature;
			public event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Raises PropertyChanged through the host window's InvokeIfRequired, so handlers are
			/// called via that window when needed. Only the Name setter calls it; direct writes to
			/// the public fields raise nothing.
			/// </summary>
			public void NotifyPropertyChanged(String propertyName = "")
			{
				if (PropertyChanged != null)
				{
					Trans.host.HostWindow.InvokeIfRequired(delegate(ISynchronizeInvoke c)
					{
						PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
					});
				}
			}
			public QualitySetting()
			{

				// Builds a 32-character signature, each character picked at random from chars,
				// giving each new preset its own identifier.
				const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqstuvwxyz";
				var random = new Random();
				signature = new string(Enumerable.Repeat(chars, 32).Select(s => s[random.Next(s.Length)]).ToArray());
			}

			public override string ToString()
			{
				return name;
			}
			public string Name {
				get { return name; }
				set {
					// Assigning the current value returns early, so no change event is raised.
					if (name == value) return;
					name = value;
					NotifyPropertyChanged("Name");
				}
			}
			/// <summary>
			/// Copies every field, the signature included. A copy therefore matches the same
			/// signature as its source.
			/// </summary>
			public void CopyFrom(QualitySetting orig)
			{
				name = orig.name;
				layerHeight = orig.layerHeight;
				firstLayerHeight = orig.firstLayerHeight;
				layer0WidthPercent = orig.layer0WidthPercent;
				signature = orig.signature;
			}
			public QualitySetting Clone()
			{
				// The constructor makes a random signature, and CopyFrom then overwrites it with
				// this preset's signature.
				QualitySetting copy = new QualitySetting();
				copy.CopyFrom(this);
				return copy;
			}
		}
		/// <summary>
		/// Linear search that returns the first preset with a matching signature. An unknown
		/// signature and an empty list both give 0, so a caller indexing qualities with the result
		/// needs at least one entry.
		/// </summary>
		public int QualityIndexForSignature(string sig)
		{
			for (int i = 0; i < qualities.Count; i++)
				if (qualities[i].signature == sig) return i;
			return 0;
		}
		public int NumQualities
		{
			get
			{
				return qualities.Count;
			}
		}

		public override string ToString()
		{
			return name;
		}

		/// <summary>
		/// Shared by Load and Save. Load replaces it with the parsed file, and Save fills and
		/// writes it.
		/// </summary>
		public IniFile ini = new IniFile();

		/// <summary>
		/// Path set by Load and used by Save when no export path is given.
		/// </summary>
		public string filename;

		/// <summary>
		/// Builds start G-code for the active printer. Brace placeholders such as {BED}, {TEMP0}
		/// and {IF_EXT0} are kept as literal text in the result.
		/// </summary>
		public string DefaultStartCode()
		{
			IPrinter p = Trans.host.ActivePrinter;
			StringBuilder tmp = new StringBuilder();
			tmp.AppendLine("; Default start code");
			tmp.AppendLine("G28 ; Home extruder");
			tmp.AppendLine("G1 Z15 F{Z_TRAVEL_SPEED}");
			tmp.AppendLine("M107 ; Turn off fan");
			tmp.AppendLine("G90 ; Absolute positioning");
			tmp.AppendLine("M82 ; Extruder in absolute mode");
			// The number of extruders sets how many per-extruder lines are added. Zero extruders
			// gives only the shared lines.
			int ne = p.NumberOfExtruder;
			tmp.AppendLine("{IF_BED}M190 S{BED}");
			tmp.AppendLine("; Activate all used extruder");
			// All heaters are set with M104, which does not wait, before any M109, which waits.
			// This lets the extruders heat at the same time. For two extruders the output has M104
			// T0 and M104 T1, then G92 E0, then M109 T0 and M109 T1.
			for (int i = 0; i < ne; i++)
			{
				string ext = i.ToString();
				tmp.AppendLine("{IF_EXT" + ext + "}M104 T" + ext + " S{TEMP" + ext + "}");
			}
			tmp.AppendLine("G92 E0 ; Reset extruder position");
			tmp.AppendLine("; Wait for all used extruders to reach temperature");
			for (int i = 0; i < ne; i++)
			{
				string ext = i.ToString();
				tmp.AppendLine("{IF_EXT" + ext + "}M109 T" + ext + " S{TEMP" + ext + "}");
			}
			return tmp.ToString();

		}
		/// <summary>
		/// Builds end G-code for the active printer's extruder count. The first move is emitted as
		/// a G-code comment, so it has no effect unless edited.
		/// </summary>
		public string DefaultEndCode()
		{
			IPrinter p = Trans.host.ActivePrinter;
			StringBuilder tmp = new StringBuilder();
			tmp.AppendLine("; Default end code");
			tmp.AppendLine(";G1 X0 Y0 Z130 ; Get extruder out of way. Uncomment to use!");
			tmp.AppendLine("M107 ; Turn off fan");
			int ne = p.NumberOfExtruder;
			tmp.AppendLine("; Disable all extruder");
			// Relative mode comes before the loop, so each "G1 E-1" retracts by 1 relative to the
			// current position. Absolute mode is restored after the loop.
			tmp.AppendLine("G91 ; Relative positioning");
			for (int i = 0; i < ne; i++)
			{
				string ext = i.ToString();
				tmp.AppendLine("{IF_EXT" + ext + "}T" + ext);
				tmp.AppendLine("{IF_EXT" + ext + "}G1 E-1 ; Reduce filament pressure");
				// The heater-off line has no {IF_EXT} prefix, unlike the two lines above it. For
				// two extruders the loop gives T0, G1 E-1, M104 T0 S0, then the same three lines
				// for T1.
				tmp.AppendLine("M104 T" + ext + " S0");
			}
			tmp.AppendLine("G90 ; Absolute positioning");
			tmp.AppendLine("G92 E0 ; Reset extruder position");
			tmp.AppendLine("M140 S0 ; Disable heated bed");
			tmp.AppendLine("M84 ; Turn steppers off");
			return tmp.ToString();
		}
	}
}
