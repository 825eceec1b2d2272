using System.Windows.Forms;

namespace SlicerSlic3rPE
{
    partial class Slic3rPanelPE
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button buttonSlic3rConfigure;
        private System.Windows.Forms.ComboBox comboSlic3rPrinterSettings;
        private System.Windows.Forms.ComboBox comboSlic3rPrintSettings;
        private System.Windows.Forms.Label labelPrinterSettings;
        private System.Windows.Forms.Label labelFilamentSettings;
        private System.Windows.Forms.Label labelPrintSettings;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.CheckBox checkOverwrite;
        private System.Windows.Forms.CheckBox checkStartAfterSlice;
        private System.Windows.Forms.Label labelSlicerAction;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.ProgressBar progressSlicing;
        private System.Windows.Forms.Label labelProgress;
		private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label labelInfillDensity;
        private MB.Controls.ColorSlider sliderInfillDensity;
        private System.Windows.Forms.Button buttonReadPrint;
        private System.Windows.Forms.Label labelDensityValue;
        private CheckBox checkCooling;
        private CheckBox checkSupport;
        private System.Windows.Forms.ComboBox comboSolidInfillPattern;
        private System.Windows.Forms.ComboBox comboInfillPattern;
        private System.Windows.Forms.Label labelSolidInfillPattern;
        private System.Windows.Forms.Label labelInfillPattern;
        private RepetierHostExtender.utils.TextFloat textLayerHeight;
        private Label labelLayerHeight;
        private Label labelLayerHeightUnit;
        private Label labelSlic3rInfo;
        private ToolTip toolTip;
        private System.Windows.Forms.Panel panelOverrides;
        protected System.Windows.Forms.Panel panelWipeAmount;
        private Panel panelIroningAndLayerEditor;
        private Panel panelLayerEditor;
        private Panel panelEnableLayerEditor;
        private CheckBox checkEnableLayerEditor;
        private RepetierHostExtender.utils.LayerHeightEditor layerHeightEditor;
        private ComboBox comboLayerGroup;
        private Label labelLayerHeightGroup;
        private Button buttonResetLayerHeights;
        private System.Windows.Forms.CheckBox checkPreservePositions;
        private Label labelMaxLayerHeightUnit;
        private Label labelMinLayerHeightUnit;
        private CheckBox checkUseVariableLayerHeights;
        private Label labelLayerInfluenceHeight;
        private Label labelLayerHeightMouse;
        private Label labelLayerHeightSet;
        private Label labelLayerInfluenceHeightValue;
        private Label labelLayerHeightMouseValue;
        private Label labelLayerHeightSetValue;
        private Label labelLayerCurrentZValue;
        private Label labelLayerCurrentZ;
        private Label labelMaxLayerHeight;
        private RepetierHostExtender.utils.TextFloat textMaxLayerHeight;
        private Label labelMinLayerHeight;
        private RepetierHostExtender.utils.TextFloat textMinLayerHeight;
        private ComboBox comboBottomInfill;
        private Label labelBottomInfill;
        private Panel panelIroning;
        private CheckBox checkIroning;
        protected Panel panelFilaments;
        private Label labelWipeVolumeUnit;
        private RepetierHostExtender.utils.TextFloat textWipeLoadUnloadVolume;
        private Label labelWipeLoadUnloadVolume;
        private TableLayoutPanel tableConfig;
        private TableLayoutPanel tableProgress;
        private TableLayoutPanel tableOverrides;
        private TableLayoutPanel tableLayerHeight;
        private TableLayoutPanel tableLayerEditorSettings;
        private TableLayoutPanel tableEnableLayerEditor;
        private TableLayoutPanel tableIroning;
        private TableLayoutPanel tableWipeAmount;
        private TableLayoutPanel tableExtruder;
        private TableLayoutPanel tableLayerEditor;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Slic3rPanelPE));
            this.comboSlic3rPrinterSettings = new System.Windows.Forms.ComboBox();
            this.comboSlic3rPrintSettings = new System.Windows.Forms.ComboBox();
            this.labelPrinterSettings = new System.Windows.Forms.Label();
            this.labelFilamentSettings = new System.Windows.Forms.Label();
            this.labelPrintSettings = new System.Windows.Forms.Label();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.tableProgress = new System.Windows.Forms.TableLayoutPanel();
            this.labelProgress = new System.Windows.Forms.Label();
            this.labelSlicerAction = new System.Windows.Forms.Label();
            this.checkStartAfterSlice = new System.Windows.Forms.CheckBox();
            this.progressSlicing = new System.Windows.Forms.ProgressBar();
            this.labelAction = new System.Windows.Forms.Label();
            this.panelData = new System.Windows.Forms.Panel();
            this.tableConfig = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSlic3rConfigure = new System.Windows.Forms.Button();
            this.labelLayerHeightUnit = new System.Windows.Forms.Label();
            this.comboSolidInfillPattern = new System.Windows.Forms.ComboBox();
            this.comboInfillPattern = new System.Windows.Forms.ComboBox();
            this.labelSolidInfillPattern = new System.Windows.Forms.Label();
            this.labelInfillPattern = new System.Windows.Forms.Label();
            this.labelLayerHeight = new System.Windows.Forms.Label();
            this.labelDensityValue = new System.Windows.Forms.Label();
            this.checkCooling = new System.Windows.Forms.CheckBox();
            this.checkSupport = new System.Windows.Forms.CheckBox();
            this.labelInfillDensity = new System.Windows.Forms.Label();
            this.checkOverwrite = new System.Windows.Forms.CheckBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelSlic3rInfo = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelWipeAmount = new System.Windows.Forms.Panel();
            this.tableWipeAmount = new System.Windows.Forms.TableLayoutPanel();
            this.labelWipeLoadUnloadVolume = new System.Windows.Forms.Label();
            this.labelWipeVolumeUnit = new System.Windows.Forms.Label();
            this.panelOverrides = new System.Windows.Forms.Panel();
            this.tableOverrides = new System.Windows.Forms.TableLayoutPanel();
            this.checkPreservePositions = new System.Windows.Forms.CheckBox();
            this.comboBottomInfill = new System.Windows.Forms.ComboBox();
            this.labelBottomInfill = new System.Windows.Forms.Label();
            this.buttonReadPrint = new System.Windows.Forms.Button();
            this.sliderInfillDensity = new MB.Controls.ColorSlider();
            this.tableLayerHeight = new System.Windows.Forms.TableLayoutPanel();
            this.panelIroningAndLayerEditor = new System.Windows.Forms.Panel();
            this.panelLayerEditor = new System.Windows.Forms.Panel();
            this.tableLayerEditor = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayerEditorSettings = new System.Windows.Forms.TableLayoutPanel();
            this.labelLayerHeightGroup = new System.Windows.Forms.Label();
            this.buttonResetLayerHeights = new System.Windows.Forms.Button();
            this.labelMaxLayerHeightUnit = new System.Windows.Forms.Label();
            this.comboLayerGroup = new System.Windows.Forms.ComboBox();
            this.labelLayerInfluenceHeightValue = new System.Windows.Forms.Label();
            this.labelLayerInfluenceHeight = new System.Windows.Forms.Label();
            this.labelMinLayerHeightUnit = new System.Windows.Forms.Label();
            this.labelLayerHeightMouse = new System.Windows.Forms.Label();
            this.labelLayerHeightMouseValue = new System.Windows.Forms.Label();
            this.checkUseVariableLayerHeights = new System.Windows.Forms.CheckBox();
            this.labelLayerHeightSet = new System.Windows.Forms.Label();
            this.labelMinLayerHeight = new System.Windows.Forms.Label();
            this.labelLayerHeightSetValue = new System.Windows.Forms.Label();
            this.labelMaxLayerHeight = new System.Windows.Forms.Label();
            this.labelLayerCurrentZValue = new System.Windows.Forms.Label();
            this.labelLayerCurrentZ = new System.Windows.Forms.Label();
            this.panelEnableLayerEditor = new System.Windows.Forms.Panel();
            this.tableEnableLayerEditor = new System.Windows.Forms.TableLayoutPanel();
            this.checkEnableLayerEditor = new System.Windows.Forms.CheckBox();
            this.panelIroning = new System.Windows.Forms.Panel();
            this.tableIroning = new System.Windows.Forms.TableLayoutPanel();
            this.checkIroning = new System.Windows.Forms.CheckBox();
            this.panelFilaments = new System.Windows.Forms.Panel();
            this.tableExtruder = new System.Windows.Forms.TableLayoutPanel();
            this.layerHeightEditor = new RepetierHostExtender.utils.LayerHeightEditor();
            this.textMinLayerHeight = new RepetierHostExtender.utils.TextFloat();
            this.textMaxLayerHeight = new RepetierHostExtender.utils.TextFloat();
            this.textLayerHeight = new RepetierHostExtender.utils.TextFloat();
            this.textWipeLoadUnloadVolume = new RepetierHostExtender.utils.TextFloat();
            this.panelProgress.SuspendLayout();
            this.tableProgress.SuspendLayout();
            this.panelData.SuspendLayout();
            this.tableConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelWipeAmount.SuspendLayout();
            this.tableWipeAmount.SuspendLayout();
            this.panelOverrides.SuspendLayout();
            this.tableOverrides.SuspendLayout();
            this.tableLayerHeight.SuspendLayout();
            this.panelIroningAndLayerEditor.SuspendLayout();
            this.panelLayerEditor.SuspendLayout();
            this.tableLayerEditor.SuspendLayout();
            this.tableLayerEditorSettings.SuspendLayout();
            this.panelEnableLayerEditor.SuspendLayout();
            this.tableEnableLayerEditor.SuspendLayout();
            this.panelIroning.SuspendLayout();
            this.tableIroning.SuspendLayout();
            this.panelFilaments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layerHeightEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // comboSlic3rPrinterSettings
            // 
            this.comboSlic3rPrinterSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSlic3rPrinterSettings.BackColor = System.Drawing.Color.FromArgb(236, 246, 248);
            this.comboSlic3rPrinterSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSlic3rPrinterSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboSlic3rPrinterSettings.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.comboSlic3rPrinterSettings.FormattingEnabled = true;
            this.comboSlic3rPrinterSettings.Location = new System.Drawing.Point(98, 80);
            this.comboSlic3rPrinterSettings.Name = "comboSlic3rPrinterSettings";
            this.comboSlic3rPrinterSettings.Size = new System.Drawing.Size(588, 21);
            this.comboSlic3rPrinterSettings.TabIndex = 9;
            this.comboSlic3rPrinterSettings.SelectedIndexChanged += new System.EventHandler(this.comboSlic3rPrinterSettings_SelectedIndexChanged);
            // 
            // comboSlic3rPrintSettings
            // 
            this.comboSlic3rPrintSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSlic3rPrintSettings.BackColor = System.Drawing.Color.FromArgb(236, 246, 248);
            this.comboSlic3rPrintSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSlic3rPrintSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboSlic3rPrintSettings.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.comboSlic3rPrintSettings.FormattingEnabled = true;
            this.comboSlic3rPrintSettings.Location = new System.Drawing.Point(98, 53);
            this.comboSlic3rPrintSettings.Name = "comboSlic3rPrintSettings";
            this.comboSlic3rPrintSettings.Size = new System.Drawing.Size(588, 21);
            this.comboSlic3rPrintSettings.TabIndex = 13;
            this.comboSlic3rPrintSettings.SelectedIndexChanged += new System.EventHandler(this.comboSlic3rPrintSettings_SelectedIndexChanged);
            // 
            // labelPrinterSettings
            // 
            this.labelPrinterSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPrinterSettings.AutoSize = true;
            this.labelPrinterSettings.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelPrinterSettings.Location = new System.Drawing.Point(13, 84);
            this.labelPrinterSettings.Name = "labelPrinterSettings";
            this.labelPrinterSettings.Size = new System.Drawing.Size(79, 13);
            this.labelPrinterSettings.TabIndex = 6;
            this.labelPrinterSettings.Text = "Printer settings:";
            // 
            // labelFilamentSettings
            // 
            this.labelFilamentSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFilamentSettings.AutoSize = true;
            this.tableConfig.SetColumnSpan(this.labelFilamentSettings, 2);
            this.labelFilamentSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilamentSettings.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelFilamentSettings.Location = new System.Drawing.Point(13, 107);
            this.labelFilamentSettings.Margin = new System.Windows.Forms.Padding(3);
            this.labelFilamentSettings.Name = "labelFilamentSettings";
            this.labelFilamentSettings.Size = new System.Drawing.Size(106, 13);
            this.labelFilamentSettings.TabIndex = 7;
            this.labelFilamentSettings.Text = "Filament settings:";
            // 
            // labelPrintSettings
            // 
            this.labelPrintSettings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPrintSettings.AutoSize = true;
            this.labelPrintSettings.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelPrintSettings.Location = new System.Drawing.Point(13, 57);
            this.labelPrintSettings.Name = "labelPrintSettings";
            this.labelPrintSettings.Size = new System.Drawing.Size(70, 13);
            this.labelPrintSettings.TabIndex = 8;
            this.labelPrintSettings.Text = "Print settings:";
            // 
            // panelProgress
            // 
            this.panelProgress.AutoSize = true;
            this.panelProgress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelProgress.Controls.Add(this.tableProgress);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgress.Location = new System.Drawing.Point(0, 0);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(699, 91);
            this.panelProgress.TabIndex = 15;
            // 
            // tableProgress
            // 
            this.tableProgress.AutoSize = true;
            this.tableProgress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableProgress.ColumnCount = 2;
            this.tableProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableProgress.Controls.Add(this.labelProgress, 0, 0);
            this.tableProgress.Controls.Add(this.labelSlicerAction, 1, 1);
            this.tableProgress.Controls.Add(this.checkStartAfterSlice, 0, 2);
            this.tableProgress.Controls.Add(this.progressSlicing, 1, 0);
            this.tableProgress.Controls.Add(this.labelAction, 0, 1);
            this.tableProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableProgress.Location = new System.Drawing.Point(0, 0);
            this.tableProgress.Name = "tableProgress";
            this.tableProgress.Padding = new System.Windows.Forms.Padding(10);
            this.tableProgress.RowCount = 3;
            this.tableProgress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableProgress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableProgress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableProgress.Size = new System.Drawing.Size(699, 91);
            this.tableProgress.TabIndex = 5;
            // 
            // labelProgress
            // 
            this.labelProgress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProgress.AutoSize = true;
            this.labelProgress.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelProgress.Location = new System.Drawing.Point(13, 18);
            this.labelProgress.Margin = new System.Windows.Forms.Padding(3);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(48, 13);
            this.labelProgress.TabIndex = 0;
            this.labelProgress.Text = "Progress";
            // 
            // labelSlicerAction
            // 
            this.labelSlicerAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSlicerAction.AutoSize = true;
            this.labelSlicerAction.Location = new System.Drawing.Point(67, 42);
            this.labelSlicerAction.Margin = new System.Windows.Forms.Padding(3);
            this.labelSlicerAction.Name = "labelSlicerAction";
            this.labelSlicerAction.Size = new System.Drawing.Size(10, 13);
            this.labelSlicerAction.TabIndex = 3;
            this.labelSlicerAction.Text = "-";
            // 
            // checkStartAfterSlice
            // 
            this.checkStartAfterSlice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkStartAfterSlice.AutoSize = true;
            this.tableProgress.SetColumnSpan(this.checkStartAfterSlice, 2);
            this.checkStartAfterSlice.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.checkStartAfterSlice.Location = new System.Drawing.Point(13, 61);
            this.checkStartAfterSlice.Name = "checkStartAfterSlice";
            this.checkStartAfterSlice.Size = new System.Drawing.Size(170, 17);
            this.checkStartAfterSlice.TabIndex = 4;
            this.checkStartAfterSlice.Text = "Start job after slicing is finished";
            this.checkStartAfterSlice.UseVisualStyleBackColor = true;
            this.checkStartAfterSlice.CheckedChanged += new System.EventHandler(this.checkStartAfterSlice_CheckedChanged);
            // 
            // progressSlicing
            // 
            this.progressSlicing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressSlicing.ForeColor = System.Drawing.Color.FromArgb(0, 164, 207);
            this.progressSlicing.Location = new System.Drawing.Point(67, 13);
            this.progressSlicing.Name = "progressSlicing";
            this.progressSlicing.Size = new System.Drawing.Size(619, 23);
            this.progressSlicing.Step = 1;
            this.progressSlicing.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressSlicing.TabIndex = 1;
            // 
            // labelAction
            // 
            this.labelAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAction.AutoSize = true;
            this.labelAction.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelAction.Location = new System.Drawing.Point(13, 42);
            this.labelAction.Margin = new System.Windows.Forms.Padding(3);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(37, 13);
            this.labelAction.TabIndex = 2;
            this.labelAction.Text = "Action";
            // 
            // panelData
            // 
            this.panelData.AutoSize = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.Controls.Add(this.tableConfig);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelData.Location = new System.Drawing.Point(0, 91);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(699, 133);
            this.panelData.TabIndex = 16;
            // 
            // tableConfig
            // 
            this.tableConfig.AutoSize = true;
            this.tableConfig.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableConfig.ColumnCount = 2;
            this.tableConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableConfig.Controls.Add(this.buttonSlic3rConfigure, 0, 0);
            this.tableConfig.Controls.Add(this.labelPrintSettings, 0, 1);
            this.tableConfig.Controls.Add(this.comboSlic3rPrintSettings, 1, 1);
            this.tableConfig.Controls.Add(this.labelPrinterSettings, 0, 2);
            this.tableConfig.Controls.Add(this.comboSlic3rPrinterSettings, 1, 2);
            this.tableConfig.Controls.Add(this.labelFilamentSettings, 0, 3);
            this.tableConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableConfig.Location = new System.Drawing.Point(0, 0);
            this.tableConfig.Name = "tableConfig";
            this.tableConfig.Padding = new System.Windows.Forms.Padding(10);
            this.tableConfig.RowCount = 4;
            this.tableConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConfig.Size = new System.Drawing.Size(699, 133);
            this.tableConfig.TabIndex = 15;
            // 
            // buttonSlic3rConfigure
            // 
            this.buttonSlic3rConfigure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonSlic3rConfigure.AutoSize = true;
            this.tableConfig.SetColumnSpan(this.buttonSlic3rConfigure, 2);
            this.buttonSlic3rConfigure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 164, 207);
            this.buttonSlic3rConfigure.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(159, 228, 246);
            this.buttonSlic3rConfigure.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 246, 248);
            this.buttonSlic3rConfigure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSlic3rConfigure.Image = ((System.Drawing.Image)(resources.GetObject("buttonSlic3rConfigure.Image")));
            this.buttonSlic3rConfigure.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSlic3rConfigure.Location = new System.Drawing.Point(13, 13);
            this.buttonSlic3rConfigure.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.buttonSlic3rConfigure.Name = "buttonSlic3rConfigure";
            this.buttonSlic3rConfigure.Size = new System.Drawing.Size(144, 27);
            this.buttonSlic3rConfigure.TabIndex = 14;
            this.buttonSlic3rConfigure.Text = "Configure";
            this.buttonSlic3rConfigure.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSlic3rConfigure.UseVisualStyleBackColor = true;
            this.buttonSlic3rConfigure.Click += new System.EventHandler(this.buttonSlic3rConfigure_Click);
            // 
            // labelLayerHeightUnit
            // 
            this.labelLayerHeightUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerHeightUnit.AutoSize = true;
            this.labelLayerHeightUnit.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerHeightUnit.Location = new System.Drawing.Point(109, 6);
            this.labelLayerHeightUnit.Margin = new System.Windows.Forms.Padding(3);
            this.labelLayerHeightUnit.Name = "labelLayerHeightUnit";
            this.labelLayerHeightUnit.Size = new System.Drawing.Size(23, 13);
            this.labelLayerHeightUnit.TabIndex = 25;
            this.labelLayerHeightUnit.Text = "mm";
            // 
            // comboSolidInfillPattern
            // 
            this.comboSolidInfillPattern.BackColor = System.Drawing.Color.FromArgb(236, 246, 248);
            this.comboSolidInfillPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSolidInfillPattern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboSolidInfillPattern.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.comboSolidInfillPattern.FormattingEnabled = true;
            this.comboSolidInfillPattern.Items.AddRange(new object[] {
            "rectilinear",
            "concentric",
            "hilbertcurve",
            "archimedeanchords",
            "octagramspiral"});
            this.comboSolidInfillPattern.Location = new System.Drawing.Point(120, 218);
            this.comboSolidInfillPattern.Name = "comboSolidInfillPattern";
            this.comboSolidInfillPattern.Size = new System.Drawing.Size(163, 21);
            this.comboSolidInfillPattern.TabIndex = 24;
            this.comboSolidInfillPattern.SelectedIndexChanged += new System.EventHandler(this.comboSolidInfillPattern_SelectedIndexChanged);
            // 
            // comboInfillPattern
            // 
            this.comboInfillPattern.BackColor = System.Drawing.Color.FromArgb(236, 246, 248);
            this.comboInfillPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInfillPattern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboInfillPattern.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.comboInfillPattern.FormattingEnabled = true;
            this.comboInfillPattern.Items.AddRange(new object[] {
            "triangles",
            "rectilinear",
            "line",
            "cubic",
            "stars",
            "concentric",
            "honeycomb",
            "hilbertcurve",
            "archimedeanchords",
            "octagramspiral",
            "3dhoneycomb"});
            this.comboInfillPattern.Location = new System.Drawing.Point(120, 191);
            this.comboInfillPattern.Name = "comboInfillPattern";
            this.comboInfillPattern.Size = new System.Drawing.Size(163, 21);
            this.comboInfillPattern.TabIndex = 24;
            this.comboInfillPattern.SelectedIndexChanged += new System.EventHandler(this.comboInfillPattern_SelectedIndexChanged);
            // 
            // labelSolidInfillPattern
            // 
            this.labelSolidInfillPattern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSolidInfillPattern.AutoSize = true;
            this.labelSolidInfillPattern.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelSolidInfillPattern.Location = new System.Drawing.Point(13, 222);
            this.labelSolidInfillPattern.Margin = new System.Windows.Forms.Padding(3);
            this.labelSolidInfillPattern.Name = "labelSolidInfillPattern";
            this.labelSolidInfillPattern.Size = new System.Drawing.Size(91, 13);
            this.labelSolidInfillPattern.TabIndex = 23;
            this.labelSolidInfillPattern.Text = "Solid Infill Pattern:";
            // 
            // labelInfillPattern
            // 
            this.labelInfillPattern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInfillPattern.AutoSize = true;
            this.labelInfillPattern.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelInfillPattern.Location = new System.Drawing.Point(13, 195);
            this.labelInfillPattern.Margin = new System.Windows.Forms.Padding(3);
            this.labelInfillPattern.Name = "labelInfillPattern";
            this.labelInfillPattern.Size = new System.Drawing.Size(62, 13);
            this.labelInfillPattern.TabIndex = 23;
            this.labelInfillPattern.Text = "Infill Pattern";
            // 
            // labelLayerHeight
            // 
            this.labelLayerHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerHeight.AutoSize = true;
            this.labelLayerHeight.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerHeight.Location = new System.Drawing.Point(13, 143);
            this.labelLayerHeight.Margin = new System.Windows.Forms.Padding(3);
            this.labelLayerHeight.Name = "labelLayerHeight";
            this.labelLayerHeight.Size = new System.Drawing.Size(70, 13);
            this.labelLayerHeight.TabIndex = 21;
            this.labelLayerHeight.Text = "Layer Height:";
            // 
            // labelDensityValue
            // 
            this.labelDensityValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDensityValue.AutoSize = true;
            this.labelDensityValue.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelDensityValue.Location = new System.Drawing.Point(530, 13);
            this.labelDensityValue.Name = "labelDensityValue";
            this.labelDensityValue.Size = new System.Drawing.Size(33, 13);
            this.labelDensityValue.TabIndex = 20;
            this.labelDensityValue.Text = "100%";
            // 
            // checkCooling
            // 
            this.checkCooling.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkCooling.AutoSize = true;
            this.tableOverrides.SetColumnSpan(this.checkCooling, 2);
            this.checkCooling.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.checkCooling.Location = new System.Drawing.Point(13, 114);
            this.checkCooling.Name = "checkCooling";
            this.checkCooling.Size = new System.Drawing.Size(97, 17);
            this.checkCooling.TabIndex = 19;
            this.checkCooling.Text = "Enable Cooling";
            this.checkCooling.UseVisualStyleBackColor = true;
            this.checkCooling.CheckedChanged += new System.EventHandler(this.checkCooling_CheckedChanged);
            // 
            // checkSupport
            // 
            this.checkSupport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkSupport.AutoSize = true;
            this.tableOverrides.SetColumnSpan(this.checkSupport, 2);
            this.checkSupport.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.checkSupport.Location = new System.Drawing.Point(13, 91);
            this.checkSupport.Name = "checkSupport";
            this.checkSupport.Size = new System.Drawing.Size(99, 17);
            this.checkSupport.TabIndex = 19;
            this.checkSupport.Text = "Enable Support";
            this.checkSupport.UseVisualStyleBackColor = true;
            this.checkSupport.CheckedChanged += new System.EventHandler(this.checkSupport_CheckedChanged);
            // 
            // labelInfillDensity
            // 
            this.labelInfillDensity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInfillDensity.AutoSize = true;
            this.labelInfillDensity.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelInfillDensity.Location = new System.Drawing.Point(13, 170);
            this.labelInfillDensity.Margin = new System.Windows.Forms.Padding(3);
            this.labelInfillDensity.Name = "labelInfillDensity";
            this.labelInfillDensity.Size = new System.Drawing.Size(61, 13);
            this.labelInfillDensity.TabIndex = 18;
            this.labelInfillDensity.Text = "Infill density";
            // 
            // checkOverwrite
            // 
            this.checkOverwrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkOverwrite.AutoSize = true;
            this.tableOverrides.SetColumnSpan(this.checkOverwrite, 2);
            this.checkOverwrite.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.checkOverwrite.Location = new System.Drawing.Point(13, 26);
            this.checkOverwrite.Name = "checkOverwrite";
            this.checkOverwrite.Size = new System.Drawing.Size(168, 17);
            this.checkOverwrite.TabIndex = 15;
            this.checkOverwrite.Text = "Overwrite PrusaSlicer Settings";
            this.checkOverwrite.UseVisualStyleBackColor = true;
            this.checkOverwrite.CheckedChanged += new System.EventHandler(this.checkOverwrite_CheckedChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // labelSlic3rInfo
            // 
            this.labelSlic3rInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSlic3rInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlic3rInfo.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelSlic3rInfo.Location = new System.Drawing.Point(0, 1005);
            this.labelSlic3rInfo.Name = "labelSlic3rInfo";
            this.labelSlic3rInfo.Padding = new System.Windows.Forms.Padding(5);
            this.labelSlic3rInfo.Size = new System.Drawing.Size(699, 64);
            this.labelSlic3rInfo.TabIndex = 17;
            this.labelSlic3rInfo.Text = "PrusaSlicer is separate, external program, which can be started separately. For fu" +
    "rther informations, please visit the following webpage: https://www.prusa3d.com/" +
    "prusaslicer/";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 25000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            // 
            // panelWipeAmount
            // 
            this.panelWipeAmount.AutoSize = true;
            this.panelWipeAmount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelWipeAmount.Controls.Add(this.tableWipeAmount);
            this.panelWipeAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWipeAmount.Location = new System.Drawing.Point(0, 234);
            this.panelWipeAmount.Name = "panelWipeAmount";
            this.panelWipeAmount.Size = new System.Drawing.Size(699, 36);
            this.panelWipeAmount.TabIndex = 18;
            // 
            // tableWipeAmount
            // 
            this.tableWipeAmount.AutoSize = true;
            this.tableWipeAmount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableWipeAmount.ColumnCount = 3;
            this.tableWipeAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableWipeAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableWipeAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableWipeAmount.Controls.Add(this.labelWipeLoadUnloadVolume, 0, 0);
            this.tableWipeAmount.Controls.Add(this.labelWipeVolumeUnit, 2, 0);
            this.tableWipeAmount.Controls.Add(this.textWipeLoadUnloadVolume, 1, 0);
            this.tableWipeAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableWipeAmount.Location = new System.Drawing.Point(0, 0);
            this.tableWipeAmount.Name = "tableWipeAmount";
            this.tableWipeAmount.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.tableWipeAmount.RowCount = 1;
            this.tableWipeAmount.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableWipeAmount.Size = new System.Drawing.Size(699, 36);
            this.tableWipeAmount.TabIndex = 29;
            // 
            // labelWipeLoadUnloadVolume
            // 
            this.labelWipeLoadUnloadVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWipeLoadUnloadVolume.AutoSize = true;
            this.labelWipeLoadUnloadVolume.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelWipeLoadUnloadVolume.Location = new System.Drawing.Point(13, 16);
            this.labelWipeLoadUnloadVolume.Margin = new System.Windows.Forms.Padding(3);
            this.labelWipeLoadUnloadVolume.Name = "labelWipeLoadUnloadVolume";
            this.labelWipeLoadUnloadVolume.Size = new System.Drawing.Size(72, 13);
            this.labelWipeLoadUnloadVolume.TabIndex = 26;
            this.labelWipeLoadUnloadVolume.Text = "Wipe volume:";
            // 
            // labelWipeVolumeUnit
            // 
            this.labelWipeVolumeUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWipeVolumeUnit.AutoSize = true;
            this.labelWipeVolumeUnit.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelWipeVolumeUnit.Location = new System.Drawing.Point(197, 16);
            this.labelWipeVolumeUnit.Margin = new System.Windows.Forms.Padding(3);
            this.labelWipeVolumeUnit.Name = "labelWipeVolumeUnit";
            this.labelWipeVolumeUnit.Size = new System.Drawing.Size(26, 13);
            this.labelWipeVolumeUnit.TabIndex = 28;
            this.labelWipeVolumeUnit.Text = "mm³";
            // 
            // panelOverrides
            // 
            this.panelOverrides.AutoSize = true;
            this.panelOverrides.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelOverrides.Controls.Add(this.tableOverrides);
            this.panelOverrides.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOverrides.Location = new System.Drawing.Point(0, 270);
            this.panelOverrides.Name = "panelOverrides";
            this.panelOverrides.Size = new System.Drawing.Size(699, 269);
            this.panelOverrides.TabIndex = 19;
            // 
            // tableOverrides
            // 
            this.tableOverrides.AutoSize = true;
            this.tableOverrides.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOverrides.ColumnCount = 2;
            this.tableOverrides.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOverrides.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOverrides.Controls.Add(this.checkPreservePositions, 0, 0);
            this.tableOverrides.Controls.Add(this.comboBottomInfill, 1, 9);
            this.tableOverrides.Controls.Add(this.checkOverwrite, 0, 1);
            this.tableOverrides.Controls.Add(this.labelBottomInfill, 0, 9);
            this.tableOverrides.Controls.Add(this.buttonReadPrint, 0, 2);
            this.tableOverrides.Controls.Add(this.comboSolidInfillPattern, 1, 8);
            this.tableOverrides.Controls.Add(this.checkSupport, 0, 3);
            this.tableOverrides.Controls.Add(this.labelSolidInfillPattern, 0, 8);
            this.tableOverrides.Controls.Add(this.comboInfillPattern, 1, 7);
            this.tableOverrides.Controls.Add(this.checkCooling, 0, 4);
            this.tableOverrides.Controls.Add(this.sliderInfillDensity, 1, 6);
            this.tableOverrides.Controls.Add(this.labelInfillPattern, 0, 7);
            this.tableOverrides.Controls.Add(this.labelLayerHeight, 0, 5);
            this.tableOverrides.Controls.Add(this.tableLayerHeight, 1, 5);
            this.tableOverrides.Controls.Add(this.labelInfillDensity, 0, 6);
            this.tableOverrides.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableOverrides.Location = new System.Drawing.Point(0, 0);
            this.tableOverrides.Name = "tableOverrides";
            this.tableOverrides.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableOverrides.RowCount = 10;
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.Size = new System.Drawing.Size(699, 269);
            this.tableOverrides.TabIndex = 28;
            // 
            // checkPreservePositions
            // 
            this.checkPreservePositions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkPreservePositions.AutoSize = true;
            this.checkPreservePositions.Checked = true;
            this.checkPreservePositions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableOverrides.SetColumnSpan(this.checkPreservePositions, 2);
            this.checkPreservePositions.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.checkPreservePositions.Location = new System.Drawing.Point(13, 3);
            this.checkPreservePositions.Name = "checkPreservePositions";
            this.checkPreservePositions.Size = new System.Drawing.Size(172, 17);
            this.checkPreservePositions.TabIndex = 15;
            this.checkPreservePositions.Text = "Try to preserve model positions";
            this.checkPreservePositions.UseVisualStyleBackColor = true;
            this.checkPreservePositions.CheckedChanged += new System.EventHandler(this.checkPreservePositions_CheckedChanged);
            // 
            // comboBottomInfill
            // 
            this.comboBottomInfill.BackColor = System.Drawing.Color.FromArgb(236, 246, 248);
            this.comboBottomInfill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBottomInfill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBottomInfill.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.comboBottomInfill.FormattingEnabled = true;
            this.comboBottomInfill.Items.AddRange(new object[] {
            "rectilinear",
            "concentric",
            "hilbertcurve",
            "archimedeanchords",
            "octagramspiral"});
            this.comboBottomInfill.Location = new System.Drawing.Point(120, 245);
            this.comboBottomInfill.Name = "comboBottomInfill";
            this.comboBottomInfill.Size = new System.Drawing.Size(163, 21);
            this.comboBottomInfill.TabIndex = 27;
            this.comboBottomInfill.SelectedIndexChanged += new System.EventHandler(this.comboBottomInfill_SelectedIndexChanged);
            // 
            // labelBottomInfill
            // 
            this.labelBottomInfill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelBottomInfill.AutoSize = true;
            this.labelBottomInfill.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelBottomInfill.Location = new System.Drawing.Point(13, 249);
            this.labelBottomInfill.Margin = new System.Windows.Forms.Padding(3);
            this.labelBottomInfill.Name = "labelBottomInfill";
            this.labelBottomInfill.Size = new System.Drawing.Size(101, 13);
            this.labelBottomInfill.TabIndex = 26;
            this.labelBottomInfill.Text = "Bottom Infill Pattern:";
            // 
            // buttonReadPrint
            // 
            this.buttonReadPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonReadPrint.AutoSize = true;
            this.tableOverrides.SetColumnSpan(this.buttonReadPrint, 2);
            this.buttonReadPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 164, 207);
            this.buttonReadPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(159, 228, 246);
            this.buttonReadPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 246, 248);
            this.buttonReadPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReadPrint.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.buttonReadPrint.Image = global::SlicerSlic3rPE.Properties.Resources.copy16;
            this.buttonReadPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReadPrint.Location = new System.Drawing.Point(13, 54);
            this.buttonReadPrint.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.buttonReadPrint.Name = "buttonReadPrint";
            this.buttonReadPrint.Size = new System.Drawing.Size(276, 26);
            this.buttonReadPrint.TabIndex = 16;
            this.buttonReadPrint.Text = "Copy print settings to override";
            this.buttonReadPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonReadPrint.UseVisualStyleBackColor = true;
            this.buttonReadPrint.Click += new System.EventHandler(this.buttonReadPrint_Click);
            // 
            // sliderInfillDensity
            // 
            this.sliderInfillDensity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sliderInfillDensity.BackColor = System.Drawing.Color.Transparent;
            this.sliderInfillDensity.BarInnerColor = System.Drawing.Color.DarkGray;
            this.sliderInfillDensity.BarOuterColor = System.Drawing.Color.LightGray;
            this.sliderInfillDensity.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sliderInfillDensity.ElapsedInnerColor = System.Drawing.Color.DarkGray;
            this.sliderInfillDensity.ElapsedOuterColor = System.Drawing.Color.LightGray;
            this.sliderInfillDensity.LargeChange = ((uint)(5u));
            this.sliderInfillDensity.Location = new System.Drawing.Point(120, 169);
            this.sliderInfillDensity.Name = "sliderInfillDensity";
            this.sliderInfillDensity.Size = new System.Drawing.Size(566, 16);
            this.sliderInfillDensity.SmallChange = ((uint)(1u));
            this.sliderInfillDensity.TabIndex = 17;
            this.sliderInfillDensity.Text = "colorSlider1";
            this.sliderInfillDensity.ThumbInnerColor = System.Drawing.Color.FromArgb(0, 164, 207);
            this.sliderInfillDensity.ThumbOuterColor = System.Drawing.Color.FromArgb(0, 164, 207);
            this.sliderInfillDensity.ThumbPenColor = System.Drawing.Color.FromArgb(0, 164, 207);
            this.sliderInfillDensity.ThumbRoundRectSize = new System.Drawing.Size(4, 8);
            this.sliderInfillDensity.ThumbSize = 10;
            this.sliderInfillDensity.ValueChanged += new System.EventHandler(this.sliderInfillDensity_ValueChanged);
            // 
            // tableLayerHeight
            // 
            this.tableLayerHeight.AutoSize = true;
            this.tableLayerHeight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayerHeight.ColumnCount = 4;
            this.tableLayerHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayerHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayerHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayerHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayerHeight.Controls.Add(this.textLayerHeight, 0, 0);
            this.tableLayerHeight.Controls.Add(this.labelLayerHeightUnit, 1, 0);
            this.tableLayerHeight.Controls.Add(this.labelDensityValue, 3, 0);
            this.tableLayerHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayerHeight.Location = new System.Drawing.Point(120, 137);
            this.tableLayerHeight.Name = "tableLayerHeight";
            this.tableLayerHeight.RowCount = 1;
            this.tableLayerHeight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerHeight.Size = new System.Drawing.Size(566, 26);
            this.tableLayerHeight.TabIndex = 22;
            // 
            // panelIroningAndLayerEditor
            // 
            this.panelIroningAndLayerEditor.AutoSize = true;
            this.panelIroningAndLayerEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelIroningAndLayerEditor.Controls.Add(this.panelLayerEditor);
            this.panelIroningAndLayerEditor.Controls.Add(this.panelEnableLayerEditor);
            this.panelIroningAndLayerEditor.Controls.Add(this.panelIroning);
            this.panelIroningAndLayerEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIroningAndLayerEditor.Location = new System.Drawing.Point(0, 539);
            this.panelIroningAndLayerEditor.Name = "panelIroningAndLayerEditor";
            this.panelIroningAndLayerEditor.Size = new System.Drawing.Size(699, 466);
            this.panelIroningAndLayerEditor.TabIndex = 20;
            // 
            // panelLayerEditor
            // 
            this.panelLayerEditor.Controls.Add(this.tableLayerEditor);
            this.panelLayerEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLayerEditor.Location = new System.Drawing.Point(0, 46);
            this.panelLayerEditor.Name = "panelLayerEditor";
            this.panelLayerEditor.Size = new System.Drawing.Size(699, 420);
            this.panelLayerEditor.TabIndex = 1;
            // 
            // tableLayerEditor
            // 
            this.tableLayerEditor.AutoSize = true;
            this.tableLayerEditor.ColumnCount = 2;
            this.tableLayerEditor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayerEditor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayerEditor.Controls.Add(this.layerHeightEditor, 0, 0);
            this.tableLayerEditor.Controls.Add(this.tableLayerEditorSettings, 1, 0);
            this.tableLayerEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayerEditor.Location = new System.Drawing.Point(0, 0);
            this.tableLayerEditor.Name = "tableLayerEditor";
            this.tableLayerEditor.RowCount = 1;
            this.tableLayerEditor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditor.Size = new System.Drawing.Size(699, 406);
            this.tableLayerEditor.TabIndex = 27;
            // 
            // tableLayerEditorSettings
            // 
            this.tableLayerEditorSettings.AutoSize = true;
            this.tableLayerEditorSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayerEditorSettings.ColumnCount = 3;
            this.tableLayerEditorSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayerEditorSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayerEditorSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayerEditorSettings.Controls.Add(this.labelLayerHeightGroup, 0, 0);
            this.tableLayerEditorSettings.Controls.Add(this.buttonResetLayerHeights, 0, 8);
            this.tableLayerEditorSettings.Controls.Add(this.labelMaxLayerHeightUnit, 2, 3);
            this.tableLayerEditorSettings.Controls.Add(this.comboLayerGroup, 1, 0);
            this.tableLayerEditorSettings.Controls.Add(this.labelLayerInfluenceHeightValue, 1, 7);
            this.tableLayerEditorSettings.Controls.Add(this.labelLayerInfluenceHeight, 0, 7);
            this.tableLayerEditorSettings.Controls.Add(this.labelMinLayerHeightUnit, 2, 2);
            this.tableLayerEditorSettings.Controls.Add(this.labelLayerHeightMouse, 0, 6);
            this.tableLayerEditorSettings.Controls.Add(this.labelLayerHeightMouseValue, 1, 6);
            this.tableLayerEditorSettings.Controls.Add(this.checkUseVariableLayerHeights, 0, 1);
            this.tableLayerEditorSettings.Controls.Add(this.labelLayerHeightSet, 0, 5);
            this.tableLayerEditorSettings.Controls.Add(this.labelMinLayerHeight, 0, 2);
            this.tableLayerEditorSettings.Controls.Add(this.labelLayerHeightSetValue, 1, 5);
            this.tableLayerEditorSettings.Controls.Add(this.textMinLayerHeight, 1, 2);
            this.tableLayerEditorSettings.Controls.Add(this.labelMaxLayerHeight, 0, 3);
            this.tableLayerEditorSettings.Controls.Add(this.textMaxLayerHeight, 1, 3);
            this.tableLayerEditorSettings.Controls.Add(this.labelLayerCurrentZValue, 1, 4);
            this.tableLayerEditorSettings.Controls.Add(this.labelLayerCurrentZ, 0, 4);
            this.tableLayerEditorSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayerEditorSettings.Location = new System.Drawing.Point(109, 3);
            this.tableLayerEditorSettings.Name = "tableLayerEditorSettings";
            this.tableLayerEditorSettings.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayerEditorSettings.RowCount = 9;
            this.tableLayerEditorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditorSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerEditorSettings.Size = new System.Drawing.Size(587, 236);
            this.tableLayerEditorSettings.TabIndex = 26;
            // 
            // labelLayerHeightGroup
            // 
            this.labelLayerHeightGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerHeightGroup.AutoSize = true;
            this.labelLayerHeightGroup.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerHeightGroup.Location = new System.Drawing.Point(8, 12);
            this.labelLayerHeightGroup.Name = "labelLayerHeightGroup";
            this.labelLayerHeightGroup.Size = new System.Drawing.Size(39, 13);
            this.labelLayerHeightGroup.TabIndex = 1;
            this.labelLayerHeightGroup.Text = "Group:";
            // 
            // buttonResetLayerHeights
            // 
            this.buttonResetLayerHeights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonResetLayerHeights.AutoSize = true;
            this.tableLayerEditorSettings.SetColumnSpan(this.buttonResetLayerHeights, 2);
            this.buttonResetLayerHeights.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 164, 207);
            this.buttonResetLayerHeights.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(159, 228, 246);
            this.buttonResetLayerHeights.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 246, 248);
            this.buttonResetLayerHeights.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetLayerHeights.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.buttonResetLayerHeights.Location = new System.Drawing.Point(8, 203);
            this.buttonResetLayerHeights.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.buttonResetLayerHeights.Name = "buttonResetLayerHeights";
            this.buttonResetLayerHeights.Size = new System.Drawing.Size(86, 25);
            this.buttonResetLayerHeights.TabIndex = 3;
            this.buttonResetLayerHeights.Text = "Reset Heights";
            this.buttonResetLayerHeights.UseVisualStyleBackColor = true;
            this.buttonResetLayerHeights.Click += new System.EventHandler(this.buttonResetLayerHeights_Click);
            // 
            // labelMaxLayerHeightUnit
            // 
            this.labelMaxLayerHeightUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMaxLayerHeightUnit.AutoSize = true;
            this.labelMaxLayerHeightUnit.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelMaxLayerHeightUnit.Location = new System.Drawing.Point(556, 87);
            this.labelMaxLayerHeightUnit.Margin = new System.Windows.Forms.Padding(3);
            this.labelMaxLayerHeightUnit.Name = "labelMaxLayerHeightUnit";
            this.labelMaxLayerHeightUnit.Size = new System.Drawing.Size(23, 13);
            this.labelMaxLayerHeightUnit.TabIndex = 25;
            this.labelMaxLayerHeightUnit.Text = "mm";
            // 
            // comboLayerGroup
            // 
            this.comboLayerGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboLayerGroup.BackColor = System.Drawing.Color.FromArgb(236, 246, 248);
            this.comboLayerGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLayerGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboLayerGroup.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.comboLayerGroup.FormattingEnabled = true;
            this.comboLayerGroup.Location = new System.Drawing.Point(119, 8);
            this.comboLayerGroup.Name = "comboLayerGroup";
            this.comboLayerGroup.Size = new System.Drawing.Size(431, 21);
            this.comboLayerGroup.TabIndex = 2;
            this.comboLayerGroup.SelectedIndexChanged += new System.EventHandler(this.comboLayerGroup_SelectedIndexChanged);
            // 
            // labelLayerInfluenceHeightValue
            // 
            this.labelLayerInfluenceHeightValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerInfluenceHeightValue.AutoSize = true;
            this.labelLayerInfluenceHeightValue.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerInfluenceHeightValue.Location = new System.Drawing.Point(119, 177);
            this.labelLayerInfluenceHeightValue.Margin = new System.Windows.Forms.Padding(3);
            this.labelLayerInfluenceHeightValue.Name = "labelLayerInfluenceHeightValue";
            this.labelLayerInfluenceHeightValue.Size = new System.Drawing.Size(32, 13);
            this.labelLayerInfluenceHeightValue.TabIndex = 21;
            this.labelLayerInfluenceHeightValue.Text = "5 mm";
            // 
            // labelLayerInfluenceHeight
            // 
            this.labelLayerInfluenceHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerInfluenceHeight.AutoSize = true;
            this.labelLayerInfluenceHeight.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerInfluenceHeight.Location = new System.Drawing.Point(8, 177);
            this.labelLayerInfluenceHeight.Margin = new System.Windows.Forms.Padding(3);
            this.labelLayerInfluenceHeight.Name = "labelLayerInfluenceHeight";
            this.labelLayerInfluenceHeight.Size = new System.Drawing.Size(88, 13);
            this.labelLayerInfluenceHeight.TabIndex = 21;
            this.labelLayerInfluenceHeight.Text = "Influence Height:";
            // 
            // labelMinLayerHeightUnit
            // 
            this.labelMinLayerHeightUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMinLayerHeightUnit.AutoSize = true;
            this.labelMinLayerHeightUnit.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelMinLayerHeightUnit.Location = new System.Drawing.Point(556, 61);
            this.labelMinLayerHeightUnit.Margin = new System.Windows.Forms.Padding(3);
            this.labelMinLayerHeightUnit.Name = "labelMinLayerHeightUnit";
            this.labelMinLayerHeightUnit.Size = new System.Drawing.Size(23, 13);
            this.labelMinLayerHeightUnit.TabIndex = 25;
            this.labelMinLayerHeightUnit.Text = "mm";
            // 
            // labelLayerHeightMouse
            // 
            this.labelLayerHeightMouse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerHeightMouse.AutoSize = true;
            this.labelLayerHeightMouse.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerHeightMouse.Location = new System.Drawing.Point(8, 158);
            this.labelLayerHeightMouse.Margin = new System.Windows.Forms.Padding(3);
            this.labelLayerHeightMouse.Name = "labelLayerHeightMouse";
            this.labelLayerHeightMouse.Size = new System.Drawing.Size(105, 13);
            this.labelLayerHeightMouse.TabIndex = 21;
            this.labelLayerHeightMouse.Text = "Layer Height Mouse:";
            // 
            // labelLayerHeightMouseValue
            // 
            this.labelLayerHeightMouseValue.AutoSize = true;
            this.labelLayerHeightMouseValue.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerHeightMouseValue.Location = new System.Drawing.Point(119, 155);
            this.labelLayerHeightMouseValue.Name = "labelLayerHeightMouseValue";
            this.labelLayerHeightMouseValue.Size = new System.Drawing.Size(47, 13);
            this.labelLayerHeightMouseValue.TabIndex = 21;
            this.labelLayerHeightMouseValue.Text = "0.20 mm";
            // 
            // checkUseVariableLayerHeights
            // 
            this.checkUseVariableLayerHeights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkUseVariableLayerHeights.AutoSize = true;
            this.tableLayerEditorSettings.SetColumnSpan(this.checkUseVariableLayerHeights, 2);
            this.checkUseVariableLayerHeights.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.checkUseVariableLayerHeights.Location = new System.Drawing.Point(8, 35);
            this.checkUseVariableLayerHeights.Name = "checkUseVariableLayerHeights";
            this.checkUseVariableLayerHeights.Size = new System.Drawing.Size(147, 17);
            this.checkUseVariableLayerHeights.TabIndex = 4;
            this.checkUseVariableLayerHeights.Text = "Use variable layer heights";
            this.checkUseVariableLayerHeights.UseVisualStyleBackColor = true;
            this.checkUseVariableLayerHeights.CheckedChanged += new System.EventHandler(this.checkUseVariableLayerHeights_CheckedChanged);
            // 
            // labelLayerHeightSet
            // 
            this.labelLayerHeightSet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerHeightSet.AutoSize = true;
            this.labelLayerHeightSet.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerHeightSet.Location = new System.Drawing.Point(8, 139);
            this.labelLayerHeightSet.Margin = new System.Windows.Forms.Padding(3);
            this.labelLayerHeightSet.Name = "labelLayerHeightSet";
            this.labelLayerHeightSet.Size = new System.Drawing.Size(89, 13);
            this.labelLayerHeightSet.TabIndex = 21;
            this.labelLayerHeightSet.Text = "Layer Height Set:";
            // 
            // labelMinLayerHeight
            // 
            this.labelMinLayerHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMinLayerHeight.AutoSize = true;
            this.labelMinLayerHeight.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelMinLayerHeight.Location = new System.Drawing.Point(8, 61);
            this.labelMinLayerHeight.Margin = new System.Windows.Forms.Padding(3);
            this.labelMinLayerHeight.Name = "labelMinLayerHeight";
            this.labelMinLayerHeight.Size = new System.Drawing.Size(93, 13);
            this.labelMinLayerHeight.TabIndex = 21;
            this.labelMinLayerHeight.Text = "Min. Layer Height:";
            // 
            // labelLayerHeightSetValue
            // 
            this.labelLayerHeightSetValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerHeightSetValue.AutoSize = true;
            this.labelLayerHeightSetValue.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerHeightSetValue.Location = new System.Drawing.Point(119, 139);
            this.labelLayerHeightSetValue.Margin = new System.Windows.Forms.Padding(3);
            this.labelLayerHeightSetValue.Name = "labelLayerHeightSetValue";
            this.labelLayerHeightSetValue.Size = new System.Drawing.Size(47, 13);
            this.labelLayerHeightSetValue.TabIndex = 21;
            this.labelLayerHeightSetValue.Text = "0.20 mm";
            // 
            // labelMaxLayerHeight
            // 
            this.labelMaxLayerHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMaxLayerHeight.AutoSize = true;
            this.labelMaxLayerHeight.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelMaxLayerHeight.Location = new System.Drawing.Point(8, 87);
            this.labelMaxLayerHeight.Margin = new System.Windows.Forms.Padding(3);
            this.labelMaxLayerHeight.Name = "labelMaxLayerHeight";
            this.labelMaxLayerHeight.Size = new System.Drawing.Size(96, 13);
            this.labelMaxLayerHeight.TabIndex = 21;
            this.labelMaxLayerHeight.Text = "Max. Layer Height:";
            // 
            // labelLayerCurrentZValue
            // 
            this.labelLayerCurrentZValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerCurrentZValue.AutoSize = true;
            this.labelLayerCurrentZValue.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerCurrentZValue.Location = new System.Drawing.Point(119, 120);
            this.labelLayerCurrentZValue.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.labelLayerCurrentZValue.Name = "labelLayerCurrentZValue";
            this.labelLayerCurrentZValue.Size = new System.Drawing.Size(10, 13);
            this.labelLayerCurrentZValue.TabIndex = 21;
            this.labelLayerCurrentZValue.Text = "-";
            // 
            // labelLayerCurrentZ
            // 
            this.labelLayerCurrentZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerCurrentZ.AutoSize = true;
            this.labelLayerCurrentZ.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerCurrentZ.Location = new System.Drawing.Point(8, 120);
            this.labelLayerCurrentZ.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.labelLayerCurrentZ.Name = "labelLayerCurrentZ";
            this.labelLayerCurrentZ.Size = new System.Drawing.Size(54, 13);
            this.labelLayerCurrentZ.TabIndex = 21;
            this.labelLayerCurrentZ.Text = "Current Z:";
            // 
            // panelEnableLayerEditor
            // 
            this.panelEnableLayerEditor.AutoSize = true;
            this.panelEnableLayerEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelEnableLayerEditor.Controls.Add(this.tableEnableLayerEditor);
            this.panelEnableLayerEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEnableLayerEditor.Location = new System.Drawing.Point(0, 23);
            this.panelEnableLayerEditor.Name = "panelEnableLayerEditor";
            this.panelEnableLayerEditor.Size = new System.Drawing.Size(699, 23);
            this.panelEnableLayerEditor.TabIndex = 0;
            // 
            // tableEnableLayerEditor
            // 
            this.tableEnableLayerEditor.AutoSize = true;
            this.tableEnableLayerEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableEnableLayerEditor.ColumnCount = 1;
            this.tableEnableLayerEditor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableEnableLayerEditor.Controls.Add(this.checkEnableLayerEditor, 0, 0);
            this.tableEnableLayerEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableEnableLayerEditor.Location = new System.Drawing.Point(0, 0);
            this.tableEnableLayerEditor.Name = "tableEnableLayerEditor";
            this.tableEnableLayerEditor.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableEnableLayerEditor.RowCount = 1;
            this.tableEnableLayerEditor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableEnableLayerEditor.Size = new System.Drawing.Size(699, 23);
            this.tableEnableLayerEditor.TabIndex = 1;
            // 
            // checkEnableLayerEditor
            // 
            this.checkEnableLayerEditor.AutoSize = true;
            this.checkEnableLayerEditor.Location = new System.Drawing.Point(13, 3);
            this.checkEnableLayerEditor.Name = "checkEnableLayerEditor";
            this.checkEnableLayerEditor.Size = new System.Drawing.Size(185, 17);
            this.checkEnableLayerEditor.TabIndex = 0;
            this.checkEnableLayerEditor.Text = "Enable variable layer height editor";
            this.checkEnableLayerEditor.UseVisualStyleBackColor = true;
            this.checkEnableLayerEditor.CheckedChanged += new System.EventHandler(this.checkEnableLayerEditor_CheckedChanged);
            // 
            // panelIroning
            // 
            this.panelIroning.AutoSize = true;
            this.panelIroning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelIroning.Controls.Add(this.tableIroning);
            this.panelIroning.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIroning.Location = new System.Drawing.Point(0, 0);
            this.panelIroning.Name = "panelIroning";
            this.panelIroning.Size = new System.Drawing.Size(699, 23);
            this.panelIroning.TabIndex = 1;
            // 
            // tableIroning
            // 
            this.tableIroning.AutoSize = true;
            this.tableIroning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableIroning.ColumnCount = 1;
            this.tableIroning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableIroning.Controls.Add(this.checkIroning, 0, 0);
            this.tableIroning.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableIroning.Location = new System.Drawing.Point(0, 0);
            this.tableIroning.Name = "tableIroning";
            this.tableIroning.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableIroning.RowCount = 1;
            this.tableIroning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableIroning.Size = new System.Drawing.Size(699, 23);
            this.tableIroning.TabIndex = 1;
            // 
            // checkIroning
            // 
            this.checkIroning.AutoSize = true;
            this.checkIroning.Location = new System.Drawing.Point(13, 3);
            this.checkIroning.Name = "checkIroning";
            this.checkIroning.Size = new System.Drawing.Size(93, 17);
            this.checkIroning.TabIndex = 0;
            this.checkIroning.Text = "Enable ironing";
            this.checkIroning.UseVisualStyleBackColor = true;
            this.checkIroning.CheckedChanged += new System.EventHandler(this.checkIroning_CheckedChanged);
            // 
            // panelFilaments
            // 
            this.panelFilaments.AutoSize = true;
            this.panelFilaments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFilaments.Controls.Add(this.tableExtruder);
            this.panelFilaments.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilaments.Location = new System.Drawing.Point(0, 224);
            this.panelFilaments.Name = "panelFilaments";
            this.panelFilaments.Size = new System.Drawing.Size(699, 10);
            this.panelFilaments.TabIndex = 19;
            // 
            // tableExtruder
            // 
            this.tableExtruder.AutoSize = true;
            this.tableExtruder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableExtruder.ColumnCount = 2;
            this.tableExtruder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableExtruder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableExtruder.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableExtruder.Location = new System.Drawing.Point(0, 0);
            this.tableExtruder.MinimumSize = new System.Drawing.Size(0, 10);
            this.tableExtruder.Name = "tableExtruder";
            this.tableExtruder.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.tableExtruder.RowCount = 1;
            this.tableExtruder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableExtruder.Size = new System.Drawing.Size(699, 10);
            this.tableExtruder.TabIndex = 0;
            // 
            // layerHeightEditor
            // 
            this.layerHeightEditor.AdjustHeight = 5D;
            this.layerHeightEditor.BackColor = System.Drawing.Color.Gainsboro;
            this.layerHeightEditor.EndHeight = 100D;
            this.layerHeightEditor.Group = null;
            this.layerHeightEditor.Location = new System.Drawing.Point(3, 3);
            this.layerHeightEditor.Name = "layerHeightEditor";
            this.layerHeightEditor.Size = new System.Drawing.Size(100, 400);
            this.layerHeightEditor.StartHeight = 0D;
            this.layerHeightEditor.TabIndex = 0;
            this.layerHeightEditor.TabStop = false;
            // 
            // textMinLayerHeight
            // 
            this.textMinLayerHeight.BackColor = System.Drawing.Color.White;
            this.textMinLayerHeight.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.textMinLayerHeight.HasMin = true;
            this.textMinLayerHeight.Location = new System.Drawing.Point(119, 58);
            this.textMinLayerHeight.MaxValue = 0D;
            this.textMinLayerHeight.MinValue = 0.01D;
            this.textMinLayerHeight.Name = "textMinLayerHeight";
            this.textMinLayerHeight.Size = new System.Drawing.Size(100, 20);
            this.textMinLayerHeight.TabIndex = 22;
            this.textMinLayerHeight.Text = "0.07";
            this.textMinLayerHeight.Value = 0.07D;
            this.textMinLayerHeight.ValueChanged += new RepetierHostExtender.utils.TextFloatValueChanged(this.textMinLayerHeight_ValueChanged);
            this.textMinLayerHeight.Validating += new System.ComponentModel.CancelEventHandler(this.float_Validating);
            // 
            // textMaxLayerHeight
            // 
            this.textMaxLayerHeight.BackColor = System.Drawing.Color.White;
            this.textMaxLayerHeight.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.textMaxLayerHeight.HasMin = true;
            this.textMaxLayerHeight.Location = new System.Drawing.Point(119, 84);
            this.textMaxLayerHeight.MaxValue = 0D;
            this.textMaxLayerHeight.MinValue = 0.01D;
            this.textMaxLayerHeight.Name = "textMaxLayerHeight";
            this.textMaxLayerHeight.Size = new System.Drawing.Size(100, 20);
            this.textMaxLayerHeight.TabIndex = 22;
            this.textMaxLayerHeight.Text = "0.25";
            this.textMaxLayerHeight.Value = 0.25D;
            this.textMaxLayerHeight.ValueChanged += new RepetierHostExtender.utils.TextFloatValueChanged(this.textMaxLayerHeight_ValueChanged);
            this.textMaxLayerHeight.Validating += new System.ComponentModel.CancelEventHandler(this.float_Validating);
            // 
            // textLayerHeight
            // 
            this.textLayerHeight.BackColor = System.Drawing.Color.Salmon;
            this.textLayerHeight.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.textLayerHeight.HasMin = true;
            this.textLayerHeight.Location = new System.Drawing.Point(3, 3);
            this.textLayerHeight.MaxValue = 0D;
            this.textLayerHeight.MinValue = 0.01D;
            this.textLayerHeight.Name = "textLayerHeight";
            this.textLayerHeight.Size = new System.Drawing.Size(100, 20);
            this.textLayerHeight.TabIndex = 22;
            this.textLayerHeight.Text = "0";
            this.textLayerHeight.Value = 0D;
            this.textLayerHeight.TextChanged += new System.EventHandler(this.textLayerHeight_TextChanged);
            this.textLayerHeight.Validating += new System.ComponentModel.CancelEventHandler(this.float_Validating);
            // 
            // textWipeLoadUnloadVolume
            // 
            this.textWipeLoadUnloadVolume.BackColor = System.Drawing.Color.Salmon;
            this.textWipeLoadUnloadVolume.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.textWipeLoadUnloadVolume.HasMin = true;
            this.textWipeLoadUnloadVolume.Location = new System.Drawing.Point(91, 13);
            this.textWipeLoadUnloadVolume.MaxValue = 0D;
            this.textWipeLoadUnloadVolume.MinValue = 0.01D;
            this.textWipeLoadUnloadVolume.Name = "textWipeLoadUnloadVolume";
            this.textWipeLoadUnloadVolume.Size = new System.Drawing.Size(100, 20);
            this.textWipeLoadUnloadVolume.TabIndex = 27;
            this.textWipeLoadUnloadVolume.Text = "0";
            this.textWipeLoadUnloadVolume.Value = 0D;
            this.textWipeLoadUnloadVolume.TextChanged += new System.EventHandler(this.textWipeLoadUnloadVolume_TextChanged);
            // 
            // Slic3rPanelPE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelSlic3rInfo);
            this.Controls.Add(this.panelIroningAndLayerEditor);
            this.Controls.Add(this.panelOverrides);
            this.Controls.Add(this.panelWipeAmount);
            this.Controls.Add(this.panelFilaments);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelProgress);
            this.DoubleBuffered = true;
            this.Name = "Slic3rPanelPE";
            this.Size = new System.Drawing.Size(699, 1964);
            this.VisibleChanged += new System.EventHandler(this.Slic3rPanelPE_VisibleChanged);
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.tableProgress.ResumeLayout(false);
            this.tableProgress.PerformLayout();
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.tableConfig.ResumeLayout(false);
            this.tableConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelWipeAmount.ResumeLayout(false);
            this.panelWipeAmount.PerformLayout();
            this.tableWipeAmount.ResumeLayout(false);
            this.tableWipeAmount.PerformLayout();
            this.panelOverrides.ResumeLayout(false);
            this.panelOverrides.PerformLayout();
            this.tableOverrides.ResumeLayout(false);
            this.tableOverrides.PerformLayout();
            this.tableLayerHeight.ResumeLayout(false);
            this.tableLayerHeight.PerformLayout();
            this.panelIroningAndLayerEditor.ResumeLayout(false);
            this.panelIroningAndLayerEditor.PerformLayout();
            this.panelLayerEditor.ResumeLayout(false);
            this.panelLayerEditor.PerformLayout();
            this.tableLayerEditor.ResumeLayout(false);
            this.tableLayerEditor.PerformLayout();
            this.tableLayerEditorSettings.ResumeLayout(false);
            this.tableLayerEditorSettings.PerformLayout();
            this.panelEnableLayerEditor.ResumeLayout(false);
            this.panelEnableLayerEditor.PerformLayout();
            this.tableEnableLayerEditor.ResumeLayout(false);
            this.tableEnableLayerEditor.PerformLayout();
            this.panelIroning.ResumeLayout(false);
            this.panelIroning.PerformLayout();
            this.tableIroning.ResumeLayout(false);
            this.tableIroning.PerformLayout();
            this.panelFilaments.ResumeLayout(false);
            this.panelFilaments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layerHeightEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
