namespace RepetierServerConnector
{
    /// <summary>
    /// Shows the server's rendering of the selected model (joined with issue 9).
    /// </summary>
    public class ImageViewer
    {
        public void LoadImageFromURL(string url, bool show) { }
    }
}
