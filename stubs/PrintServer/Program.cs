// Stand-in of the print server that RepetierServerConnector talks to, written from its callers: one printer, its models, jobs and state kept in memory.
//
//   dotnet bin/PrintServer/PrintServer.dll --port N --apikey KEY --slug SLUG [--name NAME]
//       [--width 200] [--depth 200] [--height 200] [--extruders 1] [--job-seconds 5] [--camera-frames N] [gcode files...]
// --port 0 lets the system choose; the line "listening on http://127.0.0.1:N" tells the port.
// --camera-frames N ends each camera stream after N frames, in the middle of the next one.
//
// WebSocket /socket/?apikey=KEY. Request {"action","data","printer","callback_id"}, answer
// {"callback_id","session","data"}, events {"callback_id":-1,"data":[{"event","printer","data"}]}.
// Events pushed to every socket, after the answer of the request that caused them:
//   modelsChanged          {}  a model was added (upload), removed, moved to a group, or deleted with its group
//   jobsChanged            {}  a job was added (copyModel), removed, started, finished or stopped
//   printerListChanged     {}  the printer's state changed: job started, paused, continued, stopped,
//                              finished, and every half second of progress while printing
//   jobStarted             {"id","name"}  a job began printing
//   jobFinished            {"id","name"}  the running job ended, done or stopped
//   modelGroupListChanged  {}  a group was added or deleted
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

class Model
{
    public int Id, Lines, Layers;
    public string Name, Group = "#", State;
    public long Created;
    public byte[] Code;
    public double[] Usage;
}

class Client
{
    public WebSocket Socket;
    public string Session;
    public SemaphoreSlim SendLock = new SemaphoreSlim(1);
}

static class Program
{
    static string apiKey = "", slug = "printer", name = "Printer", baseUrl = "";
    static double width = 200, depth = 200, height = 200, jobSeconds = 5;
    static int extruders = 1, nextModelId = 1, nextJobId = 1, cameraFrames = -1;
    const double FilamentDiameter = 1.75;
    static readonly object gate = new object();
    static readonly List<Model> models = new List<Model>(), jobs = new List<Model>();
    static readonly List<string> groups = new List<string> { "#" };
    static readonly List<Client> clients = new List<Client>();
    static readonly HashSet<string> sessions = new HashSet<string>();
    static Model running;
    static double elapsed;
    static bool paused;
    static CancellationToken stopping; // open sockets and camera streams end with the server
    // An 8x8 grey JPEG and an 8x8 white PNG: the camera's frames and the render image.
    static readonly byte[] Jpeg = Convert.FromBase64String("/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDABALDA4MChAODQ4SERATGCgaGBYWGDEjJR0oOjM9PDkzODdASFxOQERXRTc4UG1RV19iZ2hnPk1xeXBkeFxlZ2P/wAALCAAIAAgBAREA/8QAFAABAAAAAAAAAAAAAAAAAAAAAf/EABQQAQAAAAAAAAAAAAAAAAAAAAD/2gAIAQEAAD8AH//Z");
    static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAgAAAAIAQAAAADsdIMmAAAADElEQVQI12P4z4ACAT/QB/mI84VSAAAAAElFTkSuQmCC");

