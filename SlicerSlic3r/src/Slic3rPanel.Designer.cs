namespace SlicerSlic3r {
    partial class Slic3rPanel {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Slic3rPanel));
            this.comboSlic3rPrinterSettings = new System.Windows.Forms.ComboBox();
            this.comboSlic3rPrintSettings = new System.Windows.Forms.ComboBox();
            this.labelPrinterSettings = new System.Windows.Forms.Label();
            this.labelFilamentSettings = new System.Windows.Forms.Label();
            this.labelPrintSettings = new System.Windows.Forms.Label();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.tableProgress = new System.Windows.Forms.TableLayoutPanel();
            this.checkStartAfterSlice = new System.Windows.Forms.CheckBox();
            this.labelSlicerAction = new System.Windows.Forms.Label();
            this.labelAction = new System.Windows.Forms.Label();
            this.progressSlicing = new System.Windows.Forms.ProgressBar();
            this.labelProgress = new System.Windows.Forms.Label();
            this.panelData = new System.Windows.Forms.Panel();
            this.tableConfig = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSlic3rConfigure = new System.Windows.Forms.Button();
            this.tableOverrides = new System.Windows.Forms.TableLayoutPanel();
            this.checkPreservePositions = new System.Windows.Forms.CheckBox();
            this.checkOverwrite = new System.Windows.Forms.CheckBox();
            this.comboSolidInfillPattern = new System.Windows.Forms.ComboBox();
            this.buttonReadPrint = new System.Windows.Forms.Button();
            this.comboInfillPattern = new System.Windows.Forms.ComboBox();
            this.checkSupport = new System.Windows.Forms.CheckBox();
            this.sliderInfillDensity = new MB.Controls.ColorSlider();
            this.checkCooling = new System.Windows.Forms.CheckBox();
            this.labelSolidInfillPattern = new System.Windows.Forms.Label();
            this.labelLayerHeight = new System.Windows.Forms.Label();
            this.labelInfillPattern = new System.Windows.Forms.Label();
            this.labelInfillDensity = new System.Windows.Forms.Label();
            this.tableLayerHeight = new System.Windows.Forms.TableLayoutPanel();
            this.textLayerHeight = new RepetierHostExtender.utils.TextFloat();
            this.labelDensityValue = new System.Windows.Forms.Label();
            this.labelLayerHeightUnit = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelSlic3rInfo = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelFilaments = new System.Windows.Forms.Panel();
            this.tableExtruder = new System.Windows.Forms.TableLayoutPanel();
            this.panelOverrides = new System.Windows.Forms.Panel();
            this.panelProgress.SuspendLayout();
            this.tableProgress.SuspendLayout();
            this.panelData.SuspendLayout();
            this.tableConfig.SuspendLayout();
            this.tableOverrides.SuspendLayout();
            this.tableLayerHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelFilaments.SuspendLayout();
            this.panelOverrides.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboSlic3rPrinterSettings
            // 
            this.comboSlic3rPrinterSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSlic3rPrinterSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.comboSlic3rPrinterSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSlic3rPrinterSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboSlic3rPrinterSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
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
            this.comboSlic3rPrintSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.comboSlic3rPrintSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSlic3rPrintSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboSlic3rPrintSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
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
            this.labelPrinterSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelPrinterSettings.Location = new System.Drawing.Point(13, 84);
            this.labelPrinterSettings.Margin = new System.Windows.Forms.Padding(3);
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
            this.labelFilamentSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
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
            this.labelPrintSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelPrintSettings.Location = new System.Drawing.Point(13, 57);
            this.labelPrintSettings.Margin = new System.Windows.Forms.Padding(3);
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
            this.tableProgress.Controls.Add(this.checkStartAfterSlice, 0, 2);
            this.tableProgress.Controls.Add(this.progressSlicing, 1, 0);
            this.tableProgress.Controls.Add(this.labelSlicerAction, 1, 1);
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
            // checkStartAfterSlice
            // 
            this.checkStartAfterSlice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkStartAfterSlice.AutoSize = true;
            this.tableProgress.SetColumnSpan(this.checkStartAfterSlice, 2);
            this.checkStartAfterSlice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.checkStartAfterSlice.Location = new System.Drawing.Point(13, 61);
            this.checkStartAfterSlice.Name = "checkStartAfterSlice";
            this.checkStartAfterSlice.Size = new System.Drawing.Size(170, 17);
            this.checkStartAfterSlice.TabIndex = 4;
            this.checkStartAfterSlice.Text = "Start job after slicing is finished";
            this.checkStartAfterSlice.UseVisualStyleBackColor = true;
            this.checkStartAfterSlice.CheckedChanged += new System.EventHandler(this.checkStartAfterSlice_CheckedChanged);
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
            // labelAction
            // 
            this.labelAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAction.AutoSize = true;
            this.labelAction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelAction.Location = new System.Drawing.Point(13, 42);
            this.labelAction.Margin = new System.Windows.Forms.Padding(3);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(37, 13);
            this.labelAction.TabIndex = 2;
            this.labelAction.Text = "Action";
            // 
            // progressSlicing
            // 
            this.progressSlicing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressSlicing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.progressSlicing.Location = new System.Drawing.Point(67, 13);
            this.progressSlicing.Name = "progressSlicing";
            this.progressSlicing.Size = new System.Drawing.Size(619, 23);
            this.progressSlicing.Step = 1;
            this.progressSlicing.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressSlicing.TabIndex = 1;
            // 
            // labelProgress
            // 
            this.labelProgress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelProgress.AutoSize = true;
            this.labelProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelProgress.Location = new System.Drawing.Point(13, 18);
            this.labelProgress.Margin = new System.Windows.Forms.Padding(3);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(48, 13);
            this.labelProgress.TabIndex = 0;
            this.labelProgress.Text = "Progress";
            // 
            // panelData
            // 
            this.panelData.AutoSize = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.Controls.Add(this.tableConfig);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelData.Location = new System.Drawing.Point(0, 91);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(699, 134);
            this.panelData.TabIndex = 16;
            // 
            // tableConfig
            // 
            this.tableConfig.AutoSize = true;
            this.tableConfig.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableConfig.ColumnCount = 2;
            this.tableConfig.RowCount = 4;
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
            this.tableConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConfig.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableConfig.Size = new System.Drawing.Size(699, 134);
            this.tableConfig.TabIndex = 15;
            // 
            // buttonSlic3rConfigure
            // 
            this.buttonSlic3rConfigure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonSlic3rConfigure.AutoSize = true;
            this.tableConfig.SetColumnSpan(this.buttonSlic3rConfigure, 2);
            this.buttonSlic3rConfigure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonSlic3rConfigure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSlic3rConfigure.Image = ((System.Drawing.Image)(resources.GetObject("buttonSlic3rConfigure.Image")));
            this.buttonSlic3rConfigure.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSlic3rConfigure.Location = new System.Drawing.Point(13, 13);
            this.buttonSlic3rConfigure.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.buttonSlic3rConfigure.Name = "buttonSlic3rConfigure";
            this.buttonSlic3rConfigure.Size = new System.Drawing.Size(144, 27);
            this.buttonSlic3rConfigure.TabIndex = 14;
            this.buttonSlic3rConfigure.Text = "  Configure";
            this.buttonSlic3rConfigure.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSlic3rConfigure.UseVisualStyleBackColor = true;
            this.buttonSlic3rConfigure.Click += new System.EventHandler(this.buttonSlic3rConfigure_Click);
            // 
            // tableOverrides
            // 
            this.tableOverrides.AutoSize = true;
            this.tableOverrides.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOverrides.ColumnCount = 2;
            this.tableOverrides.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableOverrides.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableOverrides.Controls.Add(this.checkPreservePositions, 0, 0);
            this.tableOverrides.Controls.Add(this.checkOverwrite, 0, 1);
            this.tableOverrides.Controls.Add(this.comboSolidInfillPattern, 1, 8);
            this.tableOverrides.Controls.Add(this.buttonReadPrint, 0, 2);
            this.tableOverrides.Controls.Add(this.comboInfillPattern, 1, 7);
            this.tableOverrides.Controls.Add(this.checkSupport, 0, 3);
            this.tableOverrides.Controls.Add(this.sliderInfillDensity, 1, 6);
            this.tableOverrides.Controls.Add(this.checkCooling, 0, 4);
            this.tableOverrides.Controls.Add(this.labelSolidInfillPattern, 0, 8);
            this.tableOverrides.Controls.Add(this.labelLayerHeight, 0, 5);
            this.tableOverrides.Controls.Add(this.labelInfillPattern, 0, 7);
            this.tableOverrides.Controls.Add(this.labelInfillDensity, 0, 6);
            this.tableOverrides.Controls.Add(this.tableLayerHeight, 1, 5);
            this.tableOverrides.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableOverrides.Location = new System.Drawing.Point(0, 0);
            this.tableOverrides.Name = "tableOverrides";
            this.tableOverrides.Padding = new System.Windows.Forms.Padding(10);
            this.tableOverrides.RowCount = 9;
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableOverrides.Size = new System.Drawing.Size(699, 262);
            this.tableOverrides.TabIndex = 27;
            // 
            // checkPreservePositions
            // 
            this.checkPreservePositions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPreservePositions.Checked = true;
            this.checkPreservePositions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableOverrides.SetColumnSpan(this.checkPreservePositions, 2);
            this.checkPreservePositions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.checkPreservePositions.Location = new System.Drawing.Point(13, 13);
            this.checkPreservePositions.Name = "checkPreservePositions";
            this.checkPreservePositions.Size = new System.Drawing.Size(673, 17);
            this.checkPreservePositions.TabIndex = 26;
            this.checkPreservePositions.Text = "Try to preserve model positions";
            this.checkPreservePositions.UseVisualStyleBackColor = true;
            this.checkPreservePositions.CheckedChanged += new System.EventHandler(this.checkPreservePositions_CheckedChanged);
            // 
            // checkOverwrite
            // 
            this.checkOverwrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkOverwrite.AutoSize = true;
            this.tableOverrides.SetColumnSpan(this.checkOverwrite, 2);
            this.checkOverwrite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.checkOverwrite.Location = new System.Drawing.Point(13, 36);
            this.checkOverwrite.Name = "checkOverwrite";
            this.checkOverwrite.Size = new System.Drawing.Size(673, 17);
            this.checkOverwrite.TabIndex = 15;
            this.checkOverwrite.Text = "Overwrite Slic3r Settings";
            this.checkOverwrite.UseVisualStyleBackColor = true;
            this.checkOverwrite.CheckedChanged += new System.EventHandler(this.checkOverwrite_CheckedChanged);
            // 
            // comboSolidInfillPattern
            // 
            this.comboSolidInfillPattern.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.comboSolidInfillPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSolidInfillPattern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboSolidInfillPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.comboSolidInfillPattern.FormattingEnabled = true;
            this.comboSolidInfillPattern.Items.AddRange(new object[] {
            "rectilinear",
            "concentric",
            "hilbertcurve",
            "archimedeanchords",
            "octagramspiral"});
            this.comboSolidInfillPattern.Location = new System.Drawing.Point(110, 228);
            this.comboSolidInfillPattern.Name = "comboSolidInfillPattern";
            this.comboSolidInfillPattern.Size = new System.Drawing.Size(163, 21);
            this.comboSolidInfillPattern.TabIndex = 24;
            this.comboSolidInfillPattern.SelectedIndexChanged += new System.EventHandler(this.comboSolidInfillPattern_SelectedIndexChanged);
            // 
            // buttonReadPrint
            // 
            this.buttonReadPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonReadPrint.AutoSize = true;
            this.tableOverrides.SetColumnSpan(this.buttonReadPrint, 2);
            this.buttonReadPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonReadPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonReadPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonReadPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReadPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonReadPrint.Image = global::SlicerSlic3r.Properties.Resources.copy16;
            this.buttonReadPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReadPrint.Location = new System.Drawing.Point(13, 64);
            this.buttonReadPrint.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.buttonReadPrint.Name = "buttonReadPrint";
            this.buttonReadPrint.Size = new System.Drawing.Size(317, 26);
            this.buttonReadPrint.TabIndex = 16;
            this.buttonReadPrint.Text = "  Copy print settings to override";
            this.buttonReadPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonReadPrint.UseVisualStyleBackColor = true;
            this.buttonReadPrint.Click += new System.EventHandler(this.buttonReadPrint_Click);
            // 
            // comboInfillPattern
            // 
            this.comboInfillPattern.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.comboInfillPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInfillPattern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboInfillPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.comboInfillPattern.FormattingEnabled = true;
            this.comboInfillPattern.Items.AddRange(new object[] {
            "rectilinear",
            "line",
            "concentric",
            "honeycomb",
            "hilbertcurve",
            "archimedeanchords",
            "octagramspiral",
            "3dhoneycomb"});
            this.comboInfillPattern.Location = new System.Drawing.Point(110, 201);
            this.comboInfillPattern.Name = "comboInfillPattern";
            this.comboInfillPattern.Size = new System.Drawing.Size(163, 21);
            this.comboInfillPattern.TabIndex = 24;
            this.comboInfillPattern.SelectedIndexChanged += new System.EventHandler(this.comboInfillPattern_SelectedIndexChanged);
            // 
            // checkSupport
            // 
            this.checkSupport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkSupport.AutoSize = true;
            this.tableOverrides.SetColumnSpan(this.checkSupport, 2);
            this.checkSupport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.checkSupport.Location = new System.Drawing.Point(13, 101);
            this.checkSupport.Name = "checkSupport";
            this.checkSupport.Size = new System.Drawing.Size(673, 17);
            this.checkSupport.TabIndex = 19;
            this.checkSupport.Text = "Enable Support";
            this.checkSupport.UseVisualStyleBackColor = true;
            this.checkSupport.CheckedChanged += new System.EventHandler(this.checkSupport_CheckedChanged);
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
            this.sliderInfillDensity.Location = new System.Drawing.Point(110, 179);
            this.sliderInfillDensity.Name = "sliderInfillDensity";
            this.sliderInfillDensity.Size = new System.Drawing.Size(576, 16);
            this.sliderInfillDensity.SmallChange = ((uint)(1u));
            this.sliderInfillDensity.TabIndex = 17;
            this.sliderInfillDensity.Text = "colorSlider1";
            this.sliderInfillDensity.ThumbInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.sliderInfillDensity.ThumbOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.sliderInfillDensity.ThumbPenColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.sliderInfillDensity.ThumbRoundRectSize = new System.Drawing.Size(4, 8);
            this.sliderInfillDensity.ThumbSize = 10;
            this.sliderInfillDensity.ValueChanged += new System.EventHandler(this.sliderInfillDensity_ValueChanged);
            // 
            // checkCooling
            // 
            this.checkCooling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCooling.AutoSize = true;
            this.tableOverrides.SetColumnSpan(this.checkCooling, 2);
            this.checkCooling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.checkCooling.Location = new System.Drawing.Point(13, 124);
            this.checkCooling.Name = "checkCooling";
            this.checkCooling.Size = new System.Drawing.Size(673, 17);
            this.checkCooling.TabIndex = 19;
            this.checkCooling.Text = "Enable Cooling";
            this.checkCooling.UseVisualStyleBackColor = true;
            this.checkCooling.CheckedChanged += new System.EventHandler(this.checkCooling_CheckedChanged);
            // 
            // labelSolidInfillPattern
            // 
            this.labelSolidInfillPattern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSolidInfillPattern.AutoSize = true;
            this.labelSolidInfillPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelSolidInfillPattern.Location = new System.Drawing.Point(13, 232);
            this.labelSolidInfillPattern.Margin = new System.Windows.Forms.Padding(3);
            this.labelSolidInfillPattern.Name = "labelSolidInfillPattern";
            this.labelSolidInfillPattern.Size = new System.Drawing.Size(91, 13);
            this.labelSolidInfillPattern.TabIndex = 23;
            this.labelSolidInfillPattern.Text = "Solid Infill Pattern:";
            // 
            // labelLayerHeight
            // 
            this.labelLayerHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerHeight.AutoSize = true;
            this.labelLayerHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelLayerHeight.Location = new System.Drawing.Point(13, 153);
            this.labelLayerHeight.Margin = new System.Windows.Forms.Padding(3);
            this.labelLayerHeight.Name = "labelLayerHeight";
            this.labelLayerHeight.Size = new System.Drawing.Size(70, 13);
            this.labelLayerHeight.TabIndex = 21;
            this.labelLayerHeight.Text = "Layer Height:";
            // 
            // labelInfillPattern
            // 
            this.labelInfillPattern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInfillPattern.AutoSize = true;
            this.labelInfillPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelInfillPattern.Location = new System.Drawing.Point(13, 205);
            this.labelInfillPattern.Margin = new System.Windows.Forms.Padding(3);
            this.labelInfillPattern.Name = "labelInfillPattern";
            this.labelInfillPattern.Size = new System.Drawing.Size(62, 13);
            this.labelInfillPattern.TabIndex = 23;
            this.labelInfillPattern.Text = "Infill Pattern";
            // 
            // labelInfillDensity
            // 
            this.labelInfillDensity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelInfillDensity.AutoSize = true;
            this.labelInfillDensity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelInfillDensity.Location = new System.Drawing.Point(13, 180);
            this.labelInfillDensity.Margin = new System.Windows.Forms.Padding(3);
            this.labelInfillDensity.Name = "labelInfillDensity";
            this.labelInfillDensity.Size = new System.Drawing.Size(61, 13);
            this.labelInfillDensity.TabIndex = 18;
            this.labelInfillDensity.Text = "Infill density";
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
            this.tableLayerHeight.Controls.Add(this.labelDensityValue, 3, 0);
            this.tableLayerHeight.Controls.Add(this.labelLayerHeightUnit, 1, 0);
            this.tableLayerHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayerHeight.Location = new System.Drawing.Point(110, 147);
            this.tableLayerHeight.Name = "tableLayerHeight";
            this.tableLayerHeight.RowCount = 1;
            this.tableLayerHeight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayerHeight.Size = new System.Drawing.Size(576, 26);
            this.tableLayerHeight.TabIndex = 27;
            // 
            // textLayerHeight
            // 
            this.textLayerHeight.BackColor = System.Drawing.Color.Salmon;
            this.textLayerHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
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
            // labelDensityValue
            // 
            this.labelDensityValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDensityValue.AutoSize = true;
            this.labelDensityValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelDensityValue.Location = new System.Drawing.Point(540, 13);
            this.labelDensityValue.Name = "labelDensityValue";
            this.labelDensityValue.Size = new System.Drawing.Size(33, 13);
            this.labelDensityValue.TabIndex = 20;
            this.labelDensityValue.Text = "100%";
            // 
            // labelLayerHeightUnit
            // 
            this.labelLayerHeightUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLayerHeightUnit.AutoSize = true;
            this.labelLayerHeightUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelLayerHeightUnit.Location = new System.Drawing.Point(109, 6);
            this.labelLayerHeightUnit.Name = "labelLayerHeightUnit";
            this.labelLayerHeightUnit.Size = new System.Drawing.Size(23, 13);
            this.labelLayerHeightUnit.TabIndex = 25;
            this.labelLayerHeightUnit.Text = "mm";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // labelSlic3rInfo
            // 
            this.labelSlic3rInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSlic3rInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlic3rInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelSlic3rInfo.Location = new System.Drawing.Point(0, 502);
            this.labelSlic3rInfo.Name = "labelSlic3rInfo";
            this.labelSlic3rInfo.Padding = new System.Windows.Forms.Padding(5);
            this.labelSlic3rInfo.Size = new System.Drawing.Size(699, 64);
            this.labelSlic3rInfo.TabIndex = 17;
            this.labelSlic3rInfo.Text = "Slic3r is separate, external program, which can be started separately. For further informations, please visit the following webpage: http://www.slic3r.org ";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 25000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            // 
            // panelFilaments
            // 
            this.panelFilaments.AutoSize = true;
            this.panelFilaments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFilaments.Controls.Add(this.tableExtruder);
            this.panelFilaments.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilaments.Location = new System.Drawing.Point(0, 225);
            this.panelFilaments.Name = "panelFilaments";
            this.panelFilaments.Size = new System.Drawing.Size(699, 15);
            this.panelFilaments.TabIndex = 18;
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
            this.tableExtruder.MinimumSize = new System.Drawing.Size(0, 15);
            this.tableExtruder.Name = "tableExtruder";
            this.tableExtruder.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.tableExtruder.RowCount = 1;
            this.tableExtruder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableExtruder.Size = new System.Drawing.Size(699, 15);
            this.tableExtruder.TabIndex = 0;
            // 
            // panelOverrides
            // 
            this.panelOverrides.AutoSize = true;
            this.panelOverrides.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelOverrides.Controls.Add(this.tableOverrides);
            this.panelOverrides.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOverrides.Location = new System.Drawing.Point(0, 240);
            this.panelOverrides.Name = "panelOverrides";
            this.panelOverrides.Size = new System.Drawing.Size(699, 262);
            this.panelOverrides.TabIndex = 19;
            // 
            // Slic3rPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelSlic3rInfo);
            this.Controls.Add(this.panelOverrides);
            this.Controls.Add(this.panelFilaments);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelProgress);
            this.Name = "Slic3rPanel";
            this.Size = new System.Drawing.Size(699, 964);
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.tableProgress.ResumeLayout(false);
            this.tableProgress.PerformLayout();
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.tableConfig.ResumeLayout(false);
            this.tableConfig.PerformLayout();
            this.tableOverrides.ResumeLayout(false);
            this.tableOverrides.PerformLayout();
            this.tableLayerHeight.ResumeLayout(false);
            this.tableLayerHeight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelFilaments.ResumeLayout(false);
            this.panelFilaments.PerformLayout();
            this.panelOverrides.ResumeLayout(false);
            this.panelOverrides.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.CheckBox checkCooling;
        private System.Windows.Forms.CheckBox checkSupport;
        private System.Windows.Forms.ComboBox comboSolidInfillPattern;
        private System.Windows.Forms.ComboBox comboInfillPattern;
        private System.Windows.Forms.Label labelSolidInfillPattern;
        private System.Windows.Forms.Label labelInfillPattern;
        private RepetierHostExtender.utils.TextFloat textLayerHeight;
        private System.Windows.Forms.Label labelLayerHeight;
        private System.Windows.Forms.Label labelLayerHeightUnit;
        private System.Windows.Forms.Label labelSlic3rInfo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panelOverrides;
        protected System.Windows.Forms.Panel panelFilaments;
		private System.Windows.Forms.CheckBox checkPreservePositions;
        private System.Windows.Forms.TableLayoutPanel tableConfig;
        private System.Windows.Forms.TableLayoutPanel tableProgress;
        private System.Windows.Forms.TableLayoutPanel tableOverrides;
        private System.Windows.Forms.TableLayoutPanel tableLayerHeight;
        private System.Windows.Forms.TableLayoutPanel tableExtruder;
    }
}
