/*
 * Shows a print server's state in a docked panel: a status bar, a progress panel for the running
 * job, details of the selected job, and waiting and stored job lists with group filtering. Connect
 * ties the panel to a ServerConnector and the host and registers it with SetPrintTab. After that,
 * the public Update methods redraw the panel from the connector's actStatus, storedFiles and
 * waitingFiles. A selection in either list goes through ShowDetailsFor, which stores selectedData
 * and sets which action buttons are enabled. The button handlers then send JSON requests through
 * con.SendRequest. Load downloads a stored model's G-code over HTTP and hands it to the host
 * editor from a worker thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.geom;
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;
using System.Net;
using System.IO;
using System.ComponentModel;
using Newtonsoft.Json.Linq;

namespace RepetierServerConnector {
    /// <summary>
    /// Server side panel with a status bar, a progress panel for the running job, details of the
    /// selected job and tabs for waiting and stored jobs. Connect must run before any method that
    /// touches con or host.
    /// </summary>
    public class ServerPrint : UserControl,IHostComponent {
        /// <summary>
        /// Set only in Connect. Used for scale factors, switching host components, the 3D view and
        /// the editor save name.
        /// </summary>
        private IHost host;
        /// <summary>
        /// Null until Connect runs. UpdateStored and comboActiveGroup_SelectedIndexChanged check
        /// for that. The other users assume Connect has already run.
        /// </summary>
        private ServerConnector con;
        /// <summary>
        /// The last paused state UpdatePrint saw. It starts false, which matches the Pause24 image
        /// the designer sets. buttonPause_Click reads it to choose between pause and continue.
        /// </summary>
        private bool paused;
        /// <summary>
        /// Written only by ShowDetailsFor. UpdateStatus reads it to enable buttons, and
        /// comboActGroup_SelectedIndexChanged reads it to find the model to move.
        /// </summary>
        public RSModelData selectedData = null;
        /// <summary>
        /// True only while ShowDetailsFor runs.
        /// </summary>
        private bool ignoreGroupChanges = false;
        /// <summary>
        /// Static because PreviewCallback is static and runs on a worker thread, so it cannot reach
        /// instance fields.
        /// </summary>
        static private IGCodeEditor editor = null;
        #region Designer
        /// <summary>
        /// Owns the binding source and the tool tip, and Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Label labelETA;
        private System.Windows.Forms.ProgressBar progressDone;
        private System.Windows.Forms.Label labelPrintingFile;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Panel panelQueues;
        private System.Windows.Forms.GroupBox groupBoxSelected;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Label labelLines;
        private System.Windows.Forms.Label labelLayer;
        private System.Windows.Forms.Label labelFilament;
        private System.Windows.Forms.Label labelPrintingTime;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TableLayoutPanel tableButtons;
        private System.Windows.Forms.Label labelLayerValue;
        private System.Windows.Forms.Label labelLinesValue;
        private System.Windows.Forms.Label labelSizeValue;
        private System.Windows.Forms.Label labelFilamentValue;
        private System.Windows.Forms.Label labelPrintingTimeValue;
        private System.Windows.Forms.Label labelNameValue;
        private System.Windows.Forms.Panel panelSelected;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Button buttonInfo;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Panel panelFileContainer;
        private System.Windows.Forms.TabControl tabFiles;
        private System.Windows.Forms.TabPage tabWaiting;
        private System.Windows.Forms.TabPage tabStored;
        private System.Windows.Forms.Panel panelStatus;
        private System.Windows.Forms.Label labelStatus;
        /// <summary>
        /// Filters the stored list by group and is bound to con.ActiveGroup. It is separate from
        /// comboActGroup, which moves the selected model to another group.
        /// </summary>
        private System.Windows.Forms.ComboBox comboActiveGroup;
        /// <summary>
        /// The designer makes this the DataSource of comboActiveGroup. Connect points it at the
        /// connector but then gives the combo con.Groups directly.
        /// </summary>
        private System.Windows.Forms.BindingSource serverConnectorBindingSource;
        private System.Windows.Forms.Label labelGroup;
        private System.Windows.Forms.Panel panelGroup;
        private ListView listStored;
        private ColumnHeader columnStoredName;
        private ColumnHeader columnStoredPrinttime;
        private ColumnHeader columnStoredSize;
        private ListView listWaiting;
        private ColumnHeader columnWaitName;
        private ColumnHeader columnWaitPrintTime;
        private ColumnHeader columnWaitSize;
        private Button buttonDelGroup;
        private Button buttonAddGroup;
        /// <summary>
        /// Shown only while a stored job is selected. Its list is the connector's AssignableGroups,
        /// not the filter groups.
        /// </summary>
        private ComboBox comboActGroup;
        private Label labelActGroup;
        private ToolTip toolTip;

        #endregion


        public ServerPrint() {
            InitializeComponent();
            // Shorter than designed, the tab scrolls: squeezed to no height, Mono hides the list's
            // rows until it is resized.
            AutoScrollMinSize = new Size(0, Height);
            // The null branch of ShowDetailsFor touches no connector field, so it is safe to call
            // before Connect. It blanks the detail labels and disables every action button.
            ShowDetailsFor(null);
            // Stays hidden until UpdatePrint receives a status with isPrinting set.
            panelProgress.Visible = false;
            setLastStoredWidth();
            setLastWaitingWidth();
            // The last column is stretched again on every layout pass, so it keeps filling the
            // width when the panel is resized.
            listStored.Layout += ((a, c) => { setLastStoredWidth(); });
            listWaiting.Layout += ((a, c) => { setLastWaitingWidth(); });
            // This only hides the button. UpdateStatus and ShowDetailsFor still change its Enabled
            // state.
            if(Custom.GetBool("removeServerPrint", false)) {
                this.buttonPrint.Visible = false;
            }
        }
        public void Connect(ServerConnector _con,IHost _host) {
            // The connector becomes the binding source's data. The combo is then fed from the
            // connector's Groups list and shows each group's Name property.
            this.serverConnectorBindingSource.DataSource = _con;
            this.comboActiveGroup.DataSource = _con.Groups;
            this.comboActiveGroup.DisplayMember = "Name";
            // Two-way binding, so picking a group in the combo writes ActiveGroup on the connector
            // and a change there moves the combo.
            this.comboActiveGroup.DataBindings.Add(new Binding("SelectedItem", _con, "ActiveGroup"));
            this.host = _host;
            // con is assigned only after the DataSource above, so the SelectedIndexChanged that
            // the DataSource assignment can raise finds con null and returns early.
            con = _con;
            // Registers this panel with the connector.
            con.SetPrintTab(this);
            // Fills the status bar and button states from whatever the connector holds right now.
            UpdateStatus();
            Translate();
            // Labels are set again whenever the host language changes.
            host.languageChanged += new FunctionVoid(Translate);
            // Must run after con is assigned, because it reads con.actStatus to choose the pause
            // image.
            UpdateIconSize();
        }
        /// <summary>
        /// Sets every visible caption from translation keys. The name, print time and size headers
        /// are shared by the waiting and stored lists, and one group caption serves both group
        /// labels.
        /// </summary>
        public void Translate() {
            labelName.Text = Trans.T("L_NAME:");
            // T1 with an empty argument fills the key's placeholder with nothing.
            labelPrintingTime.Text = Trans.T1("L_PRINTING_TIME:", "");
            labelFilament.Text =Trans.T("L_FILAMENT_NEEDED:");
            labelSize.Text =Trans.T("L_SIZE")+":";
            labelLayer.Text =Trans.T("L_LAYER_COUNT:");
            labelLines.Text =Trans.T("L_TOTAL_LINES:");
            buttonDelete.Text =Trans.T("B_DELETE");
            buttonInfo.Text =Trans.T("L_INFO");
            buttonPrint.Text =Trans.T("TAB_PRINT");
            buttonPreview.Text =Trans.T("M_LOAD");
            tabWaiting.Text =Trans.T("T_WAITING_PRINTS");
            tabStored.Text =Trans.T("T_STORED_PRINTS");
            columnStoredName.Text= columnWaitName.Text=Trans.T("L_NAME");
            columnStoredPrinttime.Text = columnWaitPrintTime.Text = Trans.T("L_PRINT_TIME");
            columnStoredSize.Text = columnWaitSize.Text = Trans.T("L_SIZE");
            labelGroup.Text = labelActGroup.Text = Trans.T("L_GROUP") + ":";
            toolTip.SetToolTip(buttonAddGroup, Trans.T("L_ADD_GROUP"));
            toolTip.SetToolTip(buttonDelGroup, Trans.T("L_DELETE_GROUP"));
        }
        /// <summary>
        /// Thresholds sit just below 1.5 and 2.0, so a factor that comes out slightly low still
        /// gets the larger icons. For example 1.25 gives sizeIndex 0 and 1.5 gives sizeIndex 1.
        /// </summary>
        private void UpdateIconSize() {
            int sizeIndex = 0;
            if(host.WindowScaleFactor.Height >= 1.49f)
                sizeIndex = 1;
            if(host.WindowScaleFactor.Height >= 1.99f)
                sizeIndex = 2;
            switch(sizeIndex) {
                case 0: // Normal size
                    buttonDelete.Image = Properties.Resources.trash16;
                    buttonPrint.Image = Properties.Resources.runjob16;
                    buttonPreview.Image = Properties.Resources.preview16;
                    buttonInfo.Image = Properties.Resources.info16;
                    // The initial pause image follows the connector's current paused flag, so a
                    // panel connected during a pause shows the run icon. UpdatePrint later swaps
                    // this image using host.ScaleMode rather than WindowScaleFactor.
                    buttonPause.Image = (con.actStatus != null && con.actStatus.paused ? Properties.Resources.runjob24 : Properties.Resources.Pause24);
                    this.buttonStop.Image = Properties.Resources.killjob24;
                    break;
                case 1: // 150%
                    buttonDelete.Image = Properties.Resources.trash24;
                    buttonPrint.Image = Properties.Resources.runjob24;
                    buttonPreview.Image = Properties.Resources.preview24;
                    buttonInfo.Image = Properties.Resources.info24;
                    buttonPause.Image = (con.actStatus != null && con.actStatus.paused ? Properties.Resources.runjob32 : Properties.Resources.Pause32);
                    this.buttonStop.Image = Properties.Resources.KillJob32;
                    break;
                case 2: // 200%
                    buttonDelete.Image = Properties.Resources.trash32;
                    buttonPrint.Image = Properties.Resources.runjob32;
                    buttonPreview.Image = Properties.Resources.preview32;
                    buttonInfo.Image = Properties.Resources.info32;
                    buttonPause.Image = (con.actStatus != null && con.actStatus.paused ? Properties.Resources.runjob48 : Properties.Resources.Pause48);
                    this.buttonStop.Image = Properties.Resources.KillJob48;
                    break;
            }
        }
        public void UpdateStatus() {
            // Both a connection and a received status are required. Otherwise the disconnected
            // branch disables every action.
            if(con.IsConnected() && con.actStatus != null) {
                // Info and Delete are set from the selection alone, which overrides the
                // con.CanDelete check that ShowDetailsFor applied.
                buttonInfo.Enabled = selectedData != null;
                buttonDelete.Enabled = selectedData != null;
                // Load only works on the stored tab, because buttonPreview_Click reads the
                // selection from listStored alone.
                buttonPreview.Enabled = selectedData != null && tabFiles.SelectedTab == tabStored;
                // Only online == 1 counts as active. Any other value shows the deactivated text
                // and disables Print.
                if(con.actStatus.online == 1) {
                    this.buttonPrint.Enabled = selectedData != null;
                    // The status text is paused, printing or idle, in that order of checks.
                    if(con.actStatus.isPrinting) {
                        if(con.actStatus.paused)
                            labelStatus.Text = Trans.T("W_PRINT_PAUSED");
                        else
                            labelStatus.Text = Trans.T("L_PRINTING...");
                    } else {
                        labelStatus.Text = Trans.T("L_IDLE");
                    }
                } else { // Offline
                    labelStatus.Text = Trans.T("L_PRINTER_DEACTIVATED");
                    this.buttonPrint.Enabled = false;
                }
            } else { // Not connected
                // The progress panel is hidden here as well, so it never shows a stale job while
                // disconnected.
                panelProgress.Visible = false;
                labelStatus.Text = Trans.T("L_SERVER_DISCONNECTED");
                this.buttonPrint.Enabled = false;
                this.buttonInfo.Enabled = false;
                this.buttonDelete.Enabled = false;
                this.buttonPreview.Enabled = false;
            }
        }
        /// <summary>
        /// Builds a row whose sub-items follow the column order name, print time, size. Tag keeps
        /// the model so handlers and selection restore can get it back. Sizes are in 1024 steps,
        /// and "#.#" drops a trailing zero: 512 gives "512B", 1536 gives "1.5kB", 2097152 gives
        /// "2MB".
        /// </summary>
        private ListViewItem ItemFromModelData(RSModelData md) {
            ListViewItem li = new ListViewItem(md.name) {Tag = md };
            ListViewItem.ListViewSubItem timeItem = new ListViewItem.ListViewSubItem(li, ToDurationString(md.printTime));
            string size;
            if(md.length < 1024)
                size = md.length + "B";
            else if(md.length < 1024 * 1024)
                size = (md.length / 1024.0).ToString("#.#") + "kB";
            else
                size = (md.length / (1024.0*1024.0)).ToString("#.#")+"MB";
            ListViewItem.ListViewSubItem sizeItem = new ListViewItem.ListViewSubItem(li,size);
            li.SubItems.Add(timeItem);
            li.SubItems.Add(sizeItem);    
            return li;
        }
        public void UpdateStored() {
            if(con == null)
                return;
            if(con.storedFiles == null)
                return;
            // The selection is saved before the list is cleared, then matched by == against the
            // new rows. If RSModelData does not overload ==, that is reference identity, and the
            // selection survives only while the same object is still in storedFiles.
            RSModelData selected = (listStored.SelectedItems.Count > 0 ? (RSModelData)listStored.SelectedItems[0].Tag : null);
            // Layout is suspended while the rows are rebuilt and resumed once at the end.
            listStored.SuspendLayout();
            listStored.Items.Clear();
            // ActiveGroup must be set here, because its id is read with no null check.
            string active = con.ActiveGroup.id;
            // "*" is the all-groups filter. Any other id shows only models whose group equals it
            // exactly.
            if(active == "*") {
                foreach(RSModelData md in con.storedFiles) {
                    // listStored has ascending Sorting, so rows appear sorted by name whatever
                    // order storedFiles has.
                    listStored.Items.Add(ItemFromModelData(md));
                }
            } else {
                foreach(RSModelData md in con.storedFiles) {
                    if(md.group == active) {
                        listStored.Items.Add(ItemFromModelData(md));
                    }
                }
            }
            // Setting Selected raises listStored_SelectedIndexChanged, which refreshes the details
            // while the stored tab is showing.
            if(selected != null) {
                foreach(ListViewItem li in listStored.Items) {
                    if(((RSModelData)li.Tag) == selected) {
                        li.Selected = true;
                    }
                }
            }
            listStored.ResumeLayout();
        }
        public void UpdateWaiting() {
            // Uses the same save, rebuild and restore steps as UpdateStored. There is no group
            // filter here.
            RSModelData selected = (listWaiting.SelectedItems.Count > 0 ? (RSModelData)listWaiting.SelectedItems[0].Tag : null);
            listWaiting.SuspendLayout();
            listWaiting.Items.Clear();
            // listWaiting has no Sorting, so rows keep the order of con.waitingFiles.
            foreach(RSModelData md in con.waitingFiles) {
                listWaiting.Items.Add(ItemFromModelData(md));
            }
            listWaiting.ResumeLayout();
            // Stored is selected before waiting is removed, so the tab control never stays on a
            // removed page. TabPages.Add appends, so a re-added waiting tab appears after stored.
            if(listWaiting.Items.Count == 0) {
                // If this changes the tab, tabFiles_SelectedIndexChanged fires and shows the
                // details of the stored selection.
                tabFiles.SelectedTab = tabStored;
                if(tabFiles.TabPages.Contains(tabWaiting))
                    tabFiles.TabPages.Remove(tabWaiting);
            }
            else {
                if(!tabFiles.TabPages.Contains(tabWaiting))
                    tabFiles.TabPages.Add(tabWaiting);
                if(selected != null) {
                    foreach(ListViewItem li in listWaiting.Items) {
                        if(((RSModelData)li.Tag) == selected) {
                            li.Selected = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Called with each server status. ProgressBar.Value throws outside Minimum..Maximum, which
        /// default to 0..100, so status.done must stay in that range. The ETE label shows what is
        /// left: printTime 3600 minus printedTimeComp 1200 formats 2400 seconds as 40 minutes.
        /// </summary>
        public void UpdatePrint(RSStatus status) {
            // The whole progress panel follows isPrinting, so it disappears as soon as a status
            // reports no print.
            panelProgress.Visible = status.isPrinting;
            if(status.isPrinting) {
                // The running job's name goes into the header label, which shows an ellipsis when
                // the name is too long.
                labelPrintingFile.Text = status.job;
                progressDone.Value = (int)status.done;
                labelETA.Text = "ETE "+ToDurationString(status.printTime-status.printedTimeComp);
                // The cached paused flag changes the pause button image only when the state flips.
                // buttonPause_Click reads the same flag to choose between continue and pause. A
                // ScaleMode other than 0, 1 or 2 leaves the image as it was.
                if(status.paused != paused) {
                    paused = status.paused;
                    if(paused) {
                        switch(host.ScaleMode) {
                            case 0:
                                buttonPause.Image = Properties.Resources.runjob24;
                                break;
                            case 1:
                                buttonPause.Image = Properties.Resources.runjob32;
                                break;
                            case 2:
                                buttonPause.Image = Properties.Resources.runjob48;
                                break;
                        }
                    } else {
                        switch(host.ScaleMode) {
                            case 0:
                                buttonPause.Image = Properties.Resources.Pause24;
                                break;
                            case 1:
                                buttonPause.Image = Properties.Resources.Pause32;
                                break;
                            case 2:
                                buttonPause.Image = Properties.Resources.Pause48;
                                break;
                        }
                    }
                }
            }
            // The status bar and buttons are refreshed on every status, whether or not a print
            // runs.
            UpdateStatus();
            // The webcam form gets the status only while it exists and is visible.
            if(RSWebcam.form != null && RSWebcam.form.Visible)
                RSWebcam.form.UpdateInfo(status);
        }
        /// <summary>
        /// Fractional seconds are dropped by the cast. For example 3725 gives 1 h, 2 min, 5 s.
        /// Minutes get two digits only when hours are shown, seconds always get two, and hours and
        /// minutes are left out while they are zero.
        /// </summary>
        public static string ToDurationString(double t) {
            long time = (long)t;
            long hours = time / (3600);
            // Worked through for 3725: hours = 1, rem = 3725 - 3600 = 125, mins = 2 and secs = 125
            // - 120 = 5.
            long rem = time - hours * 3600;
            long mins = rem / 60;
            long secs = rem - mins * 60;
            StringBuilder sb = new StringBuilder();
            // A negative input, such as an ETE past its estimate, gives hours 0 and mins 0 or
            // less. Only the seconds part is then printed, so -5 gives "-05".
            if(hours > 0) {
                sb.Append(Trans.T1("L_TIME_H:",hours.ToString()));
            }
            if(mins > 0 || hours > 0) {
                // The "00" format pads minutes only after an hour part: 3725 prints "02" for the
                // minutes, while 125 seconds prints "2".
                sb.Append(Trans.T1("L_TIME_M:", mins.ToString(hours > 0 ? "00" : "0")));
            }
            sb.Append(Trans.T1("L_TIME_S", secs.ToString("00")));
            return sb.ToString();
        }
        /// <summary>
        /// Fills the detail box, stores d as selectedData and sets which actions are allowed. null
        /// clears everything. ignoreGroupChanges is set for the whole body, so filling
        /// comboActGroup does not trigger a group move. The finally clears the flag on the early
        /// return for null as well.
        /// </summary>
        public void ShowDetailsFor(RSModelData d) {
            try {
                ignoreGroupChanges = true;
                // Stored first, so selectedData already holds the new model or null before any
                // control event below fires.
                selectedData = d;
                if(d == null) {
                    labelNameValue.Text = "-";
                    labelPrintingTimeValue.Text = "-";
                    labelSizeValue.Text = "- kB";
                    labelLayerValue.Text = "-";
                    labelLinesValue.Text = "-";
                    labelFilamentValue.Text = "-";
                    buttonDelete.Enabled = false;
                    buttonInfo.Enabled = false;
                    buttonPrint.Enabled = false;
                    buttonPreview.Enabled = false;
                    labelActGroup.Visible = false;
                    comboActGroup.Visible = false;
                    return;
                }
                labelNameValue.Text = d.name;
                labelPrintingTimeValue.Text = ToDurationString(d.printTime);
                // Shows the size in whole kB with format "0". The list rows show it with one
                // decimal place instead.
                labelSizeValue.Text = (d.length / 1024).ToString("0") + " kB";
                labelLayerValue.Text = d.layer.ToString();
                labelLinesValue.Text = d.lines.ToString();
                labelFilamentValue.Text = d.filamentTotal.ToString("0") + " mm";
                // Reaching here needs a non-null d, which only a list selection supplies, so con
                // is expected to be set by then.
                buttonDelete.Enabled = con.CanDelete;
                buttonInfo.Enabled = true;
                // Print needs server permission, a received status and an online printer.
                // UpdateStatus can later re-enable it from the selection and online state alone.
                buttonPrint.Enabled = con.CanPrint && con.actStatus != null && con.actStatus.online == 1;
                // Load follows the visible tab. The same flag then decides whether the group
                // selector is shown.
                buttonPreview.Enabled = tabFiles.SelectedTab == tabStored;
                // The group selector is shown only for stored jobs, the same condition that
                // enables Load.
                if(buttonPreview.Enabled) {
                    // Setting DataSource can change the selection and raise
                    // comboActGroup_SelectedIndexChanged. ignoreGroupChanges stops that from
                    // sending a move.
                    comboActGroup.DataSource = RepetierServerConnector.connector.AssignableGroups;
                    comboActGroup.DisplayMember = "Name";
                    // Selects the group whose id equals the model's group. With no match, the
                    // combo keeps whatever selection the DataSource assignment left.
                    foreach(RSGCodeGroup g in RepetierServerConnector.connector.AssignableGroups) {
                        if(g.id == d.group) {
                            comboActGroup.SelectedItem = g;
                        }
                    }
                    labelActGroup.Visible = true;
                    comboActGroup.Visible = true;
                } else {
                    // Clearing the selection stops a hidden combo from keeping a group from an
                    // earlier stored model.
                    comboActGroup.SelectedItem = null;
                    labelActGroup.Visible = false;
                    comboActGroup.Visible = false;
                }
                // A render of the model is requested only when con.Version.Free is true. The URL
                // carries the model's manager, id and the printer slug.
                if(con.Version.Free) {
                    RepetierServerConnector.image.LoadImageFromURL(con.BaseHTTP() + "/dyn/render_image?q=" + d.manager + "&id=" + d.id.ToString() + "&slug=" + con.Slug + "&t=l", true);
                }
            } finally {
                // Runs on every exit, including the early return for null and any exception from
                // the calls above.
                ignoreGroupChanges = false;
            }
        }
        #region IHostComponent Members

        public string ComponentName {
            get { return "RSPrint"; }
        }

        public string ComponentDescription {
            get { return Trans.T("TAB_SERVER"); }
        }

        public int ComponentOrder {
            get { return 4500; }
        }

        public PreferredComponentPositions PreferredPosition {
            get { return PreferredComponentPositions.left; }
        }

        public System.Windows.Forms.Control ComponentControl {
            get { return this; }
        }

        public RepetierHostExtender.geom.ThreeDView Associated3DView {
            // The host's printing view is the 3D view linked to this tab.
            get { return host.PrintingView; }
        }

        public void ComponentActivated() {}

        public void ComponentDeactivated() {}

        #endregion

        /// <summary>
        /// Selection changes on a hidden tab are ignored, so the details always match the visible
        /// tab.
        /// </summary>
        private void listStored_SelectedIndexChanged(object sender, EventArgs e) {
            if(tabFiles.SelectedTab == tabStored) {
                if(listStored.SelectedItems.Count > 0)
                    ShowDetailsFor((RSModelData)listStored.SelectedItems[0].Tag);
                else
                    ShowDetailsFor(null);
            }
        }

        private void listWaiting_SelectedIndexChanged(object sender, EventArgs e) {
            if(tabFiles.SelectedTab == tabWaiting) {
                // Same rule as the stored list: the details change only while this tab is visible,
                // and an empty selection clears them.
                ShowDetailsFor(listWaiting.SelectedItems.Count > 0 ? (RSModelData)listWaiting.SelectedItems[0].Tag : null);
            }
        }

        /// <summary>
        /// Switching tabs shows the details of that tab's own selection, or none.
        /// </summary>
        private void tabFiles_SelectedIndexChanged(object sender, EventArgs e) {
            if(tabFiles.SelectedTab == tabStored) {
                if(listStored.SelectedItems.Count > 0)
                    ShowDetailsFor((RSModelData)listStored.SelectedItems[0].Tag);
                else
                    ShowDetailsFor(null);
            } else {
                // Any tab other than stored is treated as the waiting tab.
                ShowDetailsFor(listWaiting.SelectedItems.Count > 0 ? (RSModelData)listWaiting.SelectedItems[0].Tag : null);
            }
        }

        /// <summary>
        /// Stored entries are removed with removeModel, waiting ones with removeJob. Answering No
        /// leaves everything unchanged.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e) {
            if(tabFiles.SelectedTab == tabStored) {
                RSModelData md = listStored.SelectedItems.Count > 0 ? (RSModelData)listStored.SelectedItems[0].Tag : null;
                if(md == null)
                    return;
                // The question names the model, and only an explicit Yes goes on to send the
                // request.
                if(MessageBox.Show(Trans.T1("L_REALLY_DELETE_X", md.name),Trans.T("L_SECURITY_QUESTION"),MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
                    return;
                JObject o = new JObject();
                o["id"] = md.id;
                // The list is not edited here. The row disappears only when UpdateStored rebuilds
                // the list from storedFiles.
                this.con.SendRequest("removeModel", o);
            } else {
                RSModelData md = listWaiting.SelectedItems.Count > 0 ? (RSModelData)listWaiting.SelectedItems[0].Tag : null;
                if(md == null)
                    return;
                if(MessageBox.Show(Trans.T1("L_REALLY_DELETE_X", md.name),Trans.T("L_SECURITY_QUESTION"),MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
                    return;
                JObject o = new JObject();
                o["id"] = md.id;
                this.con.SendRequest("removeJob", o);
            }
            // Details are cleared at once for both tabs, before the server has answered.
            ShowDetailsFor(null);
        }
        private void buttonInfo_Click(object sender, EventArgs e) {
            // Takes the model from the visible tab's list and passes null when nothing is selected
            // there.
            RSInfo.ShowModelInfo(tabFiles.SelectedTab == tabStored ? (listStored.SelectedItems.Count > 0 ? (RSModelData)listStored.SelectedItems[0].Tag : null) : (listWaiting.SelectedItems.Count > 0 ? (RSModelData)listWaiting.SelectedItems[0].Tag : null));
        }
        /// <summary>
        /// Carries the WebRequest to PreviewCallback through AsyncState.
        /// </summary>
        public class RequestState {
            // This class stores the State of the request.
            public const int BufferSize = 1024;
            public StringBuilder RequestData;
            public byte[] BufferRead;
            /// <summary>
            /// The only field PreviewCallback reads back, to finish the request with
            /// EndGetResponse.
            /// </summary>
            public WebRequest Request;
            public Stream ResponseStream;
            public Decoder StreamDecode = Encoding.UTF8.GetDecoder();
            public RequestState() {
                BufferRead = new byte[BufferSize];
                RequestData = new StringBuilder(String.Empty);
                Request = null;
                ResponseStream = null;
            }
        }
        /// <summary>
        /// Relies on Load being enabled only while a stored item is selected, since md is used
        /// without a null check. The save name is set before the download starts.
        /// </summary>
        private void buttonPreview_Click(object sender, EventArgs e) {
            RSModelData md = (listStored.SelectedItems.Count > 0 ? (RSModelData)listStored.SelectedItems[0].Tag : null);
            // The download URL joins the base HTTP address, the printer slug and the model id.
            WebRequest webRequest = WebRequest.Create(con.BaseHTTP() + "/printer/model/" + con.Slug + "?a=download" + "&id=" + md.id);
            // The API key travels in a request header, not in the query string.
            webRequest.Headers.Add("x-api-key", con.ApiKey);
            webRequest.Timeout = 5000;
            RequestState requestState = new RequestState();
            requestState.Request = webRequest;
            // Set before the request starts, so the editor already has the model's name when the
            // content arrives.
            host.GCodeEditor.PreferredSaveName = md.name;
            // Returns at once. PreviewCallback runs later on a thread pool thread and receives
            // requestState through AsyncState.
            webRequest.BeginGetResponse(new AsyncCallback(PreviewCallback),requestState);
        }
        /// <summary>
        /// Runs on a thread pool thread, so every UI call goes through InvokeIfRequired, in this
        /// order: show the Preview component, set the editor text, clear ObjectPlacementSliced.
        /// Each chunk is decoded on its own, which works because ASCII is one byte per character.
        /// Bytes above 127 become '?'. Any failure is logged and reported with a fixed message box.
        /// </summary>
        static void PreviewCallback(IAsyncResult ar) {
            try {
                // Taken from the static Trans.host, because this static method has no instance to
                // reach host through.
                editor = Trans.host.GCodeEditor;
                RequestState reqState = (RequestState)(ar.AsyncState);
                using Stream responseStream = reqState.Request.EndGetResponse(ar).GetResponseStream();
                reqState.ResponseStream = responseStream;
                byte[] buffer = new byte[8192];
                int count = 0;
                StringBuilder sb = new StringBuilder();
                do {
                    // Reads up to 8192 bytes at a time. The loop stops only when Read returns 0,
                    // which marks the end of the stream.
                    count = responseStream.Read(buffer, 0, buffer.Length);
                    if(count != 0) {
                        sb.Append(Encoding.ASCII.GetString(buffer, 0, count));
                    }
                    } while(count > 0); // any more data to read?
                // Present data
                CUtil.InvokeIfRequired(Trans.host.HostWindow, c => Trans.host.ShowHostComponent("Preview", true));
                CUtil.InvokeIfRequired(Trans.host.HostWindow, c => editor.setContent(sb.ToString()));
                CUtil.InvokeIfRequired(Trans.host.HostWindow, c => Trans.host.ObjectPlacementSliced = false);
            } catch(Exception ex) {
                // The full exception is written to the log before the user sees a message box.
                RLog.error("Reading preview data::" + ex);
                CUtil.InvokeIfRequired(Trans.host.HostWindow , c => MessageBox.Show("Due to a bug in Repetier-Server you can not read the g-code back. This will be fixed in server version 0.80.4 and above.",Trans.T("L_ERROR"),MessageBoxButtons.OK,MessageBoxIcon.Error));
            }
        }
        private void buttonPrint_Click(object sender, EventArgs e) {
            if(tabFiles.SelectedTab == tabStored) {
                RSModelData md = listStored.SelectedItems.Count > 0 ? (RSModelData)listStored.SelectedItems[0].Tag : null;
                if(md == null)
                    return;
                JObject o = new JObject();
                o["id"] = md.id;
                // Read before copyModel is sent. An empty queue means the copied job should start
                // at once, so the control and 3D views are shown.
                bool nowprinted = (listWaiting.Items.Count == 0);
                // The server is asked to copy the stored model into the job queue by id.
                con.SendRequest("copyModel", o);
                if(nowprinted) {
                    host.ShowHostComponent("ManualControl", true);
                    host.ShowHostComponent("3D", true);
                }
            } else {
                RSModelData md = listWaiting.SelectedItems.Count > 0 ? (RSModelData)listWaiting.SelectedItems[0].Tag : null;
                if(md == null)
                    return;
                JObject o = new JObject();
                o["id"] = md.id;
                // A waiting job is started directly, so the print views are always shown.
                con.SendRequest("startJob", o);
                host.ShowHostComponent("ManualControl", true);
                host.ShowHostComponent("3D", true);
            }
        }
        private void buttonStop_Click(object sender, EventArgs e) {
            JObject o = new JObject();
            // The request carries an empty object with no id.
            con.SendRequest("stopJob", o);
        }
        private void buttonPause_Click(object sender, EventArgs e) {
            JObject o = new JObject();
            // Resume uses continueJob, but pause is sent as the "@pause" command through "send".
            if(paused) {
                // Sent with an empty object.
                con.SendRequest("continueJob", o);
            } else {
                o["cmd"] = "@pause";
                con.SendRequest("send", o);
            }

        }

        private void comboActiveGroup_SelectedIndexChanged(object sender, EventArgs e) {
            // Returns during data binding setup, when con may still be null or the list empty.
            if(con == null || comboActiveGroup.Items.Count == 0 || comboActiveGroup.SelectedItem == null)
                return;
            // Writing ActiveGroup also flows back to the combo through the binding set up in
            // Connect.
            con.ActiveGroup = (RSGCodeGroup)comboActiveGroup.SelectedItem;
            // Refills the stored list right away under the newly chosen filter.
            UpdateStored();
        }

        private void buttonAddGroup_Click(object sender, EventArgs e) {
            // Asks the user for a name. A null or empty answer sends nothing.
            string name = StringInput.GetString(Trans.T("L_ADD_GROUP"), Trans.T("L_NAME"), "", true,"");
            if(name != null && name.Length > 0) {
                con.AddModelGroup(name);
            }
        }

        private void buttonDelGroup_Click(object sender, EventArgs e) {
            // "*" (all groups) and "#" cannot be deleted.
            if(con.ActiveGroup.id == "*" || con.ActiveGroup.id == "#") return;
            // Deletion of the active group is handed to DeleteGCodeGroup, which receives only the
            // group id.
            DeleteGCodeGroup.Delete(con.ActiveGroup.id);
        }

        private void comboActGroup_SelectedIndexChanged(object sender, EventArgs e) {
            // Only user choices move a model. Programmatic selection is screened out by
            // ignoreGroupChanges, and choosing the model's current group sends nothing.
            if(comboActGroup.SelectedItem != null && selectedData != null && !ignoreGroupChanges) {
                RSGCodeGroup g = (RSGCodeGroup)comboActGroup.SelectedItem;
                // Compares ids, so reselecting the model's current group sends no move request.
                if(g.id != selectedData.group) {
                    RepetierServerConnector.connector.MoveModelGroup(selectedData.id, g.id);
                }
            }
        }

        /// <summary>
        /// The strip to the right of the last tab is painted white on every call. The selected
        /// tab's text moves up 2 pixels and the others move down 1.
        /// </summary>
        private void tabFiles_DrawItem(object sender, DrawItemEventArgs e) {
           SolidBrush backgroundBrush = new SolidBrush(Color.White);
           // Measures from the last existing tab, so the white strip still starts in the right
           // place after the waiting tab is removed.
           Rectangle lastRect = tabFiles.GetTabRect(tabFiles.TabPages.Count - 1);
           Rectangle rightRect = new Rectangle();
           rightRect.Location = new Point(lastRect.Right,0);
           // One pixel taller than the tab row, and reaching to the control's right edge.
           rightRect.Size = new Size(tabFiles.Right - rightRect.Left,lastRect.Height+1);
           e.Graphics.FillRectangle(backgroundBrush,rightRect);
           if(e.Index < 0 || e.Index >= tabFiles.TabPages.Count) {
               backgroundBrush.Dispose();
               return;
           }
           TabPage tabPage = tabFiles.TabPages[e.Index];
           Rectangle tabRect = e.Bounds;
           // The selected tab's text is offset by -2 and the others by 1. All tabs also shift 1
           // pixel to the right.
           int dy = e.State == DrawItemState.Selected ? -2 : 1;
           tabRect.Offset(1, dy);
           if(e.State == DrawItemState.Selected) {
               e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
               // Uses the same accent color as the list headers.
               Color c = Color.FromArgb(0,164,207);
               TextRenderer.DrawText(e.Graphics, tabPage.Text, this.Font, tabRect,c);
           } else {
               // Paints a 3-pixel white band just above an unselected tab, 2 pixels wider on each
               // side.
               e.Graphics.FillRectangle(backgroundBrush, e.Bounds.Left-2, e.Bounds.Top-3, e.Bounds.Width+4, 3);
               using(SolidBrush tabBrush = new SolidBrush(tabPage.BackColor))
                   e.Graphics.FillRectangle(tabBrush, e.Bounds);
               TextRenderer.DrawText(e.Graphics, tabPage.Text, this.Font, tabRect,tabPage.ForeColor);
           }
           backgroundBrush.Dispose();
       }

        private void listStored_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e) {
            // Both lists use this handler, since the designer also wires it to listWaiting's
            // DrawColumnHeader.
            e.Graphics.FillRectangle(Brushes.White, e.Bounds);
            Font boldFont = new Font(e.Font, FontStyle.Bold);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            SolidBrush textBrush = new SolidBrush(Color.FromArgb(0, 164, 207));
            // The leading space acts as a small left margin. Text is drawn bold in the accent
            // color, left aligned and vertically centred.
            e.Graphics.DrawString(" " + e.Header.Text, boldFont, textBrush, e.Bounds, sf);
            boldFont.Dispose();
            textBrush.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// Owner draw is on only for the custom header. Rows use the default drawing.
        /// </summary>
        private void listStored_DrawItem(object sender, DrawListViewItemEventArgs e) {
            // Also used by listWaiting. The default drawing covers the sub-items, because
            // OwnerDraw only asks for custom drawing.
            e.DrawDefault = true;
        }

        /// <summary>
        /// Width -2 makes a ListView column auto-size. For the last column that fills the remaining
        /// width.
        /// </summary>
        private void setLastStoredWidth() {
            // Needs at least one column. The designer gives each list three columns.
            this.listStored.Columns[this.listStored.Columns.Count - 1].Width = -2;
        }
        private void setLastWaitingWidth() {
            // Same as setLastStoredWidth, for the waiting list's size column.
            this.listWaiting.Columns[this.listWaiting.Columns.Count - 1].Width = -2;
        }

        protected override void Dispose(bool disposing) {
            // Only managed cleanup is done, and only when disposing is true. Everything in
            // components, the binding source and the tool tip, is released here.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer
        /// <summary>
        /// Builds the control tree. panelQueues holds the status bar, progress panel and details
        /// panel docked to the top, with the tab container filling the rest. Each list gets name,
        /// print time and size columns with owner-drawn headers, tabFiles is owner drawn, and every
        /// event handler above is wired here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.labelETA = new System.Windows.Forms.Label();
            this.progressDone = new System.Windows.Forms.ProgressBar();
            this.labelPrintingFile = new System.Windows.Forms.Label();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.panelQueues = new System.Windows.Forms.Panel();
            this.panelFileContainer = new System.Windows.Forms.Panel();
            this.tabFiles = new System.Windows.Forms.TabControl();
            this.tabWaiting = new System.Windows.Forms.TabPage();
            this.listWaiting = new System.Windows.Forms.ListView();
            this.columnWaitName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnWaitPrintTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnWaitSize = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabStored = new System.Windows.Forms.TabPage();
            this.listStored = new System.Windows.Forms.ListView();
            this.columnStoredName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnStoredPrinttime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnStoredSize = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panelGroup = new System.Windows.Forms.Panel();
            this.labelGroup = new System.Windows.Forms.Label();
            this.comboActiveGroup = new System.Windows.Forms.ComboBox();
            this.serverConnectorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonDelGroup = new System.Windows.Forms.Button();
            this.buttonAddGroup = new System.Windows.Forms.Button();
            this.panelSelected = new System.Windows.Forms.Panel();
            this.groupBoxSelected = new System.Windows.Forms.GroupBox();
            this.comboActGroup = new System.Windows.Forms.ComboBox();
            this.labelLayerValue = new System.Windows.Forms.Label();
            this.labelLinesValue = new System.Windows.Forms.Label();
            this.labelSizeValue = new System.Windows.Forms.Label();
            this.labelFilamentValue = new System.Windows.Forms.Label();
            this.labelPrintingTimeValue = new System.Windows.Forms.Label();
            this.labelNameValue = new System.Windows.Forms.Label();
            this.tableButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.labelActGroup = new System.Windows.Forms.Label();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelLines = new System.Windows.Forms.Label();
            this.labelLayer = new System.Windows.Forms.Label();
            this.labelFilament = new System.Windows.Forms.Label();
            this.labelPrintingTime = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelProgress.SuspendLayout();
            this.panelQueues.SuspendLayout();
            this.panelFileContainer.SuspendLayout();
            this.tabFiles.SuspendLayout();
            this.tabWaiting.SuspendLayout();
            this.tabStored.SuspendLayout();
            this.panelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverConnectorBindingSource)).BeginInit();
            this.panelSelected.SuspendLayout();
            this.groupBoxSelected.SuspendLayout();
            this.tableButtons.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelProgress
            // 
            this.panelProgress.BackColor = System.Drawing.Color.White;
            this.panelProgress.Controls.Add(this.labelETA);
            this.panelProgress.Controls.Add(this.progressDone);
            this.panelProgress.Controls.Add(this.labelPrintingFile);
            this.panelProgress.Controls.Add(this.buttonPause);
            this.panelProgress.Controls.Add(this.buttonStop);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgress.Location = new System.Drawing.Point(0, 43);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(437, 88);
            this.panelProgress.TabIndex = 0;
            // 
            // labelETA
            // 
            this.labelETA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelETA.BackColor = System.Drawing.Color.White;
            this.labelETA.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelETA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelETA.Location = new System.Drawing.Point(7, 62);
            this.labelETA.Name = "labelETA";
            this.labelETA.Size = new System.Drawing.Size(422, 26);
            this.labelETA.TabIndex = 3;
            this.labelETA.Text = "ETA: 8:23";
            // 
            // progressDone
            // 
            this.progressDone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressDone.Location = new System.Drawing.Point(7, 32);
            this.progressDone.Name = "progressDone";
            this.progressDone.Size = new System.Drawing.Size(304, 23);
            this.progressDone.Step = 1;
            this.progressDone.TabIndex = 2;
            // 
            // labelPrintingFile
            // 
            this.labelPrintingFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPrintingFile.AutoEllipsis = true;
            this.labelPrintingFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrintingFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelPrintingFile.Location = new System.Drawing.Point(4, 4);
            this.labelPrintingFile.Name = "labelPrintingFile";
            this.labelPrintingFile.Size = new System.Drawing.Size(437, 17);
            this.labelPrintingFile.TabIndex = 1;
            this.labelPrintingFile.Text = "Printing filename";
            this.labelPrintingFile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonPause
            // 
            this.buttonPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPause.BackColor = System.Drawing.Color.White;
            this.buttonPause.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonPause.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonPause.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPause.Image = global::RepetierServerConnector.Properties.Resources.Pause24;
            this.buttonPause.Location = new System.Drawing.Point(317, 26);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(55, 36);
            this.buttonPause.TabIndex = 0;
            this.buttonPause.UseVisualStyleBackColor = false;
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStop.BackColor = System.Drawing.Color.White;
            this.buttonStop.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStop.Image = global::RepetierServerConnector.Properties.Resources.killjob24;
            this.buttonStop.Location = new System.Drawing.Point(376, 26);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(55, 36);
            this.buttonStop.TabIndex = 0;
            this.buttonStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // panelQueues
            // 
            this.panelQueues.Controls.Add(this.panelFileContainer);
            this.panelQueues.Controls.Add(this.panelSelected);
            this.panelQueues.Controls.Add(this.panelProgress);
            this.panelQueues.Controls.Add(this.panelStatus);
            this.panelQueues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQueues.Location = new System.Drawing.Point(0, 0);
            this.panelQueues.Name = "panelQueues";
            this.panelQueues.Size = new System.Drawing.Size(437, 472);
            this.panelQueues.TabIndex = 1;
            // 
            // panelFileContainer
            // 
            this.panelFileContainer.Controls.Add(this.tabFiles);
            this.panelFileContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFileContainer.Location = new System.Drawing.Point(0, 325);
            this.panelFileContainer.Name = "panelFileContainer";
            this.panelFileContainer.Padding = new System.Windows.Forms.Padding(8);
            this.panelFileContainer.Size = new System.Drawing.Size(437, 147);
            this.panelFileContainer.TabIndex = 3;
            // 
            // tabFiles
            // 
            this.tabFiles.Controls.Add(this.tabWaiting);
            this.tabFiles.Controls.Add(this.tabStored);
            this.tabFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFiles.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabFiles.Location = new System.Drawing.Point(8, 8);
            this.tabFiles.Name = "tabFiles";
            this.tabFiles.Padding = new System.Drawing.Point(10, 5);
            this.tabFiles.SelectedIndex = 0;
            this.tabFiles.Size = new System.Drawing.Size(421, 131);
            this.tabFiles.TabIndex = 2;
            this.tabFiles.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabFiles_DrawItem);
            this.tabFiles.SelectedIndexChanged += new System.EventHandler(this.tabFiles_SelectedIndexChanged);
            // 
            // tabWaiting
            // 
            this.tabWaiting.BackColor = System.Drawing.Color.White;
            this.tabWaiting.Controls.Add(this.listWaiting);
            this.tabWaiting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.tabWaiting.Location = new System.Drawing.Point(4, 26);
            this.tabWaiting.Name = "tabWaiting";
            this.tabWaiting.Padding = new System.Windows.Forms.Padding(3);
            this.tabWaiting.Size = new System.Drawing.Size(413, 101);
            this.tabWaiting.TabIndex = 0;
            this.tabWaiting.Text = "Waiting Prints";
            // 
            // listWaiting
            // 
            this.listWaiting.BackColor = System.Drawing.Color.White;
            this.listWaiting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listWaiting.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnWaitName,
            this.columnWaitPrintTime,
            this.columnWaitSize});
            this.listWaiting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listWaiting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.listWaiting.FullRowSelect = true;
            this.listWaiting.GridLines = true;
            this.listWaiting.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listWaiting.HideSelection = false;
            this.listWaiting.Location = new System.Drawing.Point(3, 3);
            this.listWaiting.MultiSelect = false;
            this.listWaiting.Name = "listWaiting";
            this.listWaiting.OwnerDraw = true;
            this.listWaiting.Size = new System.Drawing.Size(407, 95);
            this.listWaiting.TabIndex = 0;
            this.listWaiting.UseCompatibleStateImageBehavior = false;
            this.listWaiting.View = System.Windows.Forms.View.Details;
            this.listWaiting.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listStored_DrawColumnHeader);
            this.listWaiting.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listStored_DrawItem);
            this.listWaiting.SelectedIndexChanged += new System.EventHandler(this.listWaiting_SelectedIndexChanged);
            // 
            // columnWaitName
            // 
            this.columnWaitName.Text = "Name";
            this.columnWaitName.Width = 204;
            // 
            // columnWaitPrintTime
            // 
            this.columnWaitPrintTime.Text = "Print Time";
            this.columnWaitPrintTime.Width = 101;
            // 
            // columnWaitSize
            // 
            this.columnWaitSize.Text = "Size";
            this.columnWaitSize.Width = 83;
            // 
            // tabStored
            // 
            this.tabStored.BackColor = System.Drawing.Color.White;
            this.tabStored.Controls.Add(this.listStored);
            this.tabStored.Controls.Add(this.panelGroup);
            this.tabStored.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.tabStored.Location = new System.Drawing.Point(4, 26);
            this.tabStored.Name = "tabStored";
            this.tabStored.Padding = new System.Windows.Forms.Padding(3);
            this.tabStored.Size = new System.Drawing.Size(413, 101);
            this.tabStored.TabIndex = 1;
            this.tabStored.Text = "Stored Prints";
            // 
            // listStored
            // 
            this.listStored.BackColor = System.Drawing.Color.White;
            this.listStored.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listStored.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnStoredName,
            this.columnStoredPrinttime,
            this.columnStoredSize});
            this.listStored.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listStored.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.listStored.FullRowSelect = true;
            this.listStored.GridLines = true;
            this.listStored.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listStored.HideSelection = false;
            this.listStored.Location = new System.Drawing.Point(3, 36);
            this.listStored.MultiSelect = false;
            this.listStored.Name = "listStored";
            this.listStored.OwnerDraw = true;
            this.listStored.Size = new System.Drawing.Size(407, 62);
            this.listStored.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listStored.TabIndex = 4;
            this.listStored.UseCompatibleStateImageBehavior = false;
            this.listStored.View = System.Windows.Forms.View.Details;
            this.listStored.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listStored_DrawColumnHeader);
            this.listStored.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listStored_DrawItem);
            this.listStored.SelectedIndexChanged += new System.EventHandler(this.listStored_SelectedIndexChanged);
            // 
            // columnStoredName
            // 
            this.columnStoredName.Text = "Name";
            this.columnStoredName.Width = 193;
            // 
            // columnStoredPrinttime
            // 
            this.columnStoredPrinttime.Text = "Print Time";
            this.columnStoredPrinttime.Width = 111;
            // 
            // columnStoredSize
            // 
            this.columnStoredSize.Text = "Size";
            this.columnStoredSize.Width = 95;
            // 
            // panelGroup
            // 
            this.panelGroup.Controls.Add(this.labelGroup);
            this.panelGroup.Controls.Add(this.comboActiveGroup);
            this.panelGroup.Controls.Add(this.buttonDelGroup);
            this.panelGroup.Controls.Add(this.buttonAddGroup);
            this.panelGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGroup.Location = new System.Drawing.Point(3, 3);
            this.panelGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelGroup.Name = "panelGroup";
            this.panelGroup.Size = new System.Drawing.Size(407, 33);
            this.panelGroup.TabIndex = 3;
            // 
            // labelGroup
            // 
            this.labelGroup.AutoSize = true;
            this.labelGroup.Location = new System.Drawing.Point(5, 9);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(39, 13);
            this.labelGroup.TabIndex = 1;
            this.labelGroup.Text = "Group:";
            // 
            // comboActiveGroup
            // 
            this.comboActiveGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboActiveGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.comboActiveGroup.DataSource = this.serverConnectorBindingSource;
            this.comboActiveGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboActiveGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboActiveGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.comboActiveGroup.FormattingEnabled = true;
            this.comboActiveGroup.Location = new System.Drawing.Point(65, 6);
            this.comboActiveGroup.Name = "comboActiveGroup";
            this.comboActiveGroup.Size = new System.Drawing.Size(192, 21);
            this.comboActiveGroup.TabIndex = 2;
            this.comboActiveGroup.SelectedIndexChanged += new System.EventHandler(this.comboActiveGroup_SelectedIndexChanged);
            // 
            // buttonDelGroup
            // 
            this.buttonDelGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelGroup.BackColor = System.Drawing.Color.White;
            this.buttonDelGroup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonDelGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonDelGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonDelGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelGroup.Image = global::RepetierServerConnector.Properties.Resources.trash16;
            this.buttonDelGroup.Location = new System.Drawing.Point(336, 3);
            this.buttonDelGroup.Name = "buttonDelGroup";
            this.buttonDelGroup.Size = new System.Drawing.Size(67, 25);
            this.buttonDelGroup.TabIndex = 0;
            this.buttonDelGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDelGroup.UseVisualStyleBackColor = false;
            this.buttonDelGroup.Click += new System.EventHandler(this.buttonDelGroup_Click);
            // 
            // buttonAddGroup
            // 
            this.buttonAddGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddGroup.BackColor = System.Drawing.Color.White;
            this.buttonAddGroup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonAddGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonAddGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonAddGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddGroup.Image = global::RepetierServerConnector.Properties.Resources.Add16;
            this.buttonAddGroup.Location = new System.Drawing.Point(263, 3);
            this.buttonAddGroup.Name = "buttonAddGroup";
            this.buttonAddGroup.Size = new System.Drawing.Size(67, 25);
            this.buttonAddGroup.TabIndex = 0;
            this.buttonAddGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddGroup.UseVisualStyleBackColor = false;
            this.buttonAddGroup.Click += new System.EventHandler(this.buttonAddGroup_Click);
            // 
            // panelSelected
            // 
            this.panelSelected.Controls.Add(this.groupBoxSelected);
            this.panelSelected.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelected.Location = new System.Drawing.Point(0, 131);
            this.panelSelected.Name = "panelSelected";
            this.panelSelected.Padding = new System.Windows.Forms.Padding(8);
            this.panelSelected.Size = new System.Drawing.Size(437, 194);
            this.panelSelected.TabIndex = 2;
            // 
            // groupBoxSelected
            // 
            this.groupBoxSelected.Controls.Add(this.comboActGroup);
            this.groupBoxSelected.Controls.Add(this.labelLayerValue);
            this.groupBoxSelected.Controls.Add(this.labelLinesValue);
            this.groupBoxSelected.Controls.Add(this.labelSizeValue);
            this.groupBoxSelected.Controls.Add(this.labelFilamentValue);
            this.groupBoxSelected.Controls.Add(this.labelPrintingTimeValue);
            this.groupBoxSelected.Controls.Add(this.labelNameValue);
            this.groupBoxSelected.Controls.Add(this.tableButtons);
            this.groupBoxSelected.Controls.Add(this.labelActGroup);
            this.groupBoxSelected.Controls.Add(this.labelSize);
            this.groupBoxSelected.Controls.Add(this.labelLines);
            this.groupBoxSelected.Controls.Add(this.labelLayer);
            this.groupBoxSelected.Controls.Add(this.labelFilament);
            this.groupBoxSelected.Controls.Add(this.labelPrintingTime);
            this.groupBoxSelected.Controls.Add(this.labelName);
            this.groupBoxSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSelected.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.groupBoxSelected.Location = new System.Drawing.Point(8, 8);
            this.groupBoxSelected.Name = "groupBoxSelected";
            this.groupBoxSelected.Padding = new System.Windows.Forms.Padding(8);
            this.groupBoxSelected.Size = new System.Drawing.Size(421, 178);
            this.groupBoxSelected.TabIndex = 0;
            this.groupBoxSelected.TabStop = false;
            this.groupBoxSelected.Text = "Selected";
            // 
            // comboActGroup
            // 
            this.comboActGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.comboActGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboActGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboActGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.comboActGroup.FormattingEnabled = true;
            this.comboActGroup.Location = new System.Drawing.Point(100, 103);
            this.comboActGroup.Name = "comboActGroup";
            this.comboActGroup.Size = new System.Drawing.Size(310, 21);
            this.comboActGroup.TabIndex = 4;
            this.comboActGroup.SelectedIndexChanged += new System.EventHandler(this.comboActGroup_SelectedIndexChanged);
            // 
            // labelLayerValue
            // 
            this.labelLayerValue.AutoSize = true;
            this.labelLayerValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelLayerValue.Location = new System.Drawing.Point(340, 63);
            this.labelLayerValue.Name = "labelLayerValue";
            this.labelLayerValue.Size = new System.Drawing.Size(84, 13);
            this.labelLayerValue.TabIndex = 3;
            this.labelLayerValue.Text = "labelNameValue";
            // 
            // labelLinesValue
            // 
            this.labelLinesValue.AutoSize = true;
            this.labelLinesValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelLinesValue.Location = new System.Drawing.Point(340, 82);
            this.labelLinesValue.Name = "labelLinesValue";
            this.labelLinesValue.Size = new System.Drawing.Size(84, 13);
            this.labelLinesValue.TabIndex = 3;
            this.labelLinesValue.Text = "labelNameValue";
            // 
            // labelSizeValue
            // 
            this.labelSizeValue.AutoSize = true;
            this.labelSizeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelSizeValue.Location = new System.Drawing.Point(137, 82);
            this.labelSizeValue.Name = "labelSizeValue";
            this.labelSizeValue.Size = new System.Drawing.Size(84, 13);
            this.labelSizeValue.TabIndex = 3;
            this.labelSizeValue.Text = "labelNameValue";
            // 
            // labelFilamentValue
            // 
            this.labelFilamentValue.AutoSize = true;
            this.labelFilamentValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelFilamentValue.Location = new System.Drawing.Point(137, 63);
            this.labelFilamentValue.Name = "labelFilamentValue";
            this.labelFilamentValue.Size = new System.Drawing.Size(84, 13);
            this.labelFilamentValue.TabIndex = 3;
            this.labelFilamentValue.Text = "labelNameValue";
            // 
            // labelPrintingTimeValue
            // 
            this.labelPrintingTimeValue.AutoSize = true;
            this.labelPrintingTimeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelPrintingTimeValue.Location = new System.Drawing.Point(137, 44);
            this.labelPrintingTimeValue.Name = "labelPrintingTimeValue";
            this.labelPrintingTimeValue.Size = new System.Drawing.Size(84, 13);
            this.labelPrintingTimeValue.TabIndex = 3;
            this.labelPrintingTimeValue.Text = "labelNameValue";
            // 
            // labelNameValue
            // 
            this.labelNameValue.AutoSize = true;
            this.labelNameValue.Location = new System.Drawing.Point(137, 25);
            this.labelNameValue.Name = "labelNameValue";
            this.labelNameValue.Size = new System.Drawing.Size(10, 13);
            this.labelNameValue.TabIndex = 3;
            this.labelNameValue.Text = "-";
            // 
            // tableButtons
            // 
            this.tableButtons.ColumnCount = 4;
            this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableButtons.Controls.Add(this.buttonDelete, 3, 0);
            this.tableButtons.Controls.Add(this.buttonPreview, 2, 0);
            this.tableButtons.Controls.Add(this.buttonInfo, 1, 0);
            this.tableButtons.Controls.Add(this.buttonPrint, 0, 0);
            this.tableButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableButtons.Location = new System.Drawing.Point(8, 133);
            this.tableButtons.Name = "tableButtons";
            this.tableButtons.RowCount = 1;
            this.tableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableButtons.Size = new System.Drawing.Size(405, 37);
            this.tableButtons.TabIndex = 2;
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.White;
            this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonDelete.Image = global::RepetierServerConnector.Properties.Resources.trash16;
            this.buttonDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDelete.Location = new System.Drawing.Point(313, 3);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(89, 31);
            this.buttonDelete.TabIndex = 11;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonPreview.Image = global::RepetierServerConnector.Properties.Resources.preview16;
            this.buttonPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPreview.Location = new System.Drawing.Point(205, 3);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(95, 31);
            this.buttonPreview.TabIndex = 10;
            this.buttonPreview.Text = "Load";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonInfo
            // 
            this.buttonInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonInfo.Image = global::RepetierServerConnector.Properties.Resources.info16;
            this.buttonInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInfo.Location = new System.Drawing.Point(104, 3);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Size = new System.Drawing.Size(95, 31);
            this.buttonInfo.TabIndex = 9;
            this.buttonInfo.Text = "Info";
            this.buttonInfo.UseVisualStyleBackColor = true;
            this.buttonInfo.Click += new System.EventHandler(this.buttonInfo_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.buttonPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(228)))), ((int)(((byte)(246)))));
            this.buttonPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.buttonPrint.Image = global::RepetierServerConnector.Properties.Resources.runjob16;
            this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrint.Location = new System.Drawing.Point(3, 3);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(95, 31);
            this.buttonPrint.TabIndex = 8;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // labelActGroup
            // 
            this.labelActGroup.AutoSize = true;
            this.labelActGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelActGroup.Location = new System.Drawing.Point(12, 106);
            this.labelActGroup.Name = "labelActGroup";
            this.labelActGroup.Size = new System.Drawing.Size(45, 13);
            this.labelActGroup.TabIndex = 0;
            this.labelActGroup.Text = "Group:";
            // 
            // labelSize
            // 
            this.labelSize.AutoSize = true;
            this.labelSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelSize.Location = new System.Drawing.Point(12, 82);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(35, 13);
            this.labelSize.TabIndex = 0;
            this.labelSize.Text = "Size:";
            // 
            // labelLines
            // 
            this.labelLines.AutoSize = true;
            this.labelLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLines.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelLines.Location = new System.Drawing.Point(239, 82);
            this.labelLines.Name = "labelLines";
            this.labelLines.Size = new System.Drawing.Size(41, 13);
            this.labelLines.TabIndex = 0;
            this.labelLines.Text = "Lines:";
            // 
            // labelLayer
            // 
            this.labelLayer.AutoSize = true;
            this.labelLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelLayer.Location = new System.Drawing.Point(239, 63);
            this.labelLayer.Name = "labelLayer";
            this.labelLayer.Size = new System.Drawing.Size(42, 13);
            this.labelLayer.TabIndex = 0;
            this.labelLayer.Text = "Layer:";
            // 
            // labelFilament
            // 
            this.labelFilament.AutoSize = true;
            this.labelFilament.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilament.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelFilament.Location = new System.Drawing.Point(12, 63);
            this.labelFilament.Name = "labelFilament";
            this.labelFilament.Size = new System.Drawing.Size(58, 13);
            this.labelFilament.TabIndex = 0;
            this.labelFilament.Text = "Filament:";
            // 
            // labelPrintingTime
            // 
            this.labelPrintingTime.AutoSize = true;
            this.labelPrintingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrintingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelPrintingTime.Location = new System.Drawing.Point(12, 44);
            this.labelPrintingTime.Name = "labelPrintingTime";
            this.labelPrintingTime.Size = new System.Drawing.Size(85, 13);
            this.labelPrintingTime.TabIndex = 0;
            this.labelPrintingTime.Text = "Printing Time:";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(42)))), ((int)(((byte)(50)))));
            this.labelName.Location = new System.Drawing.Point(12, 25);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(43, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // panelStatus
            // 
            this.panelStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(178)))), ((int)(((byte)(194)))));
            this.panelStatus.Controls.Add(this.labelStatus);
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStatus.Location = new System.Drawing.Point(0, 0);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(437, 43);
            this.panelStatus.TabIndex = 4;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(164)))), ((int)(((byte)(207)))));
            this.labelStatus.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Bold);
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(0, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.labelStatus.Size = new System.Drawing.Size(437, 43);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Server Disconnected";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ServerPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelQueues);
            this.Name = "ServerPrint";
            this.Size = new System.Drawing.Size(437, 472);
            this.panelProgress.ResumeLayout(false);
            this.panelQueues.ResumeLayout(false);
            this.panelFileContainer.ResumeLayout(false);
            this.tabFiles.ResumeLayout(false);
            this.tabWaiting.ResumeLayout(false);
            this.tabStored.ResumeLayout(false);
            this.panelGroup.ResumeLayout(false);
            this.panelGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverConnectorBindingSource)).EndInit();
            this.panelSelected.ResumeLayout(false);
            this.groupBoxSelected.ResumeLayout(false);
            this.groupBoxSelected.PerformLayout();
            this.tableButtons.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
