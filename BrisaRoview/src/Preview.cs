/*
 * Acts as the print-preview side panel: it keeps its layer-visibility radios, sliders and numeric
 * boxes and its color-mode radios in step with the shared editor, and it writes the user's changes
 * back to that editor. The constructor subscribes to editor, connection and named host events,
 * then calls several of the same handlers once so the controls start out matching the current
 * state. The print and save buttons hand off to the connector, StoreCode or a save dialog. The
 * connection state decides whether the print button is enabled, whether the server button is shown
 * and how tall the button panel is. Filament usage rows are rebuilt per extruder on demand, and a
 * speed legend is painted from the current job visual.
 */
using RepetierHost.model;
using RepetierHostExtender.basic;
using RepetierHostExtender.geom;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using RepetierHost.Properties;
using MB.Controls;

namespace BrisaRo.view
{
    public partial class Preview : System.Windows.Forms.UserControl, IHostComponent
    {
        System.ComponentModel.IContainer components;

        #region Methods
        /// <summary>
        /// Holds one title/value label pair per extruder; UpdateFilamentUsage empties it and
        /// refills it on every call, adding one table row per entry.
        /// </summary>
        public List<UsageLine> usageLines = new List<UsageLine>();
        public Preview()
        {
            // Must run before any subscription or handler call below, because every handler reads
            // or writes designer-created controls.
            InitializeComponent();
            Main.main.languageChanged += translate;
            // Called once directly as well as subscribed, so the texts are translated before the
            // first language change happens.
            translate();
            RepetierEditor ed = Main.main.editor;
            ed.ShowModeChanged += ShowModeChanged;
            ed.MaxLayerChanged += TotalLayerChanged;
            ed.ShowMinLayerChanged += MinLayerChanged;
            ed.ShowMaxLayerChanged += MaxLayerChanged;
            ed.GCodeVisualizationChanged += GCodeVisualizationChanged;
            Main.main.Connection.eventConnectionChange += OnPrinterConnectionChange;
            Main.main.RegisterNamedEvent("core:gcodePreviewUpdated", gcodePreviewUpdated);
            Main.main.RegisterNamedEvent("core:updateJobButtons", UpdateButtonsEvent);
            // Handlers are invoked once by hand with dummy arguments so the button, radio and
            // speed-scale states match the editor and connection before any event fires.
            OnPrinterConnectionChange("");
            ShowModeChanged(null, null);
            GCodeVisualizationChanged(null, null);
            UpdateIconSize();

            // Assigning Checked raises CheckedChanged, but that handler only writes to the
            // registry when the value differs, so this initial sync does not trigger a write.
            this.checkVisShowTravelMoves.Checked = Main.main.ThreeDSettings.ShowTravelMoves;
            // The designer grid puts Print at (0,0), Edit at (1,0), Save to File at (0,1), SD at
            // (1,1) and Server at (0,2) across both columns. Without the editor button, Print
            // takes the whole first row, and if both save buttons are also removed it covers the
            // second row as well.
            if (Custom.GetBool("previewRemoveEditor", false))
            {
                this.buttonEditGCode.Visible = false;
                this.tableSave.SetColumnSpan(buttonDirectPrint, 2);
                if (Custom.GetBool("previewRemoveSDSave", false) && Custom.GetBool("previewRemoveSave", false))
                    this.tableSave.SetRowSpan(buttonDirectPrint, 2);
            }
            // With Print, SD save and file save all removed, the server button moves to the
            // top-left cell and spans the whole 3x2 grid. The panel height of 3 set here only
            // lasts until the next OnPrinterConnectionChange, which sets the height again.
            if (Custom.GetBool("previewRemovePrint", false))
            {
                this.buttonDirectPrint.Visible = false;
                if (Custom.GetBool("previewRemoveSDSave", false) && Custom.GetBool("previewRemoveSave", false))
                {
                    this.panelSaveButtons.Height = 3;
                    this.tableSave.SetCellPosition(buttonSaveToServer,new TableLayoutPanelCellPosition(0,0));
                    this.tableSave.SetRowSpan(buttonSaveToServer, 3);
                    this.tableSave.SetColumnSpan(buttonSaveToServer, 2);
                    this.tableSave.Dock = DockStyle.Fill;
                }
            }
            if (Custom.GetBool("previewRemoveSDSave", false))
            {
                this.buttonSaveForSDPrint.Visible = false;
            }
            if (Custom.GetBool("previewRemoveSave", false))
            {
                this.buttonSaveToFile.Visible = false;
            }
            // Under Mono, the button images are centered and both group boxes get 20 extra pixels
            // of bottom padding.
            if (Main.main != null && Main.isMono)
            {
                buttonDirectPrint.ImageAlign = ContentAlignment.MiddleCenter;
                buttonSaveForSDPrint.ImageAlign = ContentAlignment.MiddleCenter;
                buttonSaveToFile.ImageAlign = ContentAlignment.MiddleCenter;
                buttonSaveToServer.ImageAlign = ContentAlignment.MiddleCenter;
                buttonEditGCode.ImageAlign = ContentAlignment.MiddleCenter;
                groupStatistics.Padding = new Padding(5, 5, 5, 20);
                groupPreviewVisualization.Padding = new Padding(5, 5, 5, 20);
            }
        }
        void gcodePreviewUpdated(string evt, object x)
        {
            // Repaints the legend so its speed labels follow the newly built job visual.
            panelSpeedscale.Refresh();
        }
        void UpdateIconSize()
        {
            // Picks the icon set from the vertical window scale: below 1.49 it uses 16 px icons,
            // from 1.49 it uses 24 px, and from 1.99 it uses 32 px; for example 1.25 gives 16 px
            // and 1.5 gives 24 px.
            int sizeIndex = 0;
            if (Main.main.WindowScaleFactor.Height >= 1.49f)
                sizeIndex = 1;
            if (Main.main.WindowScaleFactor.Height >= 1.99f)
                sizeIndex = 2;
            switch (sizeIndex)
            {
                case 0:
                    buttonDirectPrint.Image = Resources.runjob16;
                    buttonSaveForSDPrint.Image = Resources.save16;
                    buttonSaveToFile.Image = Resources.save16;
                    buttonSaveToServer.Image = Resources.save16;
                    buttonEditGCode.Image = Resources.loadgcode16;
                    break;
                case 1:
                    buttonDirectPrint.Image = Resources.runjob24;
                    buttonSaveForSDPrint.Image = Resources.save24;
                    buttonSaveToFile.Image = Resources.save24;
                    buttonSaveToServer.Image = Resources.save24;
                    buttonEditGCode.Image = Resources.loadgcode24;
                    break;
                case 2:
                    buttonDirectPrint.Image = Resources.runjob32;
                    buttonSaveForSDPrint.Image = Resources.save32;
                    buttonSaveToFile.Image = Resources.save32;
                    buttonSaveToServer.Image = Resources.save32;
                    buttonEditGCode.Image = Resources.loadgcode32;
                    break;
            }
        }
        /// <summary>
        /// Sets every user-visible text from translation keys; it runs at construction and again on
        /// each languageChanged event.
        /// </summary>
        void translate()
        {
            this.radioVisShowAll.Text = Trans.T("L_SHOW_COMPLETE_CODE");
            this.radioVisShowLayerRange.Text = Trans.T("L_SHOW_LAYER_RANGE");
            this.radioVisShowSingleLayer.Text = Trans.T("L_SHOW_SINGLE_LAYER");
            this.labelVisFirstLayer.Text = Trans.T("L_FIRST_LAYER");
            this.labelVisLastLayer.Text = Trans.T("L_LAST_LAYER");
            this.labelStatLines.Text = Trans.T("L_TOTAL_LINES:");
            this.labelStatPrintTime.Text = Trans.T("L_ESTIMATED_PRINTING_TIME:");
            this.labelStatFilamentNeeded.Text = Trans.T("L_FILAMENT_NEEDED:");
            this.labelStatLayerCount.Text = Trans.T("L_LAYER_COUNT:");
            this.checkVisShowTravelMoves.Text = Trans.T("L_SHOW_TRAVEL_MOVES");
            this.groupPreviewVisualization.Text = Trans.T("TAB_VISUALIZATION");
            this.groupStatistics.Text = Trans.T("L_PRINTING_STATISTICS");
            // The two leading spaces keep the text from touching the image, which sits before the
            // text on these buttons.
            this.buttonDirectPrint.Text = "  "+Trans.T("TAB_PRINT");
            this.buttonSaveToServer.Text = "  " + Trans.T("L_SAVE_TO_SERVER");
            this.buttonSaveForSDPrint.Text = "  " + Trans.T("B_SAVE_FOR_SD_PRINT");
            this.buttonSaveToFile.Text = "  " + Trans.T("L_SAVE_TO_FILE");
            this.buttonEditGCode.Text = "  " + Trans.T("L_EDIT_GCODE");
            this.radioColorExtruder.Text = Trans.T("L_EXTRUDER");
            this.radioColorSpeed.Text = Trans.T("L_SPEED");
            this.labelColors.Text = Trans.T("L_COLORS") + ":";
        }
        /// <summary>
        /// Rebuilds the per-extruder usage rows from scratch and fills them from the analyzer; the
        /// printer's extruder count decides how many rows appear.
        /// </summary>
        public void UpdateFilamentUsage(RepetierHostExtender.basic.GCodeAnalyzer ga)
        {
            this.SuspendLayout();
            int extruderCount = Main.main.ActivePrinter.NumberOfExtruder;
            // Removes the entries from the end, and each time it also drops the last row style and
            // one row, so the table returns to its fixed statistic rows before rebuilding.
            while (usageLines.Count > 0)
            {
                UsageLine l = usageLines[usageLines.Count - 1];
                tableStatistics.Controls.Remove(l.title);
                tableStatistics.Controls.Remove(l.value);
                usageLines.Remove(l);
                tableStatistics.RowStyles.RemoveAt(tableStatistics.RowStyles.Count - 1);
                tableStatistics.RowCount--;
            }
            // Each new pair goes into a new auto-sized row; the controls are added without a cell
            // position, so the two-column table places title then value in the next free cells.
            while (usageLines.Count < extruderCount)
            {
                UsageLine l = new UsageLine(usageLines.Count);
                tableStatistics.RowCount++;
                tableStatistics.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                tableStatistics.Controls.Add(l.title);
                tableStatistics.Controls.Add(l.value);
                usageLines.Add(l);
            }
            // Grows the group box by 20 units per extruder on top of a 121 base, scaled by the
            // host; for example two extruders at scale 1.0 give 161 pixels.
            groupStatistics.Height = (int)((121+extruderCount*20) * Trans.host.WindowScaleFactor.Height);
            for (int i = 0; i < extruderCount; i++)
            {
                // Shows each extruder's emax rounded to whole millimetres, so 1234.6 appears as
                // "1235 mm"; this relies on the loop above having created exactly extruderCount
                // rows.
                usageLines[i].value.Text = ga.GetExtruderData(i).emax.ToString("0") + " mm";
            }
            this.ResumeLayout();
        }
        /// <summary>
        /// Enables Print as follows: never when disconnected; not on a local connection while a job
        /// runs; on a server connection only when the printer is accessible; otherwise yes.
        /// </summary>
        private void OnPrinterConnectionChange(string msg)
        {
            RepetierHostExtender.interfaces.PrinterConnectorBase con = Main.main.Connection.connector;
            if (con.IsConnected())
            {
                if (!con.ServerConnection && con.IsJobRunning())
                    buttonDirectPrint.Enabled = false;
                else
                    buttonDirectPrint.Enabled = !con.ServerConnection || con.PrinterAccessible;
            }
            else
                buttonDirectPrint.Enabled = false;
            // The server upload button appears only on a connected server connection.
            bool show = con.ServerConnection&&con.IsConnected();
            buttonSaveToServer.Visible = show;
            SizeF s = Main.main.csf;
            // When both save buttons are removed, the panel holds at most the server row (34
            // units, or 3 to almost hide it). Otherwise it shows three rows of 34 (102) with the
            // server button, or two rows (68) without it, all scaled by csf.
            if (Custom.GetBool("previewRemoveSDSave", false) && Custom.GetBool("previewRemoveSave", false))
            {
                if (show)
                    this.panelSaveButtons.Height = (int)(34 * s.Height);
                else
                    this.panelSaveButtons.Height = (int)(3 * s.Height);
            }
            else
            {

                if (show)
                    this.panelSaveButtons.Height = (int)(102* s.Height);
                else
                    this.panelSaveButtons.Height = (int)(68 * s.Height);
            }
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// These properties and the two Component methods below fill in the IHostComponent contract
        /// that the host uses to name, describe, order, place and show this panel.
        /// </summary>
        public string ComponentName
        {
            get { return "Preview"; }
        }

        public string ComponentDescription
        {
            get { return Trans.T("L_PRINT_PREVIEW"); }
        }

        public int ComponentOrder
        {
            get { return 4000; }
        }

        public PreferredComponentPositions PreferredPosition
        {
            get { return PreferredComponentPositions.Document; }
        }

        public Control ComponentControl
        {
            get { return this; }
        }

        /// <summary>
        /// Links the panel to the host's G-code preview view rather than to a view owned by this
        /// control.
        /// </summary>
        public ThreeDView Associated3DView
        {
            get { return Trans.host.GCodePreviewView; }
        }
        #endregion
        #region "Functions"
        public void ComponentActivated()
        {
            // Activating the preview also brings the 3D view to the front.
            Trans.host.ShowHostComponent("3D", true);
        }
        public void ComponentDeactivated()
        {
        }
        #endregion

        /// <summary>
        /// Leaves at once while a job is running so a second click cannot start another job.
        /// Otherwise it clears the print visualization, switches to manual control and starts the
        /// job.
        /// </summary>
        private void buttonDirectPrint_Click(object sender, EventArgs e)
        {
            if (Trans.host.Connection.connector.IsJobRunning())
                return;
            Main.main.printVisual.Clear();
            Trans.host.ShowHostComponent("ManualControl", true);
            Trans.host.Connection.connector.RunJob();
        }

        /// <summary>
        /// Applies the same enable rule as OnPrinterConnectionChange, except that it does not check
        /// whether the connector is connected.
        /// </summary>
        void UpdateButtonsEvent(string evt, Object data)
        {
            if (Trans.host.Connection.connector.ServerConnection)
                buttonDirectPrint.Enabled = Trans.host.Connection.connector.PrinterAccessible;
            else
                buttonDirectPrint.Enabled = !Trans.host.Connection.connector.IsJobRunning();
        }
        
        private void buttonSaveForSDPrint_Click(object sender, EventArgs e)
        {
            StoreCode.Execute();
        }
        /// <summary>
        /// Offers the editor's preferred file name and the last-used folder when that folder still
        /// exists. After OK it remembers the chosen folder and writes the editor text in the system
        /// default encoding, replacing any existing file.
        /// </summary>
        private void buttonSaveToFile_Click(object sender, EventArgs e)
        {
            RepetierEditor ed = Main.main.editor;
            Main.main.saveJobDialog.FileName = ed.PreferredSaveName;
            if (Directory.Exists(Main.main.LastSaveGCodeFolder))
                Main.main.saveJobDialog.InitialDirectory = Main.main.LastSaveGCodeFolder;
            if (Main.main.saveJobDialog.ShowDialog()==DialogResult.OK)
            {
                Main.main.LastSaveGCodeFolder = (new FileInfo(Main.main.saveJobDialog.FileName)).DirectoryName;
                File.WriteAllText(Main.main.saveJobDialog.FileName, ed.Text, System.Text.Encoding.Default);
            }
        }

        /// <summary>
        /// Writes the setting and saves it to the registry only when the checkbox actually differs
        /// from the stored value.
        /// </summary>
        private void checkVisShowTravelMoves_CheckedChanged(object sender, EventArgs e)
        {
            if (Main.main.ThreeDSettings.ShowTravelMoves != checkVisShowTravelMoves.Checked)
            {
                Main.main.ThreeDSettings.ShowTravelMoves = checkVisShowTravelMoves.Checked;
                Main.main.ThreeDSettings.FormToRegistry();
            }
        }

        private void buttonSaveToServer_Click(object sender, EventArgs e)
        {
            Trans.host.Connection.connector.UploadCurrentGCode();
        }

        /// <summary>
        /// Moves both sliders and both numeric boxes to the editor's new highest layer and shows
        /// that number as the layer count.
        /// </summary>
        private void TotalLayerChanged(object sender, EventArgs e)
        {
            int max = Main.main.editor.MaxLayer;
            this.numericVisFirstLayer.Maximum = max;
            this.numericVisLastLayer.Maximum = max;
            this.sliderVisFirstLayer.Maximum = max;
            this.sliderVisLastLayer.Maximum = max;
            this.labelStatLayerCountValue.Text = max.ToString();
        }
        /// <summary>
        /// NumericUpDown throws when Value falls outside its Minimum..Maximum range, so
        /// ShowMinLayer is expected to lie within 0..MaxLayer. When a value does change, the
        /// controls' ValueChanged handlers assign it back to the editor.
        /// </summary>
        private void MinLayerChanged(object sender, EventArgs e)
        {
            RepetierEditor ed = Main.main.editor;
            this.sliderVisFirstLayer.Value = ed.ShowMinLayer;
            this.numericVisFirstLayer.Value = ed.ShowMinLayer;
        }
        /// <summary>
        /// Mirrors MinLayerChanged for the upper bound; the same range rule applies to
        /// ShowMaxLayer.
        /// </summary>
        private void MaxLayerChanged(object sender, EventArgs e)
        {
            RepetierEditor ed = Main.main.editor;
            this.sliderVisLastLayer.Value = ed.ShowMaxLayer;
            this.numericVisLastLayer.Value = ed.ShowMaxLayer;
        }
        /// <summary>
        /// ShowMode 0 disables all layer inputs, 1 enables only the first-layer row, and any other
        /// value enables both rows.
        /// </summary>
        private void ShowModeChanged(object sender, EventArgs e)
        {
            RepetierEditor ed = Main.main.editor;
            if (ed.ShowMode == 0)
            {
                this.radioVisShowAll.Checked = true;
                this.labelVisFirstLayer.Enabled = false;
                this.numericVisFirstLayer.Enabled = false;
                this.sliderVisFirstLayer.Enabled = false;
                this.labelVisLastLayer.Enabled = false;
                this.numericVisLastLayer.Enabled = false;
                this.sliderVisLastLayer.Enabled = false;
            }
            else if (ed.ShowMode == 1)
            {
                this.radioVisShowSingleLayer.Checked = true;
                this.labelVisFirstLayer.Enabled = true;
                this.numericVisFirstLayer.Enabled = true;
                this.sliderVisFirstLayer.Enabled = true;
                this.labelVisLastLayer.Enabled = false;
                this.numericVisLastLayer.Enabled = false;
                this.sliderVisLastLayer.Enabled = false;
            }
            else
            {
                this.radioVisShowLayerRange.Checked = true;
                this.labelVisFirstLayer.Enabled = true;
                this.numericVisFirstLayer.Enabled = true;
                this.sliderVisFirstLayer.Enabled = true;
                this.labelVisLastLayer.Enabled = true;
                this.numericVisLastLayer.Enabled = true;
                this.sliderVisLastLayer.Enabled = true;
            }
        }
        /// <summary>
        /// Checks the radio for the current mode and shows the speed legend only in speed mode.
        /// </summary>
        private void GCodeVisualizationChanged(object sender, EventArgs e)
        {
            RepetierEditor ed = Main.main.editor;
            this.radioColorExtruder.Checked = ed.VisualizationMode == GCodeVisualizationMode.Extruder;
            this.radioColorSpeed.Checked = ed.VisualizationMode == GCodeVisualizationMode.Speed;
            this.panelSpeedscale.Visible = ed.VisualizationMode == GCodeVisualizationMode.Speed;
        }

        /// <summary>
        /// The radio Tags "0", "1" and "2" match the editor ShowMode values; the method returns
        /// early when the mode is unchanged, so the editor is not set again.
        /// </summary>
        private void radioShowMode_Click(object sender, EventArgs e)
        {
            RepetierEditor ed = Main.main.editor;
            if (int.Parse((string)((RadioButton)sender).Tag) == ed.ShowMode)
                return;
            ed.ShowMode = int.Parse((string)((RadioButton)sender).Tag);
        }
        /// <summary>
        /// The sliders and numeric boxes for each bound both write straight to the editor; the
        /// editor's change events then bring the other control into line.
        /// </summary>
        private void sliderShowFirstLayer_ValueChanged(object sender, EventArgs e)
        {
            Main.main.editor.ShowMinLayer = ((ColorSlider)sender).Value;
        }
        private void sliderShowMaxLayer_ValueChanged(object sender, EventArgs e)
        {
            Main.main.editor.ShowMaxLayer = ((ColorSlider)sender).Value;
        }
        private void numericShowMinLayer_ValueChanged(object sender, EventArgs e)
        {
            Main.main.editor.ShowMinLayer = (int)((NumericUpDown)sender).Value;
        }
        private void numericShowMaxLayer_ValueChanged(object sender, EventArgs e)
        {
            Main.main.editor.ShowMaxLayer = (int)((NumericUpDown)sender).Value;
        }
        private void buttonEditGCode_Click(object sender, EventArgs e)
        {
            Trans.host.ShowHostComponent("GCodeEditor", true);
        }

        private void radioColorExtruder_Click(object sender, EventArgs e)
        {
            RepetierEditor ed = Main.main.editor;
            ed.VisualizationMode = GCodeVisualizationMode.Extruder;
        }

        private void radioColorSpeed_Click(object sender, EventArgs e)
        {
            RepetierEditor ed = Main.main.editor;
            ed.VisualizationMode = GCodeVisualizationMode.Speed;
        }

        /// <summary>
        /// Draws 11 colored cells from the job visual's color indices, a border and dividers, then
        /// 12 speed labels at the cell edges and a "mm/s" caption.
        /// </summary>
        private void panelSpeedscale_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Size s = this.panelSpeedscale.Size;
            Pen linePen = new Pen(Color.FromArgb(40, 42, 50));
            SizeF csf = Main.main.csf;

            // With a 538-wide panel and csf 1.0, posx is 20, width starts at 518, posy is 5 and
            // height is 20, so the bar is 15 pixels tall.
            int posx = (int)(20 * csf.Width);
            int width = s.Width - (int)(20 * csf.Width);
            int posy = (int)(5 * csf.Height);
            int height = posy + (int)(15 * csf.Height);
            RepetierHost.model.GCodeVisual vis = Main.main.jobVisual;
            // When there is no job visual nothing is drawn, and the pen created above is disposed.
            if (vis == null) { linePen.Dispose(); return; }
            // Integer division makes each cell (518-20)/11 = 45 wide; width is then cut to
            // 20+11*45 = 515 so the border lines up with the last cell.
            int w = (width - posx) / 11;
            width = posx + 11 * w;
            for (int k = 0; k < 11; k++)
            {
                Brush brush = new SolidBrush(vis.ColorForIndex(k));
                // The extra pixel in width and height closes the gaps between neighbouring cells.
                g.FillRectangle(brush, posx + k * w, posy, w + 1, height - posy + 1);
                brush.Dispose();
            }
            g.DrawRectangle(linePen, posx, posy, width - posx + 1, height - posy + 1);
            for (int k = 1; k < 11; k++)
            {
                g.DrawLine(linePen, posx + k * w, posy, posx + k * w, height);
            }
            Brush textBrush = new SolidBrush(Color.FromArgb(40, 42, 50));
            StringFormat frmt = new StringFormat();
            frmt.LineAlignment = StringAlignment.Near;
            frmt.Alignment = StringAlignment.Center;
            // Runs to k = 11 so there is one label per cell boundary; label k shows minSpeed +
            // k*speedStep, rounded to a whole number.
            for (int k = 0; k <= 11; k++)
            {
                float speed = vis.minSpeed + k * vis.speedStep;
                g.DrawString(speed.ToString("0"), this.labelColors.Font, textBrush, posx + k * w, height + (int)(5 * csf.Height), frmt);
            }
            // The unit caption sits centered under the bar, 20 scaled units below its bottom edge.
            g.DrawString("mm/s", this.labelColors.Font, textBrush, 0.5f * (width + posx), height + (int)(20 * csf.Height), frmt);
            textBrush.Dispose();
            frmt.Dispose();
            linePen.Dispose();
        }
    }
}
