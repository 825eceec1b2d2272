// Stand-in of CuraEngine 15.04's command line, as the CuraEngine plug-in calls it:
//   CuraEngine -p -v -c cura.ini -s posx=<µm> -s posy=<µm> -o out.gcode model1.stl [model2.stl ...]
// It hands the slice on to Debian's CuraEngine 4.13:
//   CuraEngine slice -j fdmprinter.def.json -s key=value ... -e<n> -l model.stl ... -o out.gcode
// translating the old keys of cura.ini (lengths in microns) to 4.13 settings (in mm); keys with no counterpart are
// left out. The n-th model prints with extruder n, as with the old engine. Progress lines are written in the old
// form Progress:<stage>:<n>:<total>, other output is passed through, and the exit code is the engine's.
// fdmprinter.def.json and fdmextruder.def.json (from Debian's package cura) are looked for in definitions/ beside
// this program, then in /usr/share/cura/resources/definitions.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>
/// Main gathers the arguments into one key-value map, where `-c` and `-s` each overwrite earlier
/// values of the same key, so their order on the command line decides which value wins. Translate
/// turns that map into the engine's global settings and PerExtruder into each extruder's settings,
/// and AddSettings flattens both into `-s` pairs of a single argument list. The extruder count is
/// the larger of the model count and the number of `extruderOffset[..].X` keys, and each model is
/// bound to the extruder of its own index. Run starts the engine under setpriv, passes both output
/// streams line by line through Pass under one lock, and returns the engine's exit code. Pass sends
/// rewritten progress lines to standard output whichever stream they came from. A missing
/// definitions folder, output file or model ends the run with exit code 1 before any engine starts.
/// </summary>
static class Program
{
    static readonly CultureInfo inv = CultureInfo.InvariantCulture;
    const double Mm = 0.001;

    /// <summary>Keys whose value is a number: the 4.13 settings it sets and the factor from the old unit.</summary>
    static readonly Dictionary<string, (string[] keys, double factor)> Numbers = new Dictionary<string, (string[], double)>
    {
        ["layerThickness"] = (new[] { "layer_height", "infill_sparse_thickness", "support_infill_sparse_thickness" }, Mm),
        ["initialLayerThickness"] = (new[] { "layer_height_0" }, Mm),
        ["filamentFlow"] = (new[] { "material_flow" }, 1),
        ["extrusionWidth"] = (new[] { "line_width", "wall_line_width_0", "wall_line_width_x", "skin_line_width", "infill_line_width", "skirt_brim_line_width", "support_line_width", "prime_tower_line_width" }, Mm),
        ["insetCount"] = (new[] { "wall_line_count" }, 1),
        ["infillOverlap"] = (new[] { "infill_overlap" }, 1),
        ["initialSpeedupLayers"] = (new[] { "speed_slowdown_layers" }, 1),
        ["initialLayerSpeed"] = (new[] { "speed_print_layer_0" }, 1),
        ["printSpeed"] = (new[] { "speed_print", "speed_support", "speed_prime_tower" }, 1),
        ["infillSpeed"] = (new[] { "speed_infill" }, 1),
        ["skinSpeed"] = (new[] { "speed_topbottom" }, 1),
        ["inset0Speed"] = (new[] { "speed_wall_0" }, 1),
        ["insetXSpeed"] = (new[] { "speed_wall_x" }, 1),
        ["moveSpeed"] = (new[] { "speed_travel" }, 1),
        ["fanSpeedMin"] = (new[] { "cool_fan_speed_min" }, 1),
        ["fanSpeedMax"] = (new[] { "cool_fan_speed_max" }, 1),
        ["supportXYDistance"] = (new[] { "support_xy_distance" }, Mm),
        ["supportZDistance"] = (new[] { "support_z_distance", "support_top_distance", "support_bottom_distance" }, Mm),
        ["retractionAmount"] = (new[] { "retraction_amount" }, Mm),
        ["retractionSpeed"] = (new[] { "retraction_retract_speed", "retraction_prime_speed" }, 1),
        ["retractionMinimalDistance"] = (new[] { "retraction_min_travel" }, Mm),
        ["retractionAmountExtruderSwitch"] = (new[] { "switch_extruder_retraction_amount" }, Mm),
        ["retractionZHop"] = (new[] { "retraction_hop" }, Mm),
        ["minimalExtrusionBeforeRetraction"] = (new[] { "retraction_extrusion_window" }, Mm),
        ["multiVolumeOverlap"] = (new[] { "multiple_mesh_overlap" }, Mm),
        ["objectSink"] = (new[] { "mesh_position_z" }, -Mm),
        ["minimalLayerTime"] = (new[] { "cool_min_layer_time" }, 1),
        ["minimalFeedrate"] = (new[] { "cool_min_speed" }, 1),
        ["fanFullOnLayerNr"] = (new[] { "cool_fan_full_layer" }, 1),
        ["downSkinCount"] = (new[] { "bottom_layers", "initial_bottom_layers" }, 1),
        ["upSkinCount"] = (new[] { "top_layers" }, 1),
        ["skirtDistance"] = (new[] { "skirt_gap" }, Mm),
        ["skirtLineCount"] = (new[] { "skirt_line_count", "brim_line_count" }, 1),
        ["skirtMinLength"] = (new[] { "skirt_brim_minimal_length" }, Mm),
        ["raftMargin"] = (new[] { "raft_margin" }, Mm),
        ["raftLineSpacing"] = (new[] { "raft_base_line_spacing" }, Mm),
        ["raftBaseThickness"] = (new[] { "raft_base_thickness" }, Mm),
        ["raftBaseLinewidth"] = (new[] { "raft_base_line_width" }, Mm),
        ["raftBaseSpeed"] = (new[] { "raft_base_speed" }, 1),
        ["raftInterfaceThickness"] = (new[] { "raft_interface_thickness" }, Mm),
        ["raftInterfaceLinewidth"] = (new[] { "raft_interface_line_width" }, Mm),
        ["raftInterfaceLineSpacing"] = (new[] { "raft_interface_line_spacing" }, Mm),
        ["raftFanSpeed"] = (new[] { "raft_base_fan_speed", "raft_interface_fan_speed", "raft_surface_fan_speed" }, 1),
        ["raftSurfaceThickness"] = (new[] { "raft_surface_thickness" }, Mm),
        ["raftSurfaceLinewidth"] = (new[] { "raft_surface_line_width" }, Mm),
        ["raftSurfaceLineSpacing"] = (new[] { "raft_surface_line_spacing" }, Mm),
        ["raftSurfaceLayers"] = (new[] { "raft_surface_layers" }, 1),
        ["raftSurfaceSpeed"] = (new[] { "raft_surface_speed", "raft_interface_speed" }, 1),
        ["raftAirGapLayer0"] = (new[] { "raft_airgap" }, Mm),
        ["posx"] = (new[] { "mesh_position_x" }, Mm),
        ["posy"] = (new[] { "mesh_position_y" }, Mm),
    };

