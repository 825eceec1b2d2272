// Stand-in of the host program's main window: it loads the plug-ins, holds the active printer, the connection,
// the toolstrip, the tabs and the log, and implements the plugin API's IHost.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RepetierHostExtender.basic;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;

namespace RepetierHost.model
{
    public class ThreeDSettings : I3DSettings
    {
        public bool ShowBed { get; set; } = true;
        /// <summary>
        /// Both colours are fixed here, and only ShowTravelMoves is read from and stored in the
        /// registry; Repetier-Host lets the user set these colours in its 3D settings.
        /// </summary>
        public Color PrinterBase { get; set; } = Color.FromArgb(168, 168, 255);
        public Color PrinterFrame { get; set; } = Color.Black;
        public bool ShowTravelMoves { get; set; } = RegMemoryFolder.Root.Sub("3D").GetBool("showTravelMoves", false);

        /// <summary>Stores the settings in the host's registry.</summary>
        public void FormToRegistry() => RegMemoryFolder.Root.Sub("3D").SetBool("showTravelMoves", ShowTravelMoves);
    }

    public partial class Main : Form, IHost
    {
        public static Main main;
        public readonly List<IHostPlugin> plugins = new List<IHostPlugin>();
        readonly List<ICallOnPrinterSettingsChange> printerSettingsCallbacks = new List<ICallOnPrinterSettingsChange>();
        readonly Dictionary<string, List<FunctionStringObject>> namedEvents = new Dictionary<string, List<FunctionStringObject>>();
        public readonly PrinterModel printer = new PrinterModel();
        public readonly PrinterConnection connection;
        public readonly ThreeDSettings threeDSettings = new ThreeDSettings();
        public readonly RenderView threeDView;
        readonly ToolStrip toolStrip = new ToolStrip { Name = "toolStrip" };
        readonly ToolStripButton connectButton = new ToolStripButton("Connect");
        readonly ToolStripComboBox printerCombo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        public readonly TabControl leftTabs = new TabControl { Dock = DockStyle.Fill };
        public readonly TabControl documentTabs = new TabControl { Dock = DockStyle.Fill };
        readonly TextBox logBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public Main(string[] args)
        {
            main = this;
            Trans.host = this;
            Text = "Host";
            Size = new Size(1200, 800);
            Custom.WorkDirectory = WorkingDirectory;
            IniFile custom = new IniFile();
            custom.Read(Path.Combine(Application.StartupPath, "custom.ini"));
            foreach (IniSection section in custom.sections.Values)
                foreach (KeyValuePair<string, string> value in section.entries)
                    Custom.values[value.Key] = value.Value;
            connection = new PrinterConnection(this);
            printer.Load(RegMemoryFolder.Root.GetString("activePrinter", "Default"));

            scene = new Scene(printer);
            editor.TextChanged += (s, e) => RebuildPreview();
            slicerPanel = new SlicerPanel(this);
            toolStrip.Items.Add(new ToolStripButton("Load", null, (s, e) => ShowLoadDialog()) { Name = "loadButton" });
            connectButton.Click += (s, e) => { if (connection.connector.IsConnected()) connection.connector.Disconnect(); else connection.connector.Connect(); };
            connection.eventConnectionChange += msg => connectButton.Text = connection.connector.IsConnected() ? "Disconnect" : "Connect";
            toolStrip.Items.Add(connectButton);
            toolStrip.Items.Add(new ToolStripButton("Printer Settings", null, (s, e) => ShowPrinterSettings()));
            toolStrip.Items.Add(printerCombo);
            UpdatePrinterList();
            printerCombo.SelectedIndexChanged += (s, e) => { if ((string)printerCombo.SelectedItem != printer.settings.Name) SelectPrinter((string)printerCombo.SelectedItem); };

            threeDView = new RenderView(this);
            AddTab(documentTabs, "GCodeEditor", "G-Code", editor);
            AddTab(documentTabs, "Objects", "Objects", modelList);
            AddTab(leftTabs, "Slicer", "Slicer", slicerPanel);
            WatchTabs(leftTabs);
            WatchTabs(documentTabs);

            SplitContainer main3 = new SplitContainer { Size = ClientSize, Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 560 };
            SplitContainer leftRight = new SplitContainer { Size = ClientSize, Dock = DockStyle.Fill, SplitterDistance = 380 };
            leftRight.Panel1.Controls.Add(leftTabs);
            // The 3D view stays in sight between the left tabs and the document tabs.
            SplitContainer viewDocuments = new SplitContainer { Size = new Size(ClientSize.Width - 384, ClientSize.Height), Dock = DockStyle.Fill, SplitterDistance = 420 };
            viewDocuments.Panel1.Controls.Add(threeDView);
            viewDocuments.Panel2.Controls.Add(documentTabs);
            leftRight.Panel2.Controls.Add(viewDocuments);
            main3.Panel1.Controls.Add(leftRight);
            main3.Panel2.Controls.Add(logBox);
            Controls.Add(main3);
            Controls.Add(toolStrip);
            AddConnectorChoice();

            string dir = Path.Combine(Application.StartupPath, "plugins");
            List<Assembly> found = new List<Assembly>();
            if (Directory.Exists(dir))
                foreach (string sub in Directory.GetDirectories(dir))
                    foreach (string dll in Directory.GetFiles(sub, "*.dll"))
                        Try("load " + dll, () => found.Add(Assembly.LoadFrom(dll)));
            LoadPlugins(found.ToArray());
            Load += (s, e) => { foreach (string file in args) LoadModel(file); };
        }

