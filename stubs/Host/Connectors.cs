// Stand-in of the host's connector choice: the connectors plug-ins add (such as a print server's) are chosen per
// printer in the toolstrip, the chosen one's settings control is shown above the left tabs, and a server
// connection offers the upload of the editor's G-code. Also the views and editor members of IHost they reach.
using System;
using System.Linq;
using System.Windows.Forms;
using RepetierHostExtender.geom;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    public partial class Main
    {
        public readonly ToolStripComboBox connectorCombo = new ToolStripComboBox { Name = "connectorCombo", DropDownStyle = ComboBoxStyle.DropDownList };
        public readonly ToolStripButton uploadButton = new ToolStripButton("Upload to server") { Name = "uploadButton", Visible = false };
        public readonly Panel connectorPanel = new Panel { Name = "connectorPanel", Dock = DockStyle.Top, Height = 0 };
        readonly ThreeDView printingView = new ThreeDView();

        public IGCodeEditor GCodeEditor => editor;
        public bool ObjectPlacementSliced { get; set; }
        public ThreeDView PrintingView => printingView;
        public ThreeDView ThreeDView => printingView;

        /// <summary>Called once the window's controls are in place.</summary>
        void AddConnectorChoice()
        {
            toolStrip.Items.Add(new ToolStripLabel("Connector:"));
            toolStrip.Items.Add(connectorCombo);
            toolStrip.Items.Add(uploadButton);
            leftTabs.Parent.Controls.Add(connectorPanel);
            connectorCombo.SelectedIndexChanged += (s, e) =>
            {
                if (!(connectorCombo.SelectedItem is string name) || name == connection.connector.Name) return;
                SelectConnector(connection.connectors.First(c => c.Name == name));
                printer.Registry.SetString("connector", name);
            };
            uploadButton.Click += (s, e) => connection.connector.UploadCurrentGCode();
            connection.eventConnectionChange += msg => uploadButton.Visible = connection.connector.ServerConnection && connection.connector.IsConnected();
            PrinterChanged += p => SelectStoredConnector();
            UpdateConnectorList();
        }

        public void AddPrinterConnector(PrinterConnectorBase connector)
        {
            connection.connectors.Add(connector);
            connector.ConnectionChanged += msg => RunOnWindow(() => { if (connection.connector == connector) connection.FireConnectionChange(msg); });
            UpdateConnectorList();
        }

        /// <summary>Runs the action on the window's thread; from another thread it is queued, not waited for.</summary>
        void RunOnWindow(Action a)
        {
            if (InvokeRequired) BeginInvoke(a); else a();
        }

        void UpdateConnectorList()
        {
            connectorCombo.Items.Clear();
            foreach (PrinterConnectorBase c in connection.connectors)
                connectorCombo.Items.Add(c.Name);
            SelectStoredConnector();
        }

        /// <summary>Chooses the connector stored for the active printer, the simulated printer if it has none.</summary>
        void SelectStoredConnector()
        {
            string name = printer.Registry.GetString("connector", "");
            SelectConnector(connection.connectors.FirstOrDefault(c => c.Name == name) ?? connection.connectors[0]);
        }

        /// <summary>Makes the connector the connection's one, disconnecting the one before, and shows its settings.</summary>
        public void SelectConnector(PrinterConnectorBase connector)
        {
            if (connector != connection.connector)
            {
                if (connection.connector.IsConnected()) connection.connector.Disconnect();
                connection.connector = connector;
                connection.FireConnectionChange("Connector: " + connector.Name);
            }
            if ((string)connectorCombo.SelectedItem != connector.Name) connectorCombo.SelectedItem = connector.Name;
            Control settings = connector.SettingsControl;
            if (settings != null && connectorPanel.Controls.Contains(settings)) return;
            connectorPanel.Controls.Clear();
            connectorPanel.Height = settings?.Height ?? 0;
            if (settings == null) return;
            settings.Dock = DockStyle.Top;
            settings.SizeChanged += (s, e) => { if (connectorPanel.Controls.Contains(settings)) connectorPanel.Height = settings.Height; };
            connectorPanel.Controls.Add(settings);
        }
    }
}
