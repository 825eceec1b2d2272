/*
 * Connects the host to one printer of a print server and keeps a local copy of what the server
 * reports. Connect starts a reader thread that opens the WebSocket, starts a sender thread to
 * drain the outgoing queue, and posts each complete message to the host window through OnWindow.
 * There, Received routes an answer to its request through the pending map by callback id, while
 * callback id -1 carries events that trigger fresh list requests. Every handler compares its
 * socket with the current one, so a dropped socket's late messages are ignored. Uploads run over
 * HTTP on a pool thread and hand only the copy request back to the window thread.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RepetierHostExtender.basic;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RepetierServerConnector
{
    /// <summary>
    /// The connection to a print server for the printer with the slug: requests and events over
    /// its WebSocket API, model transfers over HTTP. The socket is read and written on threads of
    /// its own; answers, events and a lost connection are handled on the host window's thread,
    /// which is the only one that touches the fields below.
    /// </summary>
    public class ServerConnector : PrinterConnectorBase
    {
        /// <summary>
        /// These defaults match LoadSettings' fallbacks; the constructor overwrites all four from
        /// the active printer's registry folder.
        /// </summary>
        public string Host = "127.0.0.1";
        public int Port = 8080;
        public string ApiKey = "";
        public string Slug = "";
        /// <summary>The session the server named in its last answer; the webcam stream needs it.</summary>
        public string Session = "";
        /// <summary>
        /// Null until a listPrinter answer holds an element with Slug, and again after Drop;
        /// PrinterAccessible and IsJobRunning read null as not accessible and idle.
        /// </summary>
        public RSStatus actStatus;
        public RSVersion Version = new RSVersion();
        public RSPrinterConfig actPrinterConfig;
        /// <summary>
        /// Both lists are replaced by new ones on each answer and on Drop rather than cleared, so a
        /// caller holding an old list keeps its contents.
        /// </summary>
        public List<RSModelData> storedFiles = new List<RSModelData>();
        public List<RSModelData> waitingFiles = new List<RSModelData>();
        /// <summary>"*" (all) and the server's groups: the filter of the stored list.</summary>
        public readonly BindingList<RSGCodeGroup> Groups = new BindingList<RSGCodeGroup>();
        /// <summary>The server's groups, where a model can be moved to: a new list on each change, so the
        /// combo showing the last one keeps its selection until it is given the new one.</summary>
        public List<RSGCodeGroup> AssignableGroups { get; private set; } = new List<RSGCodeGroup>();
        /// <summary>The temperatures of the last stateList answer.</summary>
        public List<RSStateTemp> extruderTemps = new List<RSStateTemp>();
        public List<RSStateTemp> bedTemps = new List<RSStateTemp>();
        /// <summary>
        /// The one "*" entry, kept across SetGroups so bindings showing it keep the same object; it
        /// is also the fallback active group.
        /// </summary>
        private readonly RSGCodeGroup allGroups = new RSGCodeGroup("*");
        private RSGCodeGroup activeGroup;
        public event EventHandler ActiveGroupChanged;
        private ServerPrint printTab;
        private ClientWebSocket socket;
        /// <summary>
        /// Each queue belongs to one socket and is drained by that socket's SendLoop; Drop
        /// completes it, which ends that loop.
        /// </summary>
        private BlockingCollection<string> outgoing;
        private bool connected;
        /// <summary>
        /// Starts at 1 because the server marks event batches with callback id -1, so no request id
        /// can collide with it.
        /// </summary>
        private int nextCallbackId = 1;
        /// <summary>The action of each request whose answer is still to come, by callback id.</summary>
        private readonly Dictionary<int, string> pending = new Dictionary<int, string>();

        public ServerConnector()
        {
            Groups.Add(allGroups);
            Groups.Add(new RSGCodeGroup("#"));
            // Groups[1] is the "#" default group, so before the server's list arrives a model can
            // only be moved there.
            AssignableGroups.Add(Groups[1]);
            activeGroup = allGroups;
            LoadSettings();
        }

        public override string Name => "Print server";
        public override bool ServerConnection => true;
        /// <summary>The server queues jobs, so its printer takes one whenever it is online.</summary>
        public override bool PrinterAccessible => connected && actStatus != null && actStatus.online == 1;
        public override Control SettingsControl => RepetierServerConnector.RSConnector;
        public bool CanDelete => connected;
        public bool CanPrint => connected;

        public RSGCodeGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                // Null is ignored, so activeGroup is never null; SetGroups reads its id without a
                // check.
                if (value == null || value == activeGroup) return;
                activeGroup = value;
                ActiveGroupChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SetPrintTab(ServerPrint tab)
        {
            printTab = tab;
        }

        public string BaseHTTP()
        {
            return "http://" + Host + ":" + Port;
        }

        #region Settings
        /// <summary>
        /// Looked up on each use, so after a printer change the settings come from the newly active
        /// printer.
        /// </summary>
        private IRegMemoryFolder Settings => Trans.host.ActivePrinter.Registry.GetSubfolder("printServer");

        /// <summary>Reads the active printer's server settings.</summary>
        public void LoadSettings()
        {
            IRegMemoryFolder f = Settings;
            Host = f.GetString("host", "127.0.0.1");
            Port = f.GetInt("port", 8080);
            ApiKey = f.GetString("apikey", "");
            Slug = f.GetString("slug", "");
        }

        public void SaveSettings()
        {
            IRegMemoryFolder f = Settings;
            f.SetString("host", Host);
            f.SetInt("port", Port);
            f.SetString("apikey", ApiKey);
            f.SetString("slug", Slug);
        }
        #endregion

        #region Connection
        public override bool IsConnected()
        {
            return connected;
        }

        /// <summary>
        /// Starts connecting and returns at once; the connection change tells whether it worked.
        /// </summary>
        public override bool Connect()
        {
            // The socket exists from here until Drop, also while still connecting, so a second
            // call starts no second thread.
            if (socket != null) return true;
            // Socket and queue go to the thread as locals, so it keeps its own pair even after
            // Drop and a later Connect set new fields.
            ClientWebSocket s = socket = new ClientWebSocket();
            BlockingCollection<string> queue = outgoing = new BlockingCollection<string>();
            Uri uri = new Uri("ws://" + Host + ":" + Port + "/socket/?apikey=" + Uri.EscapeDataString(ApiKey));
            new Thread(() => Run(s, queue, uri)) { IsBackground = true, Name = "Print server" }.Start();
            return true;
        }

        public override void Disconnect()
        {
            ClientWebSocket s = socket;
            // Drop runs before Abort so socket no longer equals s; the Closed call the aborted
            // read loop then posts is ignored, and only this disconnect message is fired.
            if (s == null) return;
            Drop();
            s.Abort();
            FireConnectionChanged(Trans.T("L_SERVER_DISCONNECTED"));
        }

        /// <summary>Connects, then reads until the socket closes or fails.</summary>
        private void Run(ClientWebSocket s, BlockingCollection<string> queue, Uri uri)
        {
            try
            {
                // Wait and Result wrap failures in AggregateException; the catch unwraps them with
                // GetBaseException for the log.
                s.ConnectAsync(uri, CancellationToken.None).Wait();
                OnWindow(() => Opened(s));
                // Requests queued while connecting, including those Opened sends, wait in the
                // queue until this thread drains them.
                new Thread(() => SendLoop(s, queue)) { IsBackground = true, Name = "Print server send" }.Start();
                // A message may span several receives and is gathered until EndOfMessage; e.g.
                // 102400 bytes arrive as 65536 and then 36864.
                byte[] buffer = new byte[65536];
                MemoryStream message = new MemoryStream();
                while (true)
                {
                    WebSocketReceiveResult r = s.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).Result;
                    // Turning a close frame into an exception sends it down the same Closed path
                    // as a network failure.
                    if (r.MessageType == WebSocketMessageType.Close)
                        throw new IOException("closed by the server");
                    message.Write(buffer, 0, r.Count);
                    if (!r.EndOfMessage) continue;
                    string text = Encoding.UTF8.GetString(message.ToArray());
                    // The stream is reused for the next message; text was already copied out for
                    // the posted handler.
                    message.SetLength(0);
                    OnWindow(() => Received(s, text));
                }
            }
            catch (Exception ex)
            {
                OnWindow(() => Closed(s, ex.GetBaseException().Message));
            }
        }

        private static void SendLoop(ClientWebSocket s, BlockingCollection<string> queue)
        {
            try
            {
                // Blocks until a message is added or the queue is completed and empty; sends go
                // one at a time, each awaited, since a ClientWebSocket allows only one pending
                // send.
                foreach (string m in queue.GetConsumingEnumerable())
                    s.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(m)), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
            }
            catch (Exception) { } // the read loop reports the broken socket
        }

        /// <summary>Queues the action on the host window's thread; a closed window takes none.</summary>
        private static void OnWindow(Action a)
        {
            Form w = Trans.host.HostWindow;
            try
            {
                // BeginInvoke on a window whose handle is gone throws InvalidOperationException;
                // the catch drops the action, so messages arriving while the host closes are lost.
                if (!w.IsDisposed) w.BeginInvoke(a);
            }
            catch (InvalidOperationException) { }
        }

        private void Opened(ClientWebSocket s)
        {
            // A message posted for a socket that Drop has already replaced or cleared is ignored.
            if (s != socket) return;
            connected = true;
            FireConnectionChanged(Trans.T("L_CONNECTED") + " " + BaseHTTP());
            // The answers arrive in any order; each is matched to its action by callback id, so
            // nothing here depends on which comes first.
            SendRequest("updateAvailable", new JObject());
            SendRequest("listPrinter", new JObject());
            SendRequest("listModels", new JObject());
            SendRequest("listJobs", new JObject());
            SendRequest("listModelGroups", new JObject());
            SendRequest("getPrinterConfig", new JObject());
            SendRequest("stateList", new JObject());
            printTab?.UpdateStatus();
        }

        /// <summary>A failed connect or a lost connection; a closed one (Disconnect) is no longer current.</summary>
        private void Closed(ClientWebSocket s, string reason)
        {
            if (s != socket) return;
            // Read before Drop clears it: it decides between "lost" (was open) and "failed" (never
            // opened).
            bool was = connected;
            Drop();
            RLog.error("Print server " + BaseHTTP() + ": " + reason);
            FireConnectionChanged(Trans.T(was ? "L_CONNECTION_LOST" : "L_CONNECTION_FAILED"));
        }

        /// <summary>Forgets the socket and everything the server told.</summary>
        private void Drop()
        {
            socket = null;
            // Ends SendLoop for this socket; later SendRequest calls are refused because socket is
            // now null.
            outgoing.CompleteAdding();
            connected = false;
            pending.Clear();
            actStatus = null;
            // New lists rather than Clear, in line with the answers, so holders of the old lists
            // are unaffected.
            storedFiles = new List<RSModelData>();
            waitingFiles = new List<RSModelData>();
            RSModelData.ClearMaps();
            // Closes both webcam views, the one inside the settings control and the separate
            // window.
            RepetierServerConnector.RSConnector?.inlineWebcam.CloseWebcam();
            RSWebcam.HideCamera();
            if (printTab == null) return;
            printTab.ShowDetailsFor(null);
            printTab.UpdateStored();
            printTab.UpdateWaiting();
            printTab.UpdateStatus();
        }
        #endregion

        #region Requests, answers and events
        /// <summary>Sends a request for the printer; its answer is handled by action when it comes.</summary>
        public void SendRequest(string action, JObject data)
        {
            // Without a socket the request is dropped silently and no id is used.
            if (socket == null) return;
            // The answer carries only the id, so pending records which action it belongs to; on a
            // first connection Opened's seven requests take ids 1 to 7, and callback_id 7 is
            // handled as stateList.
            int id = nextCallbackId++;
            pending[id] = action;
            JObject o = new JObject();
            o["action"] = action;
            o["data"] = data;
            // Every request names the printer by Slug; answers and events for other slugs are
            // filtered later.
            o["printer"] = Slug;
            o["callback_id"] = id;
            outgoing.Add(o.ToString(Formatting.None));
        }

        private void Received(ClientWebSocket s, string text)
        {
            if (s != socket) return;
            JObject msg = JObject.Parse(text);
            // Any message with a session, answer or event batch, updates Session.
            if (msg["session"] != null) Session = (string)msg["session"];
            int id = (int)msg["callback_id"];
            if (id == -1)
            {
                foreach (JObject ev in (JArray)msg["data"])
                    HandleEvent(ev);
            }
            else if (pending.TryGetValue(id, out string action))
            {
                pending.Remove(id);
                HandleAnswer(action, msg["data"]);
            }
        }

        private void HandleAnswer(string action, JToken data)
        {
            JObject o = data as JObject;
            // Only an object with ok false counts as a failure; arrays, like the listPrinter
            // answer, and objects without ok go on to the switch.
            if (o != null && o["ok"] != null && !(bool)o["ok"])
            {
                RLog.error("Print server, " + action + ": " + (string)o["error"]);
                return;
            }
            switch (action)
            {
                case "updateAvailable":
                    Version.ParseJSON(o);
                    break;
                case "listPrinter":
                    // Reset first so a server that no longer lists Slug leaves no stale status; if
                    // several elements match, the last one wins.
                    actStatus = null;
                    foreach (JObject p in (JArray)data)
                    {
                        if ((string)p["slug"] != Slug) continue;
                        actStatus = new RSStatus();
                        actStatus.ParseJSON(p);
                    }
                    if (actStatus == null)
                        RLog.error("Print server has no printer " + Slug);
                    if (printTab == null) break;
                    // With a status the tab shows the print; without one it refreshes its general
                    // status instead.
                    if (actStatus != null) printTab.UpdatePrint(actStatus);
                    else printTab.UpdateStatus();
                    break;
                case "listModels":
                    // Each entry goes through RSModelData.UpdateOrCreateStored and the results
                    // replace the whole list.
                    storedFiles = ((JArray)o["data"]).Select(m => RSModelData.UpdateOrCreateStored((JObject)m)).ToList();
                    printTab?.UpdateStored();
                    break;
                case "listJobs":
                    waitingFiles = ((JArray)o["data"]).Select(m => RSModelData.UpdateOrCreateWaiting((JObject)m)).ToList();
                    printTab?.UpdateWaiting();
                    break;
                case "listModelGroups":
                    SetGroups(((JArray)o["groupNames"]).Select(g => (string)g));
                    break;
                case "getPrinterConfig":
                    actPrinterConfig = new RSPrinterConfig(o);
                    // The server's configuration is written into the active printer's settings on
                    // each answer.
                    actPrinterConfig.SaveToPrinter(Trans.host.ActivePrinter);
                    break;
                case "stateList":
                    // The answer holds the states of all printers keyed by slug; one without Slug
                    // leaves the last temperatures in place.
                    JObject state = o[Slug] as JObject;
                    if (state == null) break;
                    extruderTemps = Temps(state["extruder"]);
                    bedTemps = Temps(state["heatedBeds"]);
                    break;
            }
        }

        /// <summary>Each change the server tells makes the list it concerns be read again.</summary>
        private void HandleEvent(JObject ev)
        {
            string printer = (string)ev["printer"];
            // An event with no printer concerns all printers; one naming another printer is
            // skipped.
            if (!string.IsNullOrEmpty(printer) && printer != Slug) return;
            // Data may be missing; the ?. in the job cases then logs the message without a name.
            JObject data = ev["data"] as JObject;
            switch ((string)ev["event"])
            {
                case "modelsChanged":
                    SendRequest("listModels", new JObject());
                    break;
                case "jobsChanged":
                    SendRequest("listJobs", new JObject());
                    break;
                case "printerListChanged":
                    SendRequest("listPrinter", new JObject());
                    SendRequest("stateList", new JObject());
                    break;
                case "modelGroupListChanged":
                    SendRequest("listModelGroups", new JObject());
                    break;
                case "jobStarted":
                    RLog.info(Trans.T("L_JOB_STARTED") + " " + (string)data?["name"]);
                    break;
                case "jobFinished":
                    RLog.info(Trans.T("L_JOB_FINISHED") + " " + (string)data?["name"]);
                    break;
            }
        }

        private static List<RSStateTemp> Temps(JToken list)
        {
            List<RSStateTemp> temps = new List<RSStateTemp>();
            // Each array element becomes one RSStateTemp, in the server's order.
            foreach (JObject t in (JArray)list)
            {
                RSStateTemp temp = new RSStateTemp();
                temp.ParseJSON(t);
                temps.Add(temp);
            }
            return temps;
        }
        #endregion

        #region Groups
        /// <summary>
        /// Takes the server's group names; the active group stays unless it is gone, then all
        /// groups are shown.
        /// </summary>
        private void SetGroups(IEnumerable<string> names)
        {
            // Saved before the lists are rebuilt, since the active group is found again by id, not
            // by object.
            string active = activeGroup.id;
            // Known groups are reused by id so bound combos keep the same objects; e.g. names "#"
            // and "Parts" with "#" known give the old "#" and a new "Parts".
            List<RSGCodeGroup> groups = names.Select(n => AssignableGroups.FirstOrDefault(g => g.id == n) ?? new RSGCodeGroup(n)).ToList();
            AssignableGroups = groups;
            // Events are held while the list is rebuilt, and a single reset afterwards tells bound
            // controls of the whole change at once.
            Groups.RaiseListChangedEvents = false;
            Groups.Clear();
            Groups.Add(allGroups);
            foreach (RSGCodeGroup g in groups) Groups.Add(g);
            Groups.RaiseListChangedEvents = true;
            Groups.ResetBindings();
            // Goes through the property, so ActiveGroupChanged fires only when the group object
            // actually differs.
            ActiveGroup = Groups.FirstOrDefault(g => g.id == active) ?? allGroups;
            printTab?.UpdateStored();
        }

        public void AddModelGroup(string name)
        {
            JObject o = new JObject();
            o["groupName"] = name;
            SendRequest("addModelGroup", o);
        }

        public void MoveModelGroup(int id, string group)
        {
            JObject o = new JObject();
            o["id"] = id;
            o["groupName"] = group;
            SendRequest("moveModelFileToGroup", o);
        }
        #endregion

        #region Jobs
        public override bool IsJobRunning()
        {
            return actStatus != null && actStatus.isPrinting;
        }

        /// <summary>Sends a command to the printer through the server.</summary>
        public override void injectManualCommand(string command)
        {
            JObject o = new JObject();
            o["cmd"] = command;
            SendRequest("send", o);
        }

        /// <summary>Stores the editor's G-code on the server and queues it for printing.</summary>
        public override void RunJob()
        {
            Upload(true);
        }

        public override void UploadCurrentGCode()
        {
            Upload(false);
        }

        /// <summary>
        /// Uploads the editor's G-code as a model named after the editor's save name, in the
        /// background; to print it, the new model is then copied to the job queue.
        /// </summary>
        private void Upload(bool print)
        {
            // When not connected nothing is uploaded and nothing is logged.
            if (!connected) return;
            IGCodeEditor editor = Trans.host.GCodeEditor;
            // PreferredSaveName may be null; e.g. "C:\parts\gear.gcode" gives "gear", while null
            // gives an empty name and so "job".
            string name = Path.GetFileNameWithoutExtension(editor.PreferredSaveName ?? "");
            if (name.Length == 0) name = "job";
            // Content, URL and key are read on the window thread before the task starts, so the
            // task uses these copies only.
            byte[] code = Encoding.UTF8.GetBytes(editor.getContent());
            string url = BaseHTTP() + "/printer/model/" + Slug + "?a=upload";
            string key = ApiKey;
            Task.Run(() =>
            {
                using (HttpClient client = new HttpClient())
                using (MultipartFormDataContent form = new MultipartFormDataContent())
                {
                    client.DefaultRequestHeaders.Add("x-api-key", key);
                    form.Add(new ByteArrayContent(code), "filename", name + ".gcode");
                    form.Add(new StringContent(name), "name");
                    HttpResponseMessage r = client.PostAsync(url, form).Result;
                    // A non-success status throws; the fault continuation below logs it, as it
                    // does a failed parse or a missing id.
                    r.EnsureSuccessStatusCode();
                    JObject answer = JObject.Parse(r.Content.ReadAsStringAsync().Result);
                    RLog.info(Trans.T("L_UPLOADED_TO_SERVER") + " " + name);
                    if (!print) return;
                    JObject o = new JObject();
                    o["id"] = (int)answer["id"];
                    // SendRequest touches socket and pending, so it runs on the window thread; if
                    // the connection dropped meanwhile, the copy is silently skipped.
                    OnWindow(() => SendRequest("copyModel", o));
                }
            }).ContinueWith(t => RLog.error("Upload to print server: " + t.Exception.GetBaseException().Message), TaskContinuationOptions.OnlyOnFaulted);
        }
        #endregion
    }
}