        /// <summary>Creates each IHostPlugin class of the assemblies and calls its PreInitalize.</summary>
        public void LoadPlugins(params Assembly[] assemblies)
        {
            List<IHostPlugin> loaded = new List<IHostPlugin>();
            foreach (Assembly a in assemblies)
                Try("scan " + a.GetName().Name, () =>
                {
                    foreach (Type t in a.GetTypes())
                        if (typeof(IHostPlugin).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract)
                            loaded.Add((IHostPlugin)Activator.CreateInstance(t));
                });
            plugins.AddRange(loaded);
            foreach (IHostPlugin p in loaded)
                Try("PreInitalize " + p, () => p.PreInitalize(this));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (IHostPlugin p in plugins)
                Try("PostInitialize " + p, p.PostInitialize);
            foreach (IHostPlugin p in plugins)
                Try("FinializeInitialize " + p, p.FinializeInitialize);
            slicerPanel.UpdateList();
            pluginsInitialized = true;
            FirePrinterChanged(true);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            IsClosingApplication = true;
            SavePrinterCallbacks();
            base.OnFormClosing(e);
        }

        void Try(string what, Action a)
        {
            try { a(); }
            catch (Exception ex) { LogError(what + ": " + ex); }
        }

        public void LogInfo(string text) => this.InvokeIfRequired(c => logBox.AppendText(text + Environment.NewLine));
        /// <summary>
        /// Errors only get a prefix in the same text log here; Repetier-Host's log marks them as
        /// errors of their own level.
        /// </summary>
        public void LogError(string text) => LogInfo("Error: " + text);
        public void LogExternal(string text) => LogInfo(text);

        #region Printer

        void UpdatePrinterList()
        {
            printerCombo.Items.Clear();
            foreach (string name in RegMemoryFolder.Root.Sub("printer").folders())
                printerCombo.Items.Add(name);
            if (!printerCombo.Items.Contains(printer.settings.Name))
                printerCombo.Items.Add(printer.settings.Name);
            printerCombo.SelectedItem = printer.settings.Name;
        }

        public void SelectPrinter(string name)
        {
            printer.Load(name);
            RegMemoryFolder.Root.SetString("activePrinter", name);
            UpdatePrinterList();
            FirePrinterChanged(true);
        }

        /// <summary>Tells the plug-ins about the active printer: its change event, then the host's PrinterChanged.</summary>
        public void FirePrinterChanged(bool printerChanged)
        {
            printer.FireChanged(printerChanged);
            PrinterChanged?.Invoke(printer);
        }

        void SavePrinterCallbacks()
        {
            foreach (ICallOnPrinterSettingsChange c in printerSettingsCallbacks)
                c.SaveSettings(printer.settings.Name, printer.Registry);
        }

        /// <summary>The OK of the Printer Settings window: stores the settings and tells the plug-ins.</summary>
        public void ApplyPrinterSettings(PrinterSettings s)
        {
            bool changed = s.Name != printer.settings.Name;
            printer.settings = s;
            printer.Save();
            RegMemoryFolder.Root.SetString("activePrinter", s.Name);
            SavePrinterCallbacks();
            UpdatePrinterList();
            FirePrinterChanged(changed);
        }

        void ShowPrinterSettings()
        {
            PrinterSettings copy = printer.settings.Clone();
            using (Form f = new Form { Text = "Printer Settings", Size = new Size(420, 520), StartPosition = FormStartPosition.CenterParent })
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                // A property grid over a copy of the settings stands in for Repetier-Host's
                // printer settings dialog; closing without OK leaves the active settings as they
                // were, since only the copy is edited.
                f.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = copy });
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                if (f.ShowDialog(this) == DialogResult.OK)
                    ApplyPrinterSettings(copy);
            }
        }

        #endregion

        #region IHost

        public Form HostWindow => this;
        public event OnPrinterSelected PrinterChanged;
        public event FunctionVoid languageChanged;
        public IRegMemoryFolder GetRegistryFolder(string path) => RegMemoryFolder.Root.Sub(path);
        public string WorkingDirectory => Directory.CreateDirectory(RegMemoryFolder.Root.GetString("workdir",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PluginHost", "work"))).FullName;
        public bool IsMono => Type.GetType("Mono.Runtime") != null;
        public bool IsClosingApplication { get; private set; }
        public bool ShowHelpBubbles => true;
        public SizeF WindowScaleFactor
        {
            get
            {
                using (Graphics g = CreateGraphics()) return new SizeF(g.DpiX / 96f, g.DpiY / 96f);
            }
        }
        public int ScaleMode => RegMemoryFolder.Root.valueInt("scaleMode", 0);
        public ToolStrip GetToolstrip() => toolStrip;
        public PrinterModel ActivePrinter => printer;
        IPrinter IHost.ActivePrinter => printer;
        public ThreeDSettings ThreeDSettings => threeDSettings;
        I3DSettings IHost.ThreeDSettings => threeDSettings;
        public IPrinterConnection Connection => connection;
        public int NumExtruder => printer.settings.NumberOfExtruders;
        /// <summary>
        /// Always 0 in this stub; Repetier-Host reports the extruder the printer has active.
        /// </summary>
        public int ActiveExtruderId => 0;

        public void RegisterNamedEvent(string name, FunctionStringObject handler)
        {
            if (!namedEvents.TryGetValue(name, out List<FunctionStringObject> list))
                namedEvents[name] = list = new List<FunctionStringObject>();
            list.Add(handler);
        }

        /// <summary>Calls every handler registered for the named event.</summary>
        public void FireNamedEvent(string name, object obj)
        {
            if (namedEvents.TryGetValue(name, out List<FunctionStringObject> list))
                foreach (FunctionStringObject f in list)
                    f(name, obj);
        }

        public void RegisterPrinterSettingsChange(ICallOnPrinterSettingsChange callback) => printerSettingsCallbacks.Add(callback);

        #endregion
    }
}
