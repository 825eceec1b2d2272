/*
 * Reads Marlin EEPROM definitions from an XML file beside the host, then gathers live values by
 * sending M503 and matching each printer response against the definitions' detect patterns. Update
 * subscribes CheckResponse to the connection's responses and starts a stopwatch, and the
 * subscription ends at the next Update or on the first response after 20 seconds. Matches become
 * detected items in the public available list, and listeners are told on the host window's thread.
 * Save sends a set command for each changed item and then M500, while StoreData and LoadData write
 * and re-read those commands as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace RRFirmwares.eeprom {
	public class EEPROMMarlinEntry {
		public enum EEPROMType {
			tBoolean, tInt, tFloat, tString
		}
		/// <summary>
		/// Group 1 of this pattern captures the value, both in CheckResponse and in LoadData.
		/// </summary>
		public Regex detectPattern;
		public string description = "";
		public string unit = "";
		public EEPROMType datatype = EEPROMType.tFloat;
		public double min;
		public double max;
		public bool hasMin;
		public bool hasMax;
		/// <summary>
		/// Each "@" becomes the current value, so "M92 X@" with "80" gives "M92 X80".
		/// </summary>
		public string setCommand = "";
	}


	public class EEPROMMarlinDetected {
		public EEPROMMarlinEntry entry;
		public string origValue;
		public string currentValue;
		public bool Modified {
			get {
				// A plain string comparison, so "80" edited to "80.0" counts as modified.
				return origValue != currentValue;
			}
		}
		public string SetNewValueCmd {
			get {
				return entry.setCommand.Replace("@", currentValue);
			}
		}
    }

	public class EEPROMMarlin2Parser {
		Stopwatch watch;
		List<EEPROMMarlinEntry> entries = new List<EEPROMMarlinEntry>(); // All other eeprom entries we know
		List<Regex> ignores = new List<Regex>(); // Regex to ignore entries found but known
		public List<EEPROMMarlinDetected> available = new List<EEPROMMarlinDetected>(); // Available eeprom variables found
		public event OnEEPROM2Added eventAdded;
		public EEPROMMarlin2Parser() {
			ReadXMLDefinition();
		}
		private void ReadXMLDefinition() {
			string filename = Application.StartupPath + Path.DirectorySeparatorChar + "plugins"
				+ Path.DirectorySeparatorChar + "RRFirmwares"
				+ Path.DirectorySeparatorChar + "marlineeprom.xml";
			// Without the file no entries exist and nothing will ever be detected.
			if (!File.Exists(filename)) return;
			try {
				XmlTextReader reader = new XmlTextReader(filename);
				// Stops external resources named in the file from being resolved.
				reader.XmlResolver = null;
				XmlDocument doc = new XmlDocument();
				doc.Load(reader);
				XmlNodeList ignorenodes = doc.GetElementsByTagName("exclude");
				foreach (XmlNode node in ignorenodes) {
					ignores.Add(new Regex(node.InnerText.Trim()));
				}
				XmlNodeList varnodes = doc.GetElementsByTagName("entry");
				foreach (XmlNode node in varnodes) {
					EEPROMMarlinEntry entry = new EEPROMMarlinEntry();
					XmlAttribute attr = node.Attributes["type"];
					if (attr != null) {
						if (attr.InnerText == "bool") entry.datatype = EEPROMMarlinEntry.EEPROMType.tBoolean;
						else if (attr.InnerText == "int") entry.datatype = EEPROMMarlinEntry.EEPROMType.tInt;
						else if (attr.InnerText == "float") entry.datatype = EEPROMMarlinEntry.EEPROMType.tFloat;
						else if (attr.InnerText == "string") entry.datatype = EEPROMMarlinEntry.EEPROMType.tString;
						else RLog.error("Unknown type " + attr.InnerText + " in " + filename);
					} else entry.datatype = EEPROMMarlinEntry.EEPROMType.tFloat;
					attr = node.Attributes["min"];
					if (attr != null) {
						// A value that won't parse leaves hasMin false, so the limit is ignored.
						entry.hasMin = Double.TryParse(attr.InnerText,out entry.min);
					}
					attr = node.Attributes["max"];
					if (attr != null) {
						entry.hasMax = Double.TryParse(attr.InnerText,out entry.max);
					}
					foreach (XmlNode child in node.ChildNodes) {
						if (child.Name == "set") {
							entry.setCommand = child.InnerText.Trim();
						} else if (child.Name == "detect") {
							entry.detectPattern = new Regex(child.InnerText.Trim());
							// Only entries with a detect child are kept. Children after it still
							// change the same object because it is added by reference.
							entries.Add(entry);
						} else if (child.Name == "description") {
							entry.description = child.InnerText.Trim();
							attr = child.Attributes["unit"];
							if (attr != null) {
								entry.unit = attr.InnerText;
							}
						}
					}
				}
				reader.Close();
			} catch (Exception e) {
				RLog.error("error reading marlin eeprom definition:" + e.Message);
			}
		}
		public void CheckResponse(string res, ref LogLevel level) {
			// The timeout is checked only when a response arrives, so a silent printer keeps the
			// handler subscribed.
			if (watch.ElapsedMilliseconds > 20000) {
				StopWatching();
				return;
			}
			// Excludes win over every definition.
			foreach (Regex reg in ignores) {
				if (reg.Match(res).Success) return;
			}
			// A line that matches several definitions adds one detected item for each.
			foreach (EEPROMMarlinEntry entry in entries) {
				Match m = entry.detectPattern.Match(res);
				if (m.Success) {
					EEPROMMarlinDetected det = new EEPROMMarlinDetected();
					det.entry = entry;
					det.currentValue = det.origValue = m.Groups[1].Value;
					available.Add(det);
					if (eventAdded != null)
						CUtil.InvokeIfRequired(Trans.host.HostWindow, delegate(ISynchronizeInvoke i) {
							eventAdded(det);
						});
				}
			}
		}
		private void StopWatching() {
			// Prevents unsubscribing twice when both Update and the timeout call this.
			if (watch == null) return;
			watch = null;
			Trans.host.Connection.eventResponse -= CheckResponse;
		}

		public void Update() {
			StopWatching();
			watch = new Stopwatch();
			available.Clear();
			Trans.host.Connection.eventResponse += CheckResponse;
			watch.Start();
			Trans.host.Connection.injectManualCommand("M503");
		}

		public void Save() {
			foreach (EEPROMMarlinDetected det in available) {
				if (det.Modified)
					Trans.host.Connection.injectManualCommand(det.SetNewValueCmd);
			}
			// M500 is sent even when nothing was modified.
			Trans.host.Connection.injectManualCommand("M500");
		}

		public void StoreData(string filename) {
			using (StreamWriter w = new StreamWriter(filename, false)) {
				foreach (EEPROMMarlinDetected det in available) {
					w.WriteLine(det.SetNewValueCmd);
				}
			}
		}

		public bool LoadData(string file) {
			// Only items already detected are updated, and a later matching line overwrites an
			// earlier one. Read errors propagate, and otherwise the result is true.
			string[] lines = File.ReadAllLines(file);
			foreach (string line in lines) {
				foreach (EEPROMMarlinEntry entry in entries) {
					Match m = entry.detectPattern.Match(line);
					if (m.Success) {
						foreach (EEPROMMarlinDetected d in available) {
							if (d.entry == entry) {
								d.currentValue = m.Groups[1].Value;
							}
						}
					}
				}
			}
			return true;
		}
	}
}
