using RepetierHostExtender.interfaces;

namespace RepetierServerConnector
{
    /// <summary>
    /// The plug-in: adds the server connector to the host's connectors and the server tab to its
    /// components. The statics are the single connector, settings control and image viewer the
    /// part's classes reach.
    /// </summary>
    public class RepetierServerConnector : IHostPlugin
    {
        public static ServerConnector connector;
        public static RSConnector RSConnector;
        public static ImageViewer image;
        private IHost host;
        private ServerPrint printTab;

        public void PreInitalize(IHost _host)
        {
            host = _host;
            connector = new ServerConnector();
            RSConnector = new RSConnector();
            image = new ImageViewer();
            host.AddPrinterConnector(connector);
            printTab = new ServerPrint();
            host.RegisterHostComponent(printTab);
            host.RegisterHostComponent(image);
            printTab.Connect(connector, host);
            // Each printer keeps its own server settings.
            host.PrinterChanged += p =>
            {
                connector.LoadSettings();
                RSConnector.ShowSettings();
            };
        }

        public void PostInitialize() { }

        public void FinializeInitialize() { }
    }
}
