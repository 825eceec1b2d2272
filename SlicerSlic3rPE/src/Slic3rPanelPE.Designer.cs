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
        private Label label3;
        private Label labelSlic3rInfo;
        private ToolTip toolTip;
        private System.Windows.Forms.Panel panelOverrides;
        protected System.Windows.Forms.Panel panelWipeAmount;
        private Panel panel1;
        private Panel panelLayerEditor;
        private Panel panel2;
        private CheckBox checkEnableLayerEditor;
        private RepetierHostExtender.utils.LayerHeightEditor layerHeightEditor;
        private ComboBox comboLayerGroup;
        private Label labelLayerHeightGroup;
        private Button buttonResetLayerHeights;
        private System.Windows.Forms.CheckBox checkPreservePositions;
        private Label label6;
        private Label label4;
        private CheckBox checkUseVariableLayerHeights;
        private Label labelLayerInfluenceHeight;
        private Label labelLayerHeightMouse;
        private Label labelLayerHeightSet;
        private Label labelLayerInfluenceHeightValue;
        private Label labelLayerHeightMouseValue;
        private Label labelLayerHeightSetValue;
        private Label labelLayerCurrentZ;
        private Label labelLayerCurentZ;
        private Label labelMaxLayerHeight;
        private RepetierHostExtender.utils.TextFloat textMaxLayerHeight;
        private Label labelMinLayerHeight;
        private RepetierHostExtender.utils.TextFloat textMinLayerHeight;
        private ComboBox comboBottomInfill;
        private Label labelBottomInfill;
        private Panel panelIroning;
        private CheckBox checkIroning;
        protected Panel panelFilaments;
        private Label label1;
        private RepetierHostExtender.utils.TextFloat textWipeLoadUnloadVolume;
        private Label labelWipeLoadUnloadVolume;
        private TableLayoutPanel tableConfig;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableExtruder;
        private TableLayoutPanel tableLayoutPanel2;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelProgress = new System.Windows.Forms.Label();
            this.labelSlicerAction = new System.Windows.Forms.Label();
            this.checkStartAfterSlice = new System.Windows.Forms.CheckBox();
            this.progressSlicing = new System.Windows.Forms.ProgressBar();
            this.labelAction = new System.Windows.Forms.Label();
            this.panelData = new System.Windows.Forms.Panel();
            this.tableConfig = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSlic3rConfigure = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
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
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelWipeLoadUnloadVolume = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelOverrides = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.checkPreservePositions = new System.Windows.Forms.CheckBox();
            this.comboBottomInfill = new System.Windows.Forms.ComboBox();
            this.labelBottomInfill = new System.Windows.Forms.Label();
            this.buttonReadPrint = new System.Windows.Forms.Button();
            this.sliderInfillDensity = new MB.Controls.ColorSlider();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelLayerEditor = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelLayerHeightGroup = new System.Windows.Forms.Label();
            this.buttonResetLayerHeights = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.comboLayerGroup = new System.Windows.Forms.ComboBox();
            this.labelLayerInfluenceHeightValue = new System.Windows.Forms.Label();
            this.labelLayerInfluenceHeight = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelLayerHeightMouse = new System.Windows.Forms.Label();
            this.labelLayerHeightMouseValue = new System.Windows.Forms.Label();
            this.checkUseVariableLayerHeights = new System.Windows.Forms.CheckBox();
            this.labelLayerHeightSet = new System.Windows.Forms.Label();
            this.labelMinLayerHeight = new System.Windows.Forms.Label();
            this.labelLayerHeightSetValue = new System.Windows.Forms.Label();
            this.labelMaxLayerHeight = new System.Windows.Forms.Label();
            this.labelLayerCurrentZ = new System.Windows.Forms.Label();
            this.labelLayerCurentZ = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEnableLayerEditor = new System.Windows.Forms.CheckBox();
            this.panelIroning = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.checkIroning = new System.Windows.Forms.CheckBox();
            this.panelFilaments = new System.Windows.Forms.Panel();
            this.tableExtruder = new System.Windows.Forms.TableLayoutPanel();
            this.layerHeightEditor = new RepetierHostExtender.utils.LayerHeightEditor();
            this.textMinLayerHeight = new RepetierHostExtender.utils.TextFloat();
            this.textMaxLayerHeight = new RepetierHostExtender.utils.TextFloat();
            this.textLayerHeight = new RepetierHostExtender.utils.TextFloat();
            this.textWipeLoadUnloadVolume = new RepetierHostExtender.utils.TextFloat();
            this.panelProgress.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelData.SuspendLayout();
            this.tableConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelWipeAmount.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panelOverrides.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLayerEditor.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panelIroning.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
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
            this.panelProgress.Controls.Add(this.tableLayoutPanel1);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgress.Location = new System.Drawing.Point(0, 0);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(699, 91);
            this.panelProgress.TabIndex = 15;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelProgress, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelSlicerAction, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkStartAfterSlice, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.progressSlicing, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelAction, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(699, 91);
            this.tableLayoutPanel1.TabIndex = 5;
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
            this.tableLayoutPanel1.SetColumnSpan(this.checkStartAfterSlice, 2);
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
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.label3.Location = new System.Drawing.Point(109, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "mm";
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
            this.tableLayoutPanel4.SetColumnSpan(this.checkCooling, 2);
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
            this.tableLayoutPanel4.SetColumnSpan(this.checkSupport, 2);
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
            this.tableLayoutPanel4.SetColumnSpan(this.checkOverwrite, 2);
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
            this.panelWipeAmount.Controls.Add(this.tableLayoutPanel3);
            this.panelWipeAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWipeAmount.Location = new System.Drawing.Point(0, 234);
            this.panelWipeAmount.Name = "panelWipeAmount";
            this.panelWipeAmount.Size = new System.Drawing.Size(699, 36);
            this.panelWipeAmount.TabIndex = 18;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.labelWipeLoadUnloadVolume, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.textWipeLoadUnloadVolume, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(699, 36);
            this.tableLayoutPanel3.TabIndex = 29;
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
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.label1.Location = new System.Drawing.Point(197, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "mm³";
            // 
            // panelOverrides
            // 
            this.panelOverrides.AutoSize = true;
            this.panelOverrides.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelOverrides.Controls.Add(this.tableLayoutPanel4);
            this.panelOverrides.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOverrides.Location = new System.Drawing.Point(0, 270);
            this.panelOverrides.Name = "panelOverrides";
            this.panelOverrides.Size = new System.Drawing.Size(699, 269);
            this.panelOverrides.TabIndex = 19;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.checkPreservePositions, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboBottomInfill, 1, 9);
            this.tableLayoutPanel4.Controls.Add(this.checkOverwrite, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelBottomInfill, 0, 9);
            this.tableLayoutPanel4.Controls.Add(this.buttonReadPrint, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.comboSolidInfillPattern, 1, 8);
            this.tableLayoutPanel4.Controls.Add(this.checkSupport, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.labelSolidInfillPattern, 0, 8);
            this.tableLayoutPanel4.Controls.Add(this.comboInfillPattern, 1, 7);
            this.tableLayoutPanel4.Controls.Add(this.checkCooling, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.sliderInfillDensity, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.labelInfillPattern, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.labelLayerHeight, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.labelInfillDensity, 0, 6);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableLayoutPanel4.RowCount = 10;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(699, 269);
            this.tableLayoutPanel4.TabIndex = 28;
            // 
            // checkPreservePositions
            // 
            this.checkPreservePositions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkPreservePositions.AutoSize = true;
            this.checkPreservePositions.Checked = true;
            this.checkPreservePositions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel4.SetColumnSpan(this.checkPreservePositions, 2);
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
            this.tableLayoutPanel4.SetColumnSpan(this.buttonReadPrint, 2);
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
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.textLayerHeight, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelDensityValue, 3, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(120, 137);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(566, 26);
            this.tableLayoutPanel5.TabIndex = 22;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.panelLayerEditor);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panelIroning);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 539);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(699, 466);
            this.panel1.TabIndex = 20;
            // 
            // panelLayerEditor
            // 
            this.panelLayerEditor.Controls.Add(this.tableLayoutPanel2);
            this.panelLayerEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLayerEditor.Location = new System.Drawing.Point(0, 46);
            this.panelLayerEditor.Name = "panelLayerEditor";
            this.panelLayerEditor.Size = new System.Drawing.Size(699, 420);
            this.panelLayerEditor.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.layerHeightEditor, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel8, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(699, 406);
            this.tableLayoutPanel2.TabIndex = 27;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.labelLayerHeightGroup, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.buttonResetLayerHeights, 0, 8);
            this.tableLayoutPanel8.Controls.Add(this.label6, 2, 3);
            this.tableLayoutPanel8.Controls.Add(this.comboLayerGroup, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.labelLayerInfluenceHeightValue, 1, 7);
            this.tableLayoutPanel8.Controls.Add(this.labelLayerInfluenceHeight, 0, 7);
            this.tableLayoutPanel8.Controls.Add(this.label4, 2, 2);
            this.tableLayoutPanel8.Controls.Add(this.labelLayerHeightMouse, 0, 6);
            this.tableLayoutPanel8.Controls.Add(this.labelLayerHeightMouseValue, 1, 6);
            this.tableLayoutPanel8.Controls.Add(this.checkUseVariableLayerHeights, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.labelLayerHeightSet, 0, 5);
            this.tableLayoutPanel8.Controls.Add(this.labelMinLayerHeight, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.labelLayerHeightSetValue, 1, 5);
            this.tableLayoutPanel8.Controls.Add(this.textMinLayerHeight, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.labelMaxLayerHeight, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.textMaxLayerHeight, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.labelLayerCurrentZ, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.labelLayerCurentZ, 0, 4);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(109, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel8.RowCount = 9;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(587, 236);
            this.tableLayoutPanel8.TabIndex = 26;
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
            this.tableLayoutPanel8.SetColumnSpan(this.buttonResetLayerHeights, 2);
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
            this.buttonResetLayerHeights.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.label6.Location = new System.Drawing.Point(556, 87);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "mm";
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
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.label4.Location = new System.Drawing.Point(556, 61);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "mm";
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
            this.tableLayoutPanel8.SetColumnSpan(this.checkUseVariableLayerHeights, 2);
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
            // labelLayerCurrentZ
            // 
            this.labelLayerCurrentZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerCurrentZ.AutoSize = true;
            this.labelLayerCurrentZ.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerCurrentZ.Location = new System.Drawing.Point(119, 120);
            this.labelLayerCurrentZ.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.labelLayerCurrentZ.Name = "labelLayerCurrentZ";
            this.labelLayerCurrentZ.Size = new System.Drawing.Size(10, 13);
            this.labelLayerCurrentZ.TabIndex = 21;
            this.labelLayerCurrentZ.Text = "-";
            // 
            // labelLayerCurentZ
            // 
            this.labelLayerCurentZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerCurentZ.AutoSize = true;
            this.labelLayerCurentZ.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            this.labelLayerCurentZ.Location = new System.Drawing.Point(8, 120);
            this.labelLayerCurentZ.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.labelLayerCurentZ.Name = "labelLayerCurentZ";
            this.labelLayerCurentZ.Size = new System.Drawing.Size(54, 13);
            this.labelLayerCurentZ.TabIndex = 21;
            this.labelLayerCurentZ.Text = "Current Z:";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.tableLayoutPanel7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(699, 23);
            this.panel2.TabIndex = 0;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.checkEnableLayerEditor, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(699, 23);
            this.tableLayoutPanel7.TabIndex = 1;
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
            this.panelIroning.Controls.Add(this.tableLayoutPanel6);
            this.panelIroning.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIroning.Location = new System.Drawing.Point(0, 0);
            this.panelIroning.Name = "panelIroning";
            this.panelIroning.Size = new System.Drawing.Size(699, 23);
            this.panelIroning.TabIndex = 1;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.checkIroning, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(699, 23);
            this.tableLayoutPanel6.TabIndex = 1;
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
            this.Controls.Add(this.panel1);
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
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.tableConfig.ResumeLayout(false);
            this.tableConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelWipeAmount.ResumeLayout(false);
            this.panelWipeAmount.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panelOverrides.ResumeLayout(false);
            this.panelOverrides.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLayerEditor.ResumeLayout(false);
            this.panelLayerEditor.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.panelIroning.ResumeLayout(false);
            this.panelIroning.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panelFilaments.ResumeLayout(false);
            this.panelFilaments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layerHeightEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
