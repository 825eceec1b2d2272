// Stand-in of the host's slicer panel and G-code editor, and the slicing members of IHost.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RepetierHostExtender.geom;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;

namespace RepetierHost.model
{
    /// <summary>The host component "Slicer": the registered slicers' instances, the active one's panel and setup,
    /// and the Slice and Kill buttons.</summary>
    public partial class SlicerPanel : UserControl, ISlicerPanel
    {
        readonly Main main;
        readonly List<ISlicer> slicers = new List<ISlicer>();
        readonly ComboBox comboInstances = new ComboBox { Name = "comboInstances", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        public readonly Button buttonSlice = new Button { Name = "buttonSlice", Text = "Slice", AutoSize = true };
        readonly Panel area = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly IRegMemoryFolder reg = RegMemoryFolder.Root.Sub("slicer");
        public ISlicerInstance ActiveSlicer { get; private set; }
        /// <summary>The extruder for infill that the active instance set while preparing, or -1.</summary>
        public int InfillExtruder { get; private set; } = -1;

        public SlicerPanel(Main main)
        {
            this.main = main;
            Dock = DockStyle.Fill;
            comboInstances.FormattingEnabled = true;
            comboInstances.Format += (s, e) => e.Value = ((ISlicerInstance)e.ListItem).SlicerName + " - " + ((ISlicerInstance)e.ListItem).Name;
            comboInstances.SelectedIndexChanged += (s, e) => Select(comboInstances.SelectedItem as ISlicerInstance);
            comboInstances.SelectionChangeCommitted += (s, e) => reg.SetString("active", ActiveSlicer.SlicerName + "/" + ActiveSlicer.Name);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.Add(comboInstances);
            AddButton(bar, "Setup", ShowSetup);
            AddButton(bar, "Remove", RemoveActive);
            bar.Controls.Add(buttonSlice);
            buttonSlice.Click += (s, e) => main.Slice();
            AddButton(bar, "Kill", () => ActiveSlicer?.KillSlicing());
            Controls.Add(area);
            Controls.Add(bar);
        }

        static void AddButton(Control bar, string text, Action a)
        {
            Button b = new Button { Name = "button" + text, Text = text, AutoSize = true };
            b.Click += (s, e) => a();
            bar.Controls.Add(b);
        }

        public IEnumerable<ISlicerInstance> Instances => slicers.SelectMany(s => s.GetInstances());

        public void AddSlicer(ISlicer slicer) => slicers.Add(slicer);

        /// <summary>Lists the instances and shows the active one, else the stored choice, else the first; the host
        /// calls it once all slicers are registered.</summary>
        public void UpdateList()
        {
            comboInstances.Items.Clear();
            foreach (ISlicerInstance i in Instances)
                comboInstances.Items.Add(i);
            string stored = reg.GetString("active", "");
            ISlicerInstance active = Instances.FirstOrDefault(i => i == ActiveSlicer)
                ?? Instances.FirstOrDefault(i => i.SlicerName + "/" + i.Name == stored) ?? Instances.FirstOrDefault();
            comboInstances.SelectedItem = active;
            if (active == null) Select(null);
        }

        /// <summary>Shows the instance's panel; the instance learns the printer from the PrinterChanged that follows.</summary>
        public void Select(ISlicerInstance instance)
        {
            if (instance == ActiveSlicer && (instance == null || area.Controls.Contains(instance.Panel))) return;
            area.Controls.Clear();
            ActiveSlicer = instance;
            main.FireNamedEvent("core:slicerChanged", instance);
            if (instance == null) return;
            Control panel = instance.Panel;
            panel.Dock = instance.PanelDockStyle;
            area.Controls.Add(panel);
            main.FirePrinterSelected();
        }

        void ShowSetup()
        {
            if (ActiveSlicer == null) return;
            using (Form f = new Form { Text = ActiveSlicer.SlicerName + " - " + ActiveSlicer.Name, Width = 520, Height = 220 })
            {
                Control setup = ActiveSlicer.Setup;
                setup.Dock = DockStyle.Fill;
                Button close = new Button { Text = "Close", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(setup);
                f.Controls.Add(close);
                f.AcceptButton = f.CancelButton = close;
                f.ShowDialog(this);
                f.Controls.Remove(setup);
            }
            UpdateSelection();
        }

        public void RemoveActive()
        {
            ISlicerInstance instance = ActiveSlicer;
            if (instance == null) return;
            area.Controls.Clear();
            ActiveSlicer = null;
            slicers.First(s => s.GetInstances().Contains(instance)).RemoveInstance(instance);
            UpdateList();
        }

        public void SetSlicing(bool slicing) => this.InvokeIfRequired(c => buttonSlice.Enabled = !slicing);
        public void UpdateSelection() => ActiveSlicer?.RefreshConfigurations();
        public void SetInfillExtruder(int extruder) => InfillExtruder = extruder;
    }

    public partial class Main
    {
        public readonly Scene scene;
        public readonly SlicerPanel slicerPanel;
        public readonly RepetierEditor editor = new RepetierEditor { Name = "editor" };
        readonly ListBox modelList = new ListBox { Dock = DockStyle.Fill };

        public ISlicerPanel SlicerPanel => slicerPanel;
        public IScene Scene => scene;
        public RHBoundingBox SlicingModelBox => scene.Box;
        public void RegisterSlicer(ISlicer slicer) => slicerPanel.AddSlicer(slicer);
        public void SetSlicing(bool slicing) => slicerPanel.SetSlicing(slicing);

        /// <summary>Set by OnLoad once the plug-ins are initialized: an instance shown before learns the printer from the PrinterChanged that follows.</summary>
        bool pluginsInitialized;

        /// <summary>Raises the host's PrinterChanged alone, for a slicer instance that just took its panel.</summary>
        public void FirePrinterSelected() { if (pluginsInitialized) PrinterChanged?.Invoke(printer); }

        public void LoadModel(string file)
        {
            modelList.Items.Add(scene.Load(file));
        }

        void ShowLoadDialog()
        {
            using (OpenFileDialog d = new OpenFileDialog { Filter = "STL files (*.stl)|*.stl|All files|*.*", Multiselect = true })
                if (d.ShowDialog(this) == DialogResult.OK)
                    foreach (string f in d.FileNames) LoadModel(f);
        }

        /// <summary>The Slice button: the active instance prepares, the models are exported in its format, and it slices them.</summary>
        public void Slice()
        {
            ISlicerInstance inst = slicerPanel.ActiveSlicer;
            if (inst == null || scene.models.Count == 0 || !inst.PrepareSlicing()) return;
            string[] files = scene.Export(inst.InputFormat, WorkingDirectory);
            inst.Slice(files, Path.ChangeExtension(files[0], ".gcode"));
        }

        /// <summary>Loads the sliced G-code, run through the postprocessor queue, into the editor and tells the instance; a
        /// slicer calls it from any thread.</summary>
        public void SlicingFinished(string gcodeFile)
        {
            this.InvokeIfRequired(c =>
            {
                editor.setContent(File.Exists(gcodeFile) ? Postprocess(File.ReadAllText(gcodeFile)) : "");
                editor.PreferredSaveName = Path.GetFileName(gcodeFile);
                ShowHostComponent("GCodeEditor", true);
                ISlicerInstance inst = slicerPanel.ActiveSlicer;
                inst?.SlicingFinished();
                if (inst != null && inst.IsAutostart && connection.connector.IsConnected())
                    connection.connector.RunJob();
            });
        }
    }
}
