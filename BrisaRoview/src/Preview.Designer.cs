using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;
using RepetierHost.model;
using RepetierHostExtender.interfaces;
using MB.Controls;

namespace BrisaRo.view
{
    public partial class Preview
    {
        #region Inner Classes
        public class UsageLine
        {
            public Label title, value;

            public UsageLine(int idx)
            {
                SizeF s = Trans.host.WindowScaleFactor;
                title = new Label();
                value = new Label();
                title.Margin = new System.Windows.Forms.Padding(3);
                value.Margin = new System.Windows.Forms.Padding(3);
                title.Location = new Point((int)(14 * s.Width), (int)((107+20*idx) * s.Height));
                value.Location = new Point((int)(211 * s.Width), (int)((107+20*idx) * s.Height));
                title.Text = Main.main.ActivePrinter.ExtruderName(idx);
                title.AutoSize = true;
                title.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                title.ForeColor = Color.FromArgb(40, 42, 50);
                value.AutoSize = true;
                value.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                value.ForeColor = Color.FromArgb(40, 42, 50);

            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preview));
            this.panelSaveButtons = new System.Windows.Forms.Panel();
            this.tableSave = new System.Windows.Forms.TableLayoutPanel();
            this.buttonEditGCode = new System.Windows.Forms.Button();
            this.buttonSaveForSDPrint = new System.Windows.Forms.Button();
            this.buttonDirectPrint = new System.Windows.Forms.Button();
            this.buttonSaveToFile = new System.Windows.Forms.Button();
            this.buttonSaveToServer = new System.Windows.Forms.Button();
            this.panelStatistics = new System.Windows.Forms.Panel();
            this.groupStatistics = new System.Windows.Forms.GroupBox();
            this.labelStatFilamentNeededValue = new System.Windows.Forms.Label();
            this.labelStatLinesValue = new System.Windows.Forms.Label();
            this.labelStatFilamentNeeded = new System.Windows.Forms.Label();
            this.labelStatLines = new System.Windows.Forms.Label();
            this.labelStatLayerCountValue = new System.Windows.Forms.Label();
            this.labelStatLayerCount = new System.Windows.Forms.Label();
            this.labelStatPrintTimeValue = new System.Windows.Forms.Label();
            this.labelStatPrintTime = new System.Windows.Forms.Label();
            this.panelPreviewRegion = new System.Windows.Forms.Panel();
            this.groupPreviewVisualization = new System.Windows.Forms.GroupBox();
            this.numericVisLastLayer = new System.Windows.Forms.NumericUpDown();
            this.numericVisFirstLayer = new System.Windows.Forms.NumericUpDown();
            this.labelVisLastLayer = new System.Windows.Forms.Label();
            this.labelVisFirstLayer = new System.Windows.Forms.Label();
            this.sliderVisLastLayer = new MB.Controls.ColorSlider();
            this.sliderVisFirstLayer = new MB.Controls.ColorSlider();
            this.radioVisShowAll = new System.Windows.Forms.RadioButton();
            this.radioVisShowSingleLayer = new System.Windows.Forms.RadioButton();
            this.radioVisShowLayerRange = new System.Windows.Forms.RadioButton();
            this.checkVisShowTravelMoves = new System.Windows.Forms.CheckBox();
            this.panelColors = new System.Windows.Forms.Panel();
            this.radioColorSpeed = new System.Windows.Forms.RadioButton();
            this.radioColorExtruder = new System.Windows.Forms.RadioButton();
            this.labelColors = new System.Windows.Forms.Label();
            this.panelSpeedscale = new System.Windows.Forms.Panel();
            this.tableStatistics = new System.Windows.Forms.TableLayoutPanel();
            this.tableColors = new System.Windows.Forms.TableLayoutPanel();
            this.tableVisualization = new System.Windows.Forms.TableLayoutPanel();
            this.panelSaveButtons.SuspendLayout();
            this.tableSave.SuspendLayout();
            this.panelStatistics.SuspendLayout();
            this.groupStatistics.SuspendLayout();
            this.panelPreviewRegion.SuspendLayout();
            this.groupPreviewVisualization.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericVisLastLayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVisFirstLayer)).BeginInit();
            this.panelColors.SuspendLayout();
            this.tableStatistics.SuspendLayout();
            this.tableColors.SuspendLayout();
            this.tableVisualization.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSaveButtons
            // 
            this.panelSaveButtons.Controls.Add(this.tableSave);
            this.panelSaveButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSaveButtons.Location = new System.Drawing.Point(0, 0);
            this.panelSaveButtons.Name = "panelSaveButtons";
            this.panelSaveButtons.Size = new System.Drawing.Size(538, 102);
            this.panelSaveButtons.TabIndex = 4;
            // 
            // tableSave
            // 
            this.tableSave.ColumnCount = 2;
            this.tableSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSave.Controls.Add(this.buttonEditGCode, 1, 0);
            this.tableSave.Controls.Add(this.buttonSaveForSDPrint, 1, 1);
            this.tableSave.Controls.Add(this.buttonDirectPrint, 0, 0);
            this.tableSave.Controls.Add(this.buttonSaveToFile, 0, 1);
            this.tableSave.Controls.Add(this.buttonSaveToServer, 0, 2);
            this.tableSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableSave.Location = new System.Drawing.Point(0, 0);
            this.tableSave.Name = "tableSave";
            this.tableSave.RowCount = 3;
            this.tableSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableSave.Size = new System.Drawing.Size(538, 104);
            this.tableSave.TabIndex = 0;
            // 
            // buttonEditGCode
            // 
            this.buttonEditGCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEditGCode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonEditGCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonEditGCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonEditGCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditGCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditGCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonEditGCode.Image = RepetierHost.Properties.Resources.load16;
            this.buttonEditGCode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEditGCode.Location = new System.Drawing.Point(272, 3);
            this.buttonEditGCode.Name = "buttonEditGCode";
            this.buttonEditGCode.Size = new System.Drawing.Size(263, 28);
            this.buttonEditGCode.TabIndex = 1;
            this.buttonEditGCode.Text = "Edit G-Code";
            this.buttonEditGCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEditGCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEditGCode.UseVisualStyleBackColor = true;
            this.buttonEditGCode.Click += new System.EventHandler(this.buttonEditGCode_Click);
            // 
            // buttonSaveForSDPrint
            // 
            this.buttonSaveForSDPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSaveForSDPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonSaveForSDPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonSaveForSDPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonSaveForSDPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveForSDPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveForSDPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonSaveForSDPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveForSDPrint.Image")));
            this.buttonSaveForSDPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveForSDPrint.Location = new System.Drawing.Point(272, 37);
            this.buttonSaveForSDPrint.Name = "buttonSaveForSDPrint";
            this.buttonSaveForSDPrint.Size = new System.Drawing.Size(263, 28);
            this.buttonSaveForSDPrint.TabIndex = 3;
            this.buttonSaveForSDPrint.Text = "Save for SD Print";
            this.buttonSaveForSDPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveForSDPrint.UseVisualStyleBackColor = true;
            this.buttonSaveForSDPrint.Click += new System.EventHandler(this.buttonSaveForSDPrint_Click);
            // 
            // buttonDirectPrint
            // 
            this.buttonDirectPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDirectPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonDirectPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonDirectPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonDirectPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDirectPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDirectPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonDirectPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonDirectPrint.Image")));
            this.buttonDirectPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDirectPrint.Location = new System.Drawing.Point(3, 3);
            this.buttonDirectPrint.Name = "buttonDirectPrint";
            this.buttonDirectPrint.Size = new System.Drawing.Size(263, 28);
            this.buttonDirectPrint.TabIndex = 0;
            this.buttonDirectPrint.Text = "Print";
            this.buttonDirectPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDirectPrint.UseVisualStyleBackColor = true;
            this.buttonDirectPrint.Click += new System.EventHandler(this.buttonDirectPrint_Click);
            // 
            // buttonSaveToFile
            // 
            this.buttonSaveToFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSaveToFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonSaveToFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonSaveToFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonSaveToFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveToFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonSaveToFile.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveToFile.Image")));
            this.buttonSaveToFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveToFile.Location = new System.Drawing.Point(3, 37);
            this.buttonSaveToFile.Name = "buttonSaveToFile";
            this.buttonSaveToFile.Size = new System.Drawing.Size(263, 28);
            this.buttonSaveToFile.TabIndex = 2;
            this.buttonSaveToFile.Text = "Save to File";
            this.buttonSaveToFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveToFile.UseVisualStyleBackColor = true;
            this.buttonSaveToFile.Click += new System.EventHandler(this.buttonSaveToFile_Click);
            // 
            // buttonSaveToServer
            // 
            this.tableSave.SetColumnSpan(this.buttonSaveToServer, 2);
            this.buttonSaveToServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSaveToServer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonSaveToServer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonSaveToServer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonSaveToServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveToServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveToServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonSaveToServer.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveToServer.Image")));
            this.buttonSaveToServer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveToServer.Location = new System.Drawing.Point(3, 71);
            this.buttonSaveToServer.Name = "buttonSaveToServer";
            this.buttonSaveToServer.Size = new System.Drawing.Size(532, 30);
            this.buttonSaveToServer.TabIndex = 4;
            this.buttonSaveToServer.Text = "Save To Server";
            this.buttonSaveToServer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveToServer.UseVisualStyleBackColor = true;
            this.buttonSaveToServer.Click += new System.EventHandler(this.buttonSaveToServer_Click);
            // 
            // panelStatistics
            // 
            this.panelStatistics.AutoSize = true;
            this.panelStatistics.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelStatistics.Controls.Add(this.groupStatistics);
            this.panelStatistics.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStatistics.Location = new System.Drawing.Point(0, 210);
            this.panelStatistics.Name = "panelStatistics";
            this.panelStatistics.Padding = new System.Windows.Forms.Padding(10);
            this.panelStatistics.Size = new System.Drawing.Size(538, 163);
            this.panelStatistics.TabIndex = 5;
            // 
            // groupStatistics
            // 
            this.groupStatistics.AutoSize = true;
            this.groupStatistics.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupStatistics.Controls.Add(this.tableStatistics);
            this.groupStatistics.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStatistics.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupStatistics.Location = new System.Drawing.Point(10, 10);
            this.groupStatistics.Name = "groupStatistics";
            this.groupStatistics.Padding = new System.Windows.Forms.Padding(5);
            this.groupStatistics.Size = new System.Drawing.Size(518, 143);
            this.groupStatistics.TabIndex = 1;
            this.groupStatistics.TabStop = false;
            this.groupStatistics.Text = "Printing statistics";
            // 
            // labelStatFilamentNeededValue
            // 
            this.labelStatFilamentNeededValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStatFilamentNeededValue.AutoSize = true;
            this.labelStatFilamentNeededValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatFilamentNeededValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelStatFilamentNeededValue.Location = new System.Drawing.Point(187, 85);
            this.labelStatFilamentNeededValue.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatFilamentNeededValue.Name = "labelStatFilamentNeededValue";
            this.labelStatFilamentNeededValue.Size = new System.Drawing.Size(16, 18);
            this.labelStatFilamentNeededValue.TabIndex = 0;
            this.labelStatFilamentNeededValue.Text = "0";
            // 
            // labelStatLinesValue
            // 
            this.labelStatLinesValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStatLinesValue.AutoSize = true;
            this.labelStatLinesValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatLinesValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelStatLinesValue.Location = new System.Drawing.Point(187, 61);
            this.labelStatLinesValue.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatLinesValue.Name = "labelStatLinesValue";
            this.labelStatLinesValue.Size = new System.Drawing.Size(16, 18);
            this.labelStatLinesValue.TabIndex = 0;
            this.labelStatLinesValue.Text = "0";
            // 
            // labelStatFilamentNeeded
            // 
            this.labelStatFilamentNeeded.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStatFilamentNeeded.AutoSize = true;
            this.labelStatFilamentNeeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatFilamentNeeded.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelStatFilamentNeeded.Location = new System.Drawing.Point(13, 85);
            this.labelStatFilamentNeeded.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatFilamentNeeded.Name = "labelStatFilamentNeeded";
            this.labelStatFilamentNeeded.Size = new System.Drawing.Size(120, 18);
            this.labelStatFilamentNeeded.TabIndex = 0;
            this.labelStatFilamentNeeded.Text = "Filament needed:";
            // 
            // labelStatLines
            // 
            this.labelStatLines.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStatLines.AutoSize = true;
            this.labelStatLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatLines.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelStatLines.Location = new System.Drawing.Point(13, 61);
            this.labelStatLines.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatLines.Name = "labelStatLines";
            this.labelStatLines.Size = new System.Drawing.Size(47, 18);
            this.labelStatLines.TabIndex = 0;
            this.labelStatLines.Text = "Lines:";
            // 
            // labelStatLayerCountValue
            // 
            this.labelStatLayerCountValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStatLayerCountValue.AutoSize = true;
            this.labelStatLayerCountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatLayerCountValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelStatLayerCountValue.Location = new System.Drawing.Point(187, 37);
            this.labelStatLayerCountValue.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatLayerCountValue.Name = "labelStatLayerCountValue";
            this.labelStatLayerCountValue.Size = new System.Drawing.Size(16, 18);
            this.labelStatLayerCountValue.TabIndex = 0;
            this.labelStatLayerCountValue.Text = "0";
            // 
            // labelStatLayerCount
            // 
            this.labelStatLayerCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStatLayerCount.AutoSize = true;
            this.labelStatLayerCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatLayerCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelStatLayerCount.Location = new System.Drawing.Point(13, 37);
            this.labelStatLayerCount.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatLayerCount.Name = "labelStatLayerCount";
            this.labelStatLayerCount.Size = new System.Drawing.Size(92, 18);
            this.labelStatLayerCount.TabIndex = 0;
            this.labelStatLayerCount.Text = "Layer Count:";
            // 
            // labelStatPrintTimeValue
            // 
            this.labelStatPrintTimeValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStatPrintTimeValue.AutoSize = true;
            this.labelStatPrintTimeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatPrintTimeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelStatPrintTimeValue.Location = new System.Drawing.Point(187, 13);
            this.labelStatPrintTimeValue.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatPrintTimeValue.Name = "labelStatPrintTimeValue";
            this.labelStatPrintTimeValue.Size = new System.Drawing.Size(56, 18);
            this.labelStatPrintTimeValue.TabIndex = 0;
            this.labelStatPrintTimeValue.Text = "0:00:00";
            // 
            // labelStatPrintTime
            // 
            this.labelStatPrintTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStatPrintTime.AutoSize = true;
            this.labelStatPrintTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatPrintTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelStatPrintTime.Location = new System.Drawing.Point(13, 13);
            this.labelStatPrintTime.Margin = new System.Windows.Forms.Padding(3);
            this.labelStatPrintTime.Name = "labelStatPrintTime";
            this.labelStatPrintTime.Size = new System.Drawing.Size(168, 18);
            this.labelStatPrintTime.TabIndex = 0;
            this.labelStatPrintTime.Text = "Estimated Printing Time:";
            // 
            // panelPreviewRegion
            // 
            this.panelPreviewRegion.AutoSize = true;
            this.panelPreviewRegion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPreviewRegion.Controls.Add(this.groupPreviewVisualization);
            this.panelPreviewRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPreviewRegion.Location = new System.Drawing.Point(0, 373);
            this.panelPreviewRegion.Name = "panelPreviewRegion";
            this.panelPreviewRegion.Padding = new System.Windows.Forms.Padding(10);
            this.panelPreviewRegion.Size = new System.Drawing.Size(538, 235);
            this.panelPreviewRegion.TabIndex = 6;
            // 
            // groupPreviewVisualization
            // 
            this.groupPreviewVisualization.AutoSize = true;
            this.groupPreviewVisualization.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupPreviewVisualization.Controls.Add(this.tableVisualization);
            this.groupPreviewVisualization.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPreviewVisualization.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPreviewVisualization.Location = new System.Drawing.Point(10, 10);
            this.groupPreviewVisualization.Name = "groupPreviewVisualization";
            this.groupPreviewVisualization.Padding = new System.Windows.Forms.Padding(5);
            this.groupPreviewVisualization.Size = new System.Drawing.Size(518, 215);
            this.groupPreviewVisualization.TabIndex = 2;
            this.groupPreviewVisualization.TabStop = false;
            this.groupPreviewVisualization.Text = "Visualization";
            // 
            // numericVisLastLayer
            // 
            this.numericVisLastLayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericVisLastLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericVisLastLayer.Location = new System.Drawing.Point(100, 154);
            this.numericVisLastLayer.Name = "numericVisLastLayer";
            this.numericVisLastLayer.Size = new System.Drawing.Size(59, 20);
            this.numericVisLastLayer.TabIndex = 6;
            this.numericVisLastLayer.ValueChanged += new System.EventHandler(this.numericShowMaxLayer_ValueChanged);
            // 
            // numericVisFirstLayer
            // 
            this.numericVisFirstLayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericVisFirstLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericVisFirstLayer.Location = new System.Drawing.Point(100, 126);
            this.numericVisFirstLayer.Name = "numericVisFirstLayer";
            this.numericVisFirstLayer.Size = new System.Drawing.Size(59, 20);
            this.numericVisFirstLayer.TabIndex = 4;
            this.numericVisFirstLayer.ValueChanged += new System.EventHandler(this.numericShowMinLayer_ValueChanged);
            // 
            // labelVisLastLayer
            // 
            this.labelVisLastLayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVisLastLayer.AutoSize = true;
            this.labelVisLastLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.labelVisLastLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelVisLastLayer.Location = new System.Drawing.Point(13, 155);
            this.labelVisLastLayer.Name = "labelVisLastLayer";
            this.labelVisLastLayer.Size = new System.Drawing.Size(80, 18);
            this.labelVisLastLayer.TabIndex = 11;
            this.labelVisLastLayer.Text = "Last Layer:";
            // 
            // labelVisFirstLayer
            // 
            this.labelVisFirstLayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelVisFirstLayer.AutoSize = true;
            this.labelVisFirstLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.labelVisFirstLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelVisFirstLayer.Location = new System.Drawing.Point(13, 127);
            this.labelVisFirstLayer.Name = "labelVisFirstLayer";
            this.labelVisFirstLayer.Size = new System.Drawing.Size(81, 18);
            this.labelVisFirstLayer.TabIndex = 11;
            this.labelVisFirstLayer.Text = "First Layer:";
            // 
            // sliderVisLastLayer
            // 
            this.sliderVisLastLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.sliderVisLastLayer.BackColor = System.Drawing.Color.Transparent;
            this.sliderVisLastLayer.BarInnerColor = System.Drawing.Color.DimGray;
            this.sliderVisLastLayer.BarOuterColor = System.Drawing.Color.LightGray;
            this.sliderVisLastLayer.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sliderVisLastLayer.DrawFocusRectangle = false;
            this.sliderVisLastLayer.ElapsedInnerColor = System.Drawing.Color.DarkGray;
            this.sliderVisLastLayer.ElapsedOuterColor = System.Drawing.Color.LightGray;
            this.sliderVisLastLayer.LargeChange = ((uint)(5u));
            this.sliderVisLastLayer.Location = new System.Drawing.Point(165, 153);
            this.sliderVisLastLayer.Name = "sliderVisLastLayer";
            this.sliderVisLastLayer.Size = new System.Drawing.Size(330, 22);
            this.sliderVisLastLayer.SmallChange = ((uint)(1u));
            this.sliderVisLastLayer.TabIndex = 7;
            this.sliderVisLastLayer.Text = "colorSlider1";
            this.sliderVisLastLayer.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.sliderVisLastLayer.Value = 0;
            this.sliderVisLastLayer.ValueChanged += new System.EventHandler(this.sliderShowMaxLayer_ValueChanged);
            // 
            // sliderVisFirstLayer
            // 
            this.sliderVisFirstLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.sliderVisFirstLayer.BackColor = System.Drawing.Color.Transparent;
            this.sliderVisFirstLayer.BarInnerColor = System.Drawing.Color.DimGray;
            this.sliderVisFirstLayer.BarOuterColor = System.Drawing.Color.LightGray;
            this.sliderVisFirstLayer.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.sliderVisFirstLayer.DrawFocusRectangle = false;
            this.sliderVisFirstLayer.ElapsedInnerColor = System.Drawing.Color.DarkGray;
            this.sliderVisFirstLayer.ElapsedOuterColor = System.Drawing.Color.LightGray;
            this.sliderVisFirstLayer.LargeChange = ((uint)(5u));
            this.sliderVisFirstLayer.Location = new System.Drawing.Point(165, 125);
            this.sliderVisFirstLayer.Name = "sliderVisFirstLayer";
            this.sliderVisFirstLayer.Size = new System.Drawing.Size(330, 22);
            this.sliderVisFirstLayer.SmallChange = ((uint)(1u));
            this.sliderVisFirstLayer.TabIndex = 5;
            this.sliderVisFirstLayer.Text = "colorSlider1";
            this.sliderVisFirstLayer.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.sliderVisFirstLayer.Value = 0;
            this.sliderVisFirstLayer.ValueChanged += new System.EventHandler(this.sliderShowFirstLayer_ValueChanged);
            // 
            // radioVisShowAll
            // 
            this.radioVisShowAll.AutoSize = true;
            this.radioVisShowAll.Checked = true;
            this.tableVisualization.SetColumnSpan(this.radioVisShowAll, 3);
            this.radioVisShowAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.radioVisShowAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.radioVisShowAll.Location = new System.Drawing.Point(13, 41);
            this.radioVisShowAll.Name = "radioVisShowAll";
            this.radioVisShowAll.Size = new System.Drawing.Size(166, 22);
            this.radioVisShowAll.TabIndex = 1;
            this.radioVisShowAll.TabStop = true;
            this.radioVisShowAll.Tag = "0";
            this.radioVisShowAll.Text = "Show complete code";
            this.radioVisShowAll.UseVisualStyleBackColor = true;
            this.radioVisShowAll.Click += new System.EventHandler(this.radioShowMode_Click);
            // 
            // radioVisShowSingleLayer
            // 
            this.radioVisShowSingleLayer.AutoSize = true;
            this.tableVisualization.SetColumnSpan(this.radioVisShowSingleLayer, 3);
            this.radioVisShowSingleLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.radioVisShowSingleLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.radioVisShowSingleLayer.Location = new System.Drawing.Point(13, 69);
            this.radioVisShowSingleLayer.Name = "radioVisShowSingleLayer";
            this.radioVisShowSingleLayer.Size = new System.Drawing.Size(141, 22);
            this.radioVisShowSingleLayer.TabIndex = 2;
            this.radioVisShowSingleLayer.Tag = "1";
            this.radioVisShowSingleLayer.Text = "Show single layer";
            this.radioVisShowSingleLayer.UseVisualStyleBackColor = true;
            this.radioVisShowSingleLayer.Click += new System.EventHandler(this.radioShowMode_Click);
            // 
            // radioVisShowLayerRange
            // 
            this.radioVisShowLayerRange.AutoSize = true;
            this.tableVisualization.SetColumnSpan(this.radioVisShowLayerRange, 3);
            this.radioVisShowLayerRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.radioVisShowLayerRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.radioVisShowLayerRange.Location = new System.Drawing.Point(13, 97);
            this.radioVisShowLayerRange.Name = "radioVisShowLayerRange";
            this.radioVisShowLayerRange.Size = new System.Drawing.Size(140, 22);
            this.radioVisShowLayerRange.TabIndex = 3;
            this.radioVisShowLayerRange.Tag = "2";
            this.radioVisShowLayerRange.Text = "Show layer range";
            this.radioVisShowLayerRange.UseVisualStyleBackColor = true;
            this.radioVisShowLayerRange.Click += new System.EventHandler(this.radioShowMode_Click);
            // 
            // checkVisShowTravelMoves
            // 
            this.checkVisShowTravelMoves.AutoSize = true;
            this.tableVisualization.SetColumnSpan(this.checkVisShowTravelMoves, 3);
            this.checkVisShowTravelMoves.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.checkVisShowTravelMoves.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.checkVisShowTravelMoves.Location = new System.Drawing.Point(13, 13);
            this.checkVisShowTravelMoves.Name = "checkVisShowTravelMoves";
            this.checkVisShowTravelMoves.Size = new System.Drawing.Size(158, 22);
            this.checkVisShowTravelMoves.TabIndex = 0;
            this.checkVisShowTravelMoves.Text = "Show Travel Moves";
            this.checkVisShowTravelMoves.UseVisualStyleBackColor = true;
            this.checkVisShowTravelMoves.CheckedChanged += new System.EventHandler(this.checkVisShowTravelMoves_CheckedChanged);
            // 
            // panelColors
            // 
            this.panelColors.AutoSize = true;
            this.panelColors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelColors.Controls.Add(this.tableColors);
            this.panelColors.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.panelColors.Location = new System.Drawing.Point(0, 102);
            this.panelColors.Name = "panelColors";
            this.panelColors.Size = new System.Drawing.Size(538, 48);
            this.panelColors.TabIndex = 7;
            // 
            // radioColorSpeed
            // 
            this.radioColorSpeed.AutoSize = true;
            this.radioColorSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioColorSpeed.Location = new System.Drawing.Point(163, 13);
            this.radioColorSpeed.Name = "radioColorSpeed";
            this.radioColorSpeed.Size = new System.Drawing.Size(68, 22);
            this.radioColorSpeed.TabIndex = 1;
            this.radioColorSpeed.Text = "Speed";
            this.radioColorSpeed.UseVisualStyleBackColor = true;
            this.radioColorSpeed.Click += new System.EventHandler(this.radioColorSpeed_Click);
            // 
            // radioColorExtruder
            // 
            this.radioColorExtruder.AutoSize = true;
            this.radioColorExtruder.Checked = true;
            this.radioColorExtruder.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioColorExtruder.Location = new System.Drawing.Point(76, 13);
            this.radioColorExtruder.Name = "radioColorExtruder";
            this.radioColorExtruder.Size = new System.Drawing.Size(81, 22);
            this.radioColorExtruder.TabIndex = 1;
            this.radioColorExtruder.TabStop = true;
            this.radioColorExtruder.Text = "Extruder";
            this.radioColorExtruder.UseVisualStyleBackColor = true;
            this.radioColorExtruder.Click += new System.EventHandler(this.radioColorExtruder_Click);
            // 
            // labelColors
            // 
            this.labelColors.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelColors.AutoSize = true;
            this.labelColors.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelColors.Location = new System.Drawing.Point(13, 15);
            this.labelColors.Name = "labelColors";
            this.labelColors.Size = new System.Drawing.Size(57, 18);
            this.labelColors.TabIndex = 0;
            this.labelColors.Text = "Colors:";
            // 
            // panelSpeedscale
            // 
            this.panelSpeedscale.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSpeedscale.Location = new System.Drawing.Point(0, 150);
            this.panelSpeedscale.Name = "panelSpeedscale";
            this.panelSpeedscale.Size = new System.Drawing.Size(538, 60);
            this.panelSpeedscale.TabIndex = 8;
            this.panelSpeedscale.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSpeedscale_Paint);
            // 
            // tableStatistics
            // 
            this.tableStatistics.AutoSize = true;
            this.tableStatistics.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableStatistics.ColumnCount = 2;
            this.tableStatistics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableStatistics.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableStatistics.Controls.Add(this.labelStatPrintTime, 0, 0);
            this.tableStatistics.Controls.Add(this.labelStatFilamentNeededValue, 1, 3);
            this.tableStatistics.Controls.Add(this.labelStatPrintTimeValue, 1, 0);
            this.tableStatistics.Controls.Add(this.labelStatFilamentNeeded, 0, 3);
            this.tableStatistics.Controls.Add(this.labelStatLinesValue, 1, 2);
            this.tableStatistics.Controls.Add(this.labelStatLayerCount, 0, 1);
            this.tableStatistics.Controls.Add(this.labelStatLayerCountValue, 1, 1);
            this.tableStatistics.Controls.Add(this.labelStatLines, 0, 2);
            this.tableStatistics.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableStatistics.Location = new System.Drawing.Point(5, 22);
            this.tableStatistics.Name = "tableStatistics";
            this.tableStatistics.Padding = new System.Windows.Forms.Padding(10);
            this.tableStatistics.RowCount = 4;
            this.tableStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableStatistics.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableStatistics.Size = new System.Drawing.Size(508, 116);
            this.tableStatistics.TabIndex = 1;
            // 
            // tableColors
            // 
            this.tableColors.AutoSize = true;
            this.tableColors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableColors.ColumnCount = 3;
            this.tableColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableColors.Controls.Add(this.labelColors, 0, 0);
            this.tableColors.Controls.Add(this.radioColorSpeed, 2, 0);
            this.tableColors.Controls.Add(this.radioColorExtruder, 1, 0);
            this.tableColors.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableColors.Location = new System.Drawing.Point(0, 0);
            this.tableColors.Name = "tableColors";
            this.tableColors.Padding = new System.Windows.Forms.Padding(10);
            this.tableColors.RowCount = 1;
            this.tableColors.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableColors.Size = new System.Drawing.Size(538, 48);
            this.tableColors.TabIndex = 2;
            // 
            // tableVisualization
            // 
            this.tableVisualization.AutoSize = true;
            this.tableVisualization.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableVisualization.ColumnCount = 3;
            this.tableVisualization.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableVisualization.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableVisualization.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableVisualization.Controls.Add(this.checkVisShowTravelMoves, 0, 0);
            this.tableVisualization.Controls.Add(this.sliderVisLastLayer, 2, 5);
            this.tableVisualization.Controls.Add(this.numericVisLastLayer, 1, 5);
            this.tableVisualization.Controls.Add(this.sliderVisFirstLayer, 2, 4);
            this.tableVisualization.Controls.Add(this.radioVisShowAll, 0, 1);
            this.tableVisualization.Controls.Add(this.numericVisFirstLayer, 1, 4);
            this.tableVisualization.Controls.Add(this.radioVisShowSingleLayer, 0, 2);
            this.tableVisualization.Controls.Add(this.labelVisLastLayer, 0, 5);
            this.tableVisualization.Controls.Add(this.radioVisShowLayerRange, 0, 3);
            this.tableVisualization.Controls.Add(this.labelVisFirstLayer, 0, 4);
            this.tableVisualization.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableVisualization.Location = new System.Drawing.Point(5, 22);
            this.tableVisualization.Name = "tableVisualization";
            this.tableVisualization.Padding = new System.Windows.Forms.Padding(10);
            this.tableVisualization.RowCount = 6;
            this.tableVisualization.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableVisualization.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableVisualization.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableVisualization.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableVisualization.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableVisualization.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableVisualization.Size = new System.Drawing.Size(508, 188);
            this.tableVisualization.TabIndex = 12;
            // 
            // Preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelPreviewRegion);
            this.Controls.Add(this.panelStatistics);
            this.Controls.Add(this.panelSpeedscale);
            this.Controls.Add(this.panelColors);
            this.Controls.Add(this.panelSaveButtons);
            this.Name = "Preview";
            this.Size = new System.Drawing.Size(538, 622);
            this.panelSaveButtons.ResumeLayout(false);
            this.tableSave.ResumeLayout(false);
            this.panelStatistics.ResumeLayout(false);
            this.panelStatistics.PerformLayout();
            this.groupStatistics.ResumeLayout(false);
            this.groupStatistics.PerformLayout();
            this.panelPreviewRegion.ResumeLayout(false);
            this.panelPreviewRegion.PerformLayout();
            this.groupPreviewVisualization.ResumeLayout(false);
            this.groupPreviewVisualization.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericVisLastLayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVisFirstLayer)).EndInit();
            this.panelColors.ResumeLayout(false);
            this.panelColors.PerformLayout();
            this.tableStatistics.ResumeLayout(false);
            this.tableStatistics.PerformLayout();
            this.tableColors.ResumeLayout(false);
            this.tableColors.PerformLayout();
            this.tableVisualization.ResumeLayout(false);
            this.tableVisualization.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Panel panelSaveButtons;
        private TableLayoutPanel tableSave;
        private Button buttonSaveForSDPrint;
        private Button buttonDirectPrint;
        private Button buttonSaveToServer;
        private Button buttonSaveToFile;
        private Panel panelStatistics;
        private GroupBox groupStatistics;
        private Label labelStatFilamentNeeded;
        private Label labelStatLines;
        private Label labelStatLayerCountValue;
        private Label labelStatLayerCount;
        private Label labelStatPrintTime;
        private Panel panelPreviewRegion;
        private GroupBox groupPreviewVisualization;
        private Label labelVisLastLayer;
        private Label labelVisFirstLayer;
        private NumericUpDown numericVisLastLayer;
        private NumericUpDown numericVisFirstLayer;
        private ColorSlider sliderVisLastLayer;
        private ColorSlider sliderVisFirstLayer;
        private RadioButton radioVisShowAll;
        private RadioButton radioVisShowSingleLayer;
        private RadioButton radioVisShowLayerRange;
        private Button buttonEditGCode;
        public Label labelStatFilamentNeededValue;
        public Label labelStatLinesValue;
        public Label labelStatPrintTimeValue;
        private Panel panelColors;
        private RadioButton radioColorSpeed;
        private RadioButton radioColorExtruder;
        private Label labelColors;
        private Panel panelSpeedscale;
        public CheckBox checkVisShowTravelMoves;
        private TableLayoutPanel tableStatistics;
        private TableLayoutPanel tableColors;
        private TableLayoutPanel tableVisualization;
    }
}
