namespace RepetierServerConnector
{
    /// <summary>
    /// Webcam window (joined with issue 9).
    /// </summary>
    public class RSWebcam : System.Windows.Forms.Form
    {
        public static RSWebcam form;

        public static void ShowWebcam() { }

        public static void HideCamera() { }

        public void UpdateInfo(RSStatus status) { }
    }
}