    static int Main(string[] args)
    {
        int port = 0;
        var files = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i];
            if (!a.StartsWith("--")) { files.Add(a); continue; }
            if (i + 1 >= args.Length) { Console.Error.WriteLine("missing value for " + a); return 2; }
            string v = args[++i];
            switch (a)
            {
                case "--port": port = int.Parse(v); break;
                case "--apikey": apiKey = v; break;
                case "--slug": slug = v; break;
                case "--name": name = v; break;
                case "--width": width = Num(v); break;
                case "--depth": depth = Num(v); break;
                case "--height": height = Num(v); break;
                case "--extruders": extruders = int.Parse(v); break;
                case "--job-seconds": jobSeconds = Num(v); break;
                case "--camera-frames": cameraFrames = int.Parse(v); break;
                default: Console.Error.WriteLine("unknown option " + a); return 2;
            }
        }
        foreach (string f in files)
            AddModel(Path.GetFileNameWithoutExtension(f), File.ReadAllBytes(f));

        var builder = WebApplication.CreateBuilder();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port));
        var app = builder.Build();
        stopping = app.Lifetime.ApplicationStopping;
        app.UseWebSockets();
        app.Map("/socket", Socket);
        app.MapGet("/printer/model/{slug}", Download);
        app.MapPost("/printer/model/{slug}", Upload);
        app.MapGet("/printer/cammjpg/{slug}", Webcam);
        app.MapGet("/dyn/render_image", (HttpContext ctx) => { ctx.Response.ContentType = "image/png"; return ctx.Response.Body.WriteAsync(Png).AsTask(); });
        app.Start();
        baseUrl = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        using var timer = new Timer(_ => Tick(), null, 500, 500);
        Console.WriteLine("listening on " + baseUrl);
        Console.Out.Flush();
        app.WaitForShutdown();
        return 0;
    }

    static CancellationToken Until(HttpContext ctx) => CancellationTokenSource.CreateLinkedTokenSource(ctx.RequestAborted, stopping).Token;
    static long Now() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    static double Num(string s) => double.Parse(s, CultureInfo.InvariantCulture);

    // ---- models and their G-code ----

    static Model AddModel(string modelName, byte[] code)
    {
        var m = new Model { Name = modelName, Code = code, State = "stored", Created = Now() };
        Analyse(m);
        lock (gate) { m.Id = nextModelId++; models.Add(m); }
        return m;
    }

    // Lines of the file, layers as the count of rises of Z, filament per extruder (T<n>) from the
    // E values: absolute (M82, G90) or relative (M83, G91), G92 resets; only forward motion
    // past the furthest point counts, so a retraction and its prime count once.
    static void Analyse(Model m)
    {
        string[] lines = Encoding.UTF8.GetString(m.Code).Split('\n');
        m.Lines = lines.Length - (lines[^1].Trim().Length == 0 ? 1 : 0);
        var pos = new double[16]; var far = new double[16]; var use = new double[16];
        int tool = 0, used = 0;
        bool relative = false;
        double topZ = double.NegativeInfinity;
        foreach (string raw in lines)
        {
            string[] w = raw.Split(';')[0].Trim().ToUpperInvariant().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) continue;
            string cmd = w[0];
            if (cmd[0] == 'T' && int.TryParse(cmd.AsSpan(1), out int t) && t >= 0 && t < 16) { tool = t; used = Math.Max(used, t); }
            else if (cmd == "M82" || cmd == "G90") relative = false;
            else if (cmd == "M83" || cmd == "G91") relative = true;
            foreach (string word in w.Skip(1))
            {
                if (!double.TryParse(word.AsSpan(1), NumberStyles.Float, CultureInfo.InvariantCulture, out double v)) continue;
                if (cmd == "G92" && word[0] == 'E') pos[tool] = far[tool] = v;
                if (cmd != "G0" && cmd != "G1") continue;
                if (word[0] == 'E')
                {
                    pos[tool] = relative ? pos[tool] + v : v;
                    if (pos[tool] > far[tool]) { use[tool] += pos[tool] - far[tool]; far[tool] = pos[tool]; }
                }
                else if (word[0] == 'Z' && v > topZ + 1e-6)
                {
                    if (v > 0) m.Layers++;
                    topZ = v;
                }
            }
        }
        m.Usage = use.Take(Math.Max(extruders, used + 1)).ToArray();
    }

    static object ModelJson(Model m)
    {
        double area = Math.PI * FilamentDiameter * FilamentDiameter / 4;
        return new
        {
            id = m.Id, name = m.Name, group = m.Group, state = m.State, created = m.Created, analysed = 1,
            length = m.Code.LongLength, lines = m.Lines, layer = m.Layers,
            filamentTotal = Math.Round(m.Usage.Sum(), 3), volumeTotal = Math.Round(m.Usage.Sum() * area, 3),
            extruderUsage = m.Usage.Select(u => Math.Round(u, 3)), volumeUsage = m.Usage.Select(u => Math.Round(u * area, 3)),
            printTime = 0, printed = 0, slicer = "", volumetric = 0,
        };
    }

    // ---- WebSocket ----

    record Ev(string @event, string printer, object data);

    static async Task Socket(HttpContext ctx)
    {
        if (!ctx.WebSockets.IsWebSocketRequest) { ctx.Response.StatusCode = 400; return; }
        if (ctx.Request.Query["apikey"] != apiKey) { ctx.Response.StatusCode = 401; return; }
        var c = new Client { Socket = await ctx.WebSockets.AcceptWebSocketAsync(), Session = Guid.NewGuid().ToString("N")[..16] };
        lock (gate) { clients.Add(c); sessions.Add(c.Session); }
        var until = Until(ctx);
        var buffer = new byte[65536];
        var message = new MemoryStream();
        try
        {
            while (c.Socket.State == WebSocketState.Open)
            {
                var r = await c.Socket.ReceiveAsync(buffer, until);
                if (r.MessageType == WebSocketMessageType.Close) break;
                message.Write(buffer, 0, r.Count);
                if (!r.EndOfMessage) continue;
                JsonNode req = JsonNode.Parse(message.ToArray());
                message.SetLength(0);
                var events = new List<Ev>();
                object answer;
                try { lock (gate) answer = Handle((string)req["action"], req["data"] as JsonObject ?? new JsonObject(), events); }
                catch (Exception e) when (e is InvalidOperationException || e is FormatException) { answer = Fail(e.Message); }
                await Send(c, JsonSerializer.Serialize(new { callback_id = req["callback_id"], session = c.Session, data = answer }));
                await Push(events);
            }
            await c.Socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
        }
        catch (Exception) { } // a broken connection or message drops the client
        finally { lock (gate) clients.Remove(c); }
    }

    static async Task Send(Client c, string text)
    {
        await c.SendLock.WaitAsync();
        try { await c.Socket.SendAsync(Encoding.UTF8.GetBytes(text), WebSocketMessageType.Text, true, CancellationToken.None); }
        catch (Exception e) when (e is WebSocketException || e is ObjectDisposedException) { }
        finally { c.SendLock.Release(); }
    }

    static async Task Push(List<Ev> events)
    {
        if (events.Count == 0) return;
        string text = JsonSerializer.Serialize(new { callback_id = -1, data = events });
        Client[] all;
        lock (gate) all = clients.ToArray();
        foreach (var c in all) await Send(c, text);
    }

    // One event of a name without data per batch is enough to make a client list again.
    static void Event(List<Ev> events, string ev, object data = null)
    {
        if (data == null && events.Any(e => e.@event == ev)) return;
        events.Add(new Ev(ev, slug, data ?? new { }));
    }

    static readonly object Ok = new { ok = true };
    static object Fail(string error) => new { ok = false, error };
    static int Id(JsonObject d) => d["id"] is JsonValue v && v.TryGetValue(out string s) ? int.Parse(s) : (int?)d["id"] ?? -1;

    // Runs under the gate; adds the events the change causes to events.
    static object Handle(string action, JsonObject d, List<Ev> events)
    {
        switch (action)
        {
            case "listPrinter":
                bool idle = running == null;
                return new[] { new
                {
                    slug, name, online = 1, active = true, job = idle ? "none" : running.Name, done = idle ? 0 : Math.Round(Done(), 2),
                    paused = !idle && paused, printTime = idle ? 0 : jobSeconds, printedTimeComp = idle ? 0 : elapsed,
                } };
            case "listModels": return new { data = models.Select(ModelJson) };
            case "listJobs": return new { data = jobs.Select(ModelJson) };
            case "removeModel":
                if (models.RemoveAll(m => m.Id == Id(d)) == 0) return Fail("no such model");
                Event(events, "modelsChanged");
                return Ok;
            case "removeJob":
                if (running != null && running.Id == Id(d)) return Fail("job is printing, stop it first");
                if (jobs.RemoveAll(m => m.Id == Id(d)) == 0) return Fail("no such job");
                Event(events, "jobsChanged");
                return Ok;
            case "copyModel":
                {
                    Model src = models.FirstOrDefault(m => m.Id == Id(d));
                    if (src == null) return Fail("no such model");
                    var job = new Model { Id = nextJobId++, Name = src.Name, Group = src.Group, State = "waiting", Created = Now(), Code = src.Code, Lines = src.Lines, Layers = src.Layers, Usage = src.Usage };
                    jobs.Add(job);
                    Event(events, "jobsChanged");
                    if (running == null) Start(job, events);
                    return new { ok = true, id = job.Id };
                }
            case "startJob":
                {
                    Model job = jobs.FirstOrDefault(m => m.Id == Id(d));
                    if (job == null) return Fail("no such job");
                    if (running != null) return Fail("printer is busy");
                    Start(job, events);
                    return Ok;
                }
            case "stopJob":
                if (running == null) return Fail("no job running");
                Finish(events);
                return Ok;
            case "continueJob":
                if (running == null || !paused) return Fail("not paused");
                paused = false;
                Event(events, "printerListChanged");
                return Ok;
            case "send":
                // Only "@pause" has an effect here, and only while a job runs unpaused. Every
                // other command is answered ok and dropped, whereas a real print server sends it
                // on to the printer.
                if ((string)d["cmd"] == "@pause" && running != null && !paused)
                {
                    paused = true;
                    Event(events, "printerListChanged");
                }
                return Ok;
            case "updateAvailable":
                // The answer is fixed: version 1.0.0, no update available, and no download link.
                return new { currentVersion = "1.0.0", downloadUrl = "", features = 0, free = true, licensed = false, updateAvailable = false };
            case "getPrinterConfig": return Config();
            case "stateList":
                {
                    bool on = running != null;
                    // Temperatures here are fixed rather than read from heaters: while a job runs,
                    // each extruder reads and is set to 200 with output 128, and the bed reads and
                    // is set to 60 with output 64; when idle, everything reads 20 and is set to 0.
                    object Temp(int set, int output) => new { output = on ? output : 0, tempRead = on ? set : 20, tempSet = on ? set : 0 };
                    var state = new { extruder = Enumerable.Range(0, extruders).Select(_ => Temp(200, 128)), heatedBeds = new[] { Temp(60, 64) } };
                    return new Dictionary<string, object> { [slug] = state };
                }
            case "listModelGroups": return new { ok = true, groupNames = groups };
            case "addModelGroup":
                {
                    string g = (string)d["groupName"];
                    if (string.IsNullOrEmpty(g) || g == "*" || groups.Contains(g)) return Fail("invalid or existing group");
                    groups.Add(g);
                    Event(events, "modelGroupListChanged");
                    return Ok;
                }
            case "delModelGroup":
                {
                    string g = (string)d["groupName"];
                    if (g == "#" || !groups.Remove(g)) return Fail("no such group");
                    if (d["delFiles"]?.GetValueKind() == JsonValueKind.True) models.RemoveAll(m => m.Group == g);
                    foreach (var m in models.Where(m => m.Group == g)) m.Group = "#";
                    Event(events, "modelGroupListChanged");
                    Event(events, "modelsChanged");
                    return Ok;
                }
            case "moveModelFileToGroup":
                {
                    Model m = models.FirstOrDefault(x => x.Id == Id(d));
                    string g = (string)d["groupName"];
                    if (m == null || !groups.Contains(g)) return Fail("no such model or group");
                    m.Group = g;
                    Event(events, "modelsChanged");
                    return Ok;
                }
            default: return new { };
        }
    }

    static object Config() => new
    {
        general = new { name, slug, heatedBed = true, softwarePower = false, eepromType = "none", fan = true, defaultVolumetric = false },
        heatedBed = new { maxTemp = 120 },
        shape = new { basicShape = new { shape = "rectangle", xMin = 0, xMax = width, yMin = 0, yMax = depth } },
        movement = new { xMin = 0, xMax = width, yMin = 0, yMax = depth, zMin = 0, zMax = height, xHome = 0, yHome = 0, zHome = 0, maxXYSpeed = 200, maxZSpeed = 5 },
        extruders = Enumerable.Range(0, extruders).Select(_ => new
        {
            offsetX = 0, offsetY = 0, filamentDiameter = FilamentDiameter, maxTemp = 260, maxSpeed = 30, extrudeSpeed = 5, retractSpeed = 40,
        }),
        webcam = new { method = 2, dynamicUrl = baseUrl + "/printer/cammjpg/" + slug, staticUrl = "", orientation = 0 },
    };

    // ---- printing ----

    static double Done() => Math.Min(100, elapsed / jobSeconds * 100);

    static void Start(Model job, List<Ev> events)
    {
        running = job; job.State = "running"; elapsed = 0; paused = false;
        Event(events, "jobStarted", new { id = job.Id, name = job.Name });
        Event(events, "jobsChanged");
        Event(events, "printerListChanged");
    }

    static void Finish(List<Ev> events)
    {
        jobs.Remove(running);
        Event(events, "jobFinished", new { id = running.Id, name = running.Name });
        Event(events, "jobsChanged");
        Event(events, "printerListChanged");
        running = null; paused = false; elapsed = 0;
    }

    static void Tick()
    {
        var events = new List<Ev>();
        lock (gate)
        {
            if (running == null || paused) return;
            // Progress counts time only, and the G-code is never executed. Each half-second tick
            // adds 0.5 to elapsed, so with --job-seconds 5 Done reaches 100 on the tenth tick and
            // Finish ends the job.
            elapsed += 0.5;
            if (Done() >= 100) Finish(events); else Event(events, "printerListChanged");
        }
        Push(events).Wait();
    }

    // ---- HTTP ----

    static bool Allowed(HttpContext ctx) =>
        (string)ctx.Request.RouteValues["slug"] == slug && ctx.Request.Headers["x-api-key"] == apiKey;

    static async Task Download(HttpContext ctx)
    {
        if (!Allowed(ctx)) { ctx.Response.StatusCode = 401; return; }
        Model m;
        lock (gate) m = models.FirstOrDefault(x => ctx.Request.Query["a"] == "download" && x.Id.ToString() == ctx.Request.Query["id"]);
        if (m == null) { ctx.Response.StatusCode = 404; return; }
        ctx.Response.ContentType = "text/plain";
        await ctx.Response.Body.WriteAsync(m.Code);
    }

    // Multipart form: the file in the field "filename", the model's name in the field "name"
    // (without it, the file's name less its extension).
    static async Task Upload(HttpContext ctx)
    {
        if (!Allowed(ctx)) { ctx.Response.StatusCode = 401; return; }
        if (ctx.Request.Query["a"] != "upload" || !ctx.Request.HasFormContentType) { ctx.Response.StatusCode = 400; return; }
        var form = await ctx.Request.ReadFormAsync();
        var file = form.Files["filename"] ?? form.Files.FirstOrDefault();
        if (file == null) { ctx.Response.StatusCode = 400; return; }
        var data = new MemoryStream();
        await file.CopyToAsync(data);
        string modelName = form["name"].FirstOrDefault() ?? Path.GetFileNameWithoutExtension(file.FileName);
        Model m = AddModel(modelName, data.ToArray());
        var events = new List<Ev>();
        Event(events, "modelsChanged");
        await ctx.Response.WriteAsJsonAsync(new { ok = true, id = m.Id });
        await Push(events);
    }

    // A camera never ends its stream (unless --camera-frames says so): a blank frame ten times a
    // second until the client leaves.
    static async Task Webcam(HttpContext ctx)
    {
        bool known;
        lock (gate) known = sessions.Contains((string)ctx.Request.Query["sess"]) || ctx.Request.Query["apikey"] == apiKey;
        if ((string)ctx.Request.RouteValues["slug"] != slug || !known) { ctx.Response.StatusCode = 401; return; }
        ctx.Response.ContentType = "multipart/x-mixed-replace; boundary=frame";
        var until = Until(ctx);
        byte[] head = Encoding.ASCII.GetBytes("--frame\r\nContent-Type: image/jpeg\r\nContent-Length: " + Jpeg.Length + "\r\n\r\n");
        try
        {
            for (int n = 0; !until.IsCancellationRequested; n++)
            {
                await ctx.Response.Body.WriteAsync(head, until);
                if (n == cameraFrames) { await ctx.Response.Body.WriteAsync(Jpeg.AsMemory(0, Jpeg.Length / 2), until); return; }
                await ctx.Response.Body.WriteAsync(Jpeg, until);
                await ctx.Response.Body.WriteAsync(Encoding.ASCII.GetBytes("\r\n"), until);
                await ctx.Response.Body.FlushAsync(until);
                await Task.Delay(100, until);
            }
        }
        catch (OperationCanceledException) { }
    }
}