    /// <summary>Keys that are true for 1.</summary>
    static readonly Dictionary<string, string> Bools = new Dictionary<string, string>
    {
        ["spiralizeMode"] = "magic_spiralize",
        ["enableOozeShield"] = "ooze_shield_enabled",
        ["autoCenter"] = "center_object",
        ["coolHeadLift"] = "cool_lift_head",
    };

    /// <summary>Keys whose number picks one of the 4.13 setting's options.</summary>
    static readonly Dictionary<string, (string key, string[] options)> Choices = new Dictionary<string, (string, string[])>
    {
        ["gcodeFlavor"] = ("machine_gcode_flavor", new[] { "RepRap (Marlin/Sprinter)", "UltiGCode", "Makerbot", "BFB", "MACH3", "RepRap (Volumetric)" }),
        ["enableCombing"] = ("retraction_combing", new[] { "off", "all", "noskin" }),
        ["supportType"] = ("support_pattern", new[] { "grid", "lines" }),
        ["infillPattern"] = ("infill_pattern", new[] { "grid", "grid", "lines", "concentric" }),
        ["supportEverywhere"] = ("support_type", new[] { "buildplate", "everywhere" }),
    };

    static int Main(string[] args)
    {
        Dictionary<string, string> ini = new Dictionary<string, string>();
        List<string> models = new List<string>();
        string output = null;
        bool progress = false, verbose = false;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "-p") progress = true;
            else if (args[i] == "-v") verbose = true;
            else if (args[i] == "-c") ReadIni(args[++i], ini);
            else if (args[i] == "-o") output = args[++i];
            else if (args[i] == "-s")
            {
                string[] kv = args[++i].Split(new[] { '=' }, 2);
                ini[kv[0]] = kv.Length > 1 ? kv[1] : "";
            }
            else models.Add(args[i]);
        }
        string definitions = new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "definitions"), "/usr/share/cura/resources/definitions" }
            .FirstOrDefault(d => File.Exists(Path.Combine(d, "fdmprinter.def.json")) && File.Exists(Path.Combine(d, "fdmextruder.def.json")));
        if (definitions == null || output == null || models.Count == 0)
        {
            Console.Error.WriteLine(definitions == null ? "fdmprinter.def.json and fdmextruder.def.json not found" : "usage: CuraEngine [-p] [-v] -c cura.ini [-s key=value] -o out.gcode model.stl ...");
            return 1;
        }

        Dictionary<string, string> global = Translate(ini);
        int extruders = Math.Max(models.Count, ini.Keys.Count(k => k.StartsWith("extruderOffset[") && k.EndsWith("].X")));
        global["machine_extruder_count"] = extruders.ToString(inv);
        List<string> line = new List<string> { "slice" };
        if (progress) line.Add("-p");
        if (verbose) line.Add("-v");
        line.Add("-j");
        line.Add(Path.Combine(definitions, "fdmprinter.def.json"));
        AddSettings(line, global);
        for (int e = 0; e < extruders; e++)
        {
            line.Add("-e" + e);
            line.Add("-j");
            line.Add(Path.Combine(definitions, "fdmextruder.def.json"));
            AddSettings(line, PerExtruder(ini, e));
        }
        for (int m = 0; m < models.Count; m++)
        {
            line.Add("-e" + m);
            line.Add("-l");
            line.Add(models[m]);
        }
        line.Add("-o");
        line.Add(output);
        return Run(line);
    }

    /// <summary>Reads the flat `key = value` file the part writes; a value of several lines stands between lines
    /// of three double quotes.</summary>
    static void ReadIni(string file, Dictionary<string, string> ini)
    {
        string block = null;
        foreach (string raw in File.ReadAllLines(file))
        {
            string trimmed = raw.Trim();
            if (block != null)
            {
                if (trimmed == "\"\"\"") block = null; else ini[block] += raw + "\n";
                continue;
            }
            int eq = trimmed.IndexOf('=');
            if (eq <= 0 || trimmed.StartsWith("#") || trimmed.StartsWith(";")) continue;
            string key = trimmed.Substring(0, eq).Trim(), value = trimmed.Substring(eq + 1).Trim();
            ini[key] = value == "\"\"\"" ? "" : value;
            if (value == "\"\"\"") block = key;
        }
    }

    static double Num(Dictionary<string, string> ini, string key) =>
        ini.TryGetValue(key, out string v) && double.TryParse(v, NumberStyles.Float, inv, out double d) ? d : 0;

    static string Str(double v) => v.ToString("0.####", inv);

    static Dictionary<string, string> Translate(Dictionary<string, string> ini)
    {
        // The old engine takes the temperatures from the start code only, and keeps the models where they are.
        Dictionary<string, string> s = new Dictionary<string, string>
        {
            ["machine_center_is_zero"] = "true",
            ["material_print_temp_prepend"] = "false",
            ["material_bed_temp_prepend"] = "false",
        };
        foreach (KeyValuePair<string, string> kv in ini)
        {
            if (Numbers.TryGetValue(kv.Key, out var n))
                foreach (string k in n.keys) s[k] = Str(Num(ini, kv.Key) * n.factor);
            else if (Bools.TryGetValue(kv.Key, out string b))
                s[b] = Num(ini, kv.Key) != 0 ? "true" : "false";
            else if (Choices.TryGetValue(kv.Key, out var c) && Num(ini, kv.Key) >= 0 && Num(ini, kv.Key) < c.options.Length)
                s[c.key] = c.options[(int)Num(ini, kv.Key)];
        }
        if (ini.TryGetValue("startCode", out string start)) s["machine_start_gcode"] = start;
        if (ini.TryGetValue("endCode", out string end)) s["machine_end_gcode"] = end;
        if (ini.ContainsKey("perimeterBeforeInfill")) s["infill_before_walls"] = Num(ini, "perimeterBeforeInfill") != 0 ? "false" : "true";
        if (ini.ContainsKey("layer0extrusionWidth") && Num(ini, "extrusionWidth") > 0)
            s["initial_layer_line_width_factor"] = Str(100 * Num(ini, "layer0extrusionWidth") / Num(ini, "extrusionWidth"));
        // -1 stands for none in the old engine.
        if (ini.ContainsKey("sparseInfillLineDistance"))
            s["infill_line_distance"] = Str(Math.Max(0, Num(ini, "sparseInfillLineDistance") * Mm));
        if (ini.ContainsKey("supportAngle"))
        {
            s["support_enable"] = Num(ini, "supportAngle") >= 0 ? "true" : "false";
            if (Num(ini, "supportAngle") >= 0) s["support_angle"] = Str(Num(ini, "supportAngle"));
        }
        if (Num(ini, "supportLineDistance") > 0)
            s["support_line_distance"] = s["support_initial_layer_line_distance"] = Str(Num(ini, "supportLineDistance") * Mm);
        if (ini.ContainsKey("supportExtruder") && Num(ini, "supportExtruder") >= 0)
            foreach (string k in new[] { "support_extruder_nr", "support_infill_extruder_nr", "support_extruder_nr_layer_0", "support_roof_extruder_nr", "support_bottom_extruder_nr" })
                s[k] = Str(Num(ini, "supportExtruder"));
        if (ini.ContainsKey("retractionAmount")) s["retraction_enable"] = Num(ini, "retractionAmount") > 0 ? "true" : "false";
        if (ini.ContainsKey("retractionZHop")) s["retraction_hop_enabled"] = Num(ini, "retractionZHop") > 0 ? "true" : "false";
        if (ini.ContainsKey("fanSpeedMax")) s["cool_fan_enabled"] = Num(ini, "fanSpeedMax") > 0 ? "true" : "false";
        if (ini.ContainsKey("wipeTowerSize"))
        {
            s["prime_tower_enable"] = "true";
            s["prime_tower_size"] = Str(Num(ini, "wipeTowerSize") * Mm);
        }
        if (ini.ContainsKey("fixHorrible"))
        {
            int fix = (int)Num(ini, "fixHorrible");
            s["meshfix_union_all"] = (fix & 1) != 0 ? "true" : "false";
            s["meshfix_union_all_remove_holes"] = (fix & 2) != 0 ? "true" : "false";
            s["meshfix_extensive_stitching"] = (fix & 4) != 0 ? "true" : "false";
            s["meshfix_keep_open_polygons"] = (fix & 16) != 0 ? "true" : "false";
        }
        // The old engine knows no adhesion type: a raft is written with its raft keys, a brim as skirt lines
        // at distance 0.
        if (ini.ContainsKey("raftBaseThickness")) s["adhesion_type"] = "raft";
        else if (Num(ini, "skirtLineCount") <= 0) s["adhesion_type"] = "none";
        else s["adhesion_type"] = ini.ContainsKey("skirtDistance") && Num(ini, "skirtDistance") == 0 ? "brim" : "skirt";
        return s;
    }

    /// <summary>The settings of extruder e: filament diameter, nozzle offset and the extruder switch codes.</summary>
    static Dictionary<string, string> PerExtruder(Dictionary<string, string> ini, int e)
    {
        Dictionary<string, string> s = new Dictionary<string, string> { ["extruder_nr"] = e.ToString(inv) };
        if (ini.ContainsKey("filamentDiameter")) s["material_diameter"] = Str(Num(ini, "filamentDiameter") * Mm);
        s["machine_nozzle_offset_x"] = Str(Num(ini, "extruderOffset[" + e + "].X") * Mm);
        s["machine_nozzle_offset_y"] = Str(Num(ini, "extruderOffset[" + e + "].Y") * Mm);
        if (ini.TryGetValue("preSwitchExtruderCode", out string pre)) s["machine_extruder_end_code"] = pre;
        if (ini.TryGetValue("postSwitchExtruderCode", out string post)) s["machine_extruder_start_code"] = post;
        return s;
    }

    static void AddSettings(List<string> line, Dictionary<string, string> settings)
    {
        foreach (KeyValuePair<string, string> kv in settings)
        {
            line.Add("-s");
            line.Add(kv.Key + "=" + kv.Value);
        }
    }

    /// <summary>Quotes an argument for the process's command line.</summary>
    static string Quote(string arg) => "\"" + arg.Replace("\"", "\\\"") + "\"";

    /// <summary>Runs Debian's engine, found in PATH, and writes its progress in the old form. util-linux's setpriv
    /// starts it with a parent-death signal, so that it ends with this program when the part kills it.</summary>
    static int Run(List<string> line)
    {
        string self = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/');
        string engine = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator)
            .Where(d => d.Length > 0 && Path.GetFullPath(d).TrimEnd('/') != self)
            .Select(d => Path.Combine(d, "CuraEngine")).FirstOrDefault(File.Exists) ?? "CuraEngine";
        ProcessStartInfo info = new ProcessStartInfo("setpriv", "--pdeathsig KILL " + string.Join(" ", line.Prepend(engine).Select(Quote)))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using (Process p = Process.Start(info))
        {
            object lockObj = new object();
            p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lockObj) Pass(e.Data, Console.Out); };
            p.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (lockObj) Pass(e.Data, Console.Error); };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            p.WaitForExit();
            Console.Out.Flush();
            return p.ExitCode;
        }
    }

    /// <summary>Writes a line of the engine's output. 4.13 writes "Progress:inset+skin:3:20 \t0.4%"; the old form
    /// has no percentage, and its insets and skins are two stages, here the two halves of inset+skin.</summary>
    static void Pass(string data, TextWriter other)
    {
        string[] w = data.Split('\t')[0].Trim().Split(':');
        if (w.Length < 4 || w[0] != "Progress" || !int.TryParse(w[2], out int n) || !int.TryParse(w[3], out int total) || total <= 0)
        {
            other.WriteLine(data);
            return;
        }
        string stage = w[1];
        if (stage == "inset+skin")
        {
            stage = 2 * n < total ? "inset" : "skin";
            n = 2 * n < total ? 2 * n : 2 * n - total;
        }
        Console.Out.WriteLine("Progress:" + stage + ":" + Math.Min(n, total) + ":" + total);
    }
}
