using RepetierHostExtender.utils;
using System.Drawing;
using System.Windows.Forms;

namespace RepetierServerConnector
{
    /// <summary>
    /// The webcam window: the server printer's MJPEG stream (through an RSInlineWebcam of its
    /// own) with the printing status below it.
    /// </summary>
    public class RSWebcam : Form
    {
        public static RSWebcam form;
        public RSInlineWebcam webcam = new RSInlineWebcam { Name = "webcam", Dock = DockStyle.Top };
        public Label labelStatus = new Label { Name = "labelStatus", Dock = DockStyle.Top, AutoSize = true };
        public ProgressBar progress = new ProgressBar { Name = "progress", Dock = DockStyle.Top };

        public RSWebcam()
        {
            Text = Trans.T("L_WEBCAM");
            // As wide as the webcam's own (font-scaled) width: narrower, its picture, anchored to the
            // top only, moves left out of sight.
            ClientSize = new Size(webcam.Width, 340);
            Controls.Add(progress);
            Controls.Add(labelStatus);
            Controls.Add(webcam);
            FormClosed += (s, e) =>
            {
                webcam.CloseWebcam();
                form = null;
            };
        }

        /// <summary>Opens the window, or brings it to the front, and ticks its box, which starts the stream.</summary>
        public static void ShowWebcam()
        {
            if (form == null) form = new RSWebcam();
            form.Show();
            form.BringToFront();
            form.webcam.checkShowWebcam.Checked = true;
            RSStatus status = RepetierServerConnector.connector.actStatus;
            if (status != null) form.UpdateInfo(status);
        }

        /// <summary>Stops the stream and closes the window, if it is open.</summary>
        public static void HideCamera()
        {
            form?.Close();
        }

        public void UpdateInfo(RSStatus status)
        {
            if (!status.isPrinting)
                labelStatus.Text = Trans.T("L_IDLE");
            else
                labelStatus.Text = status.job + (status.paused ? " - " + Trans.T("W_PRINT_PAUSED") : "") + " " + status.done.ToString("0") + "%";
            progress.Value = status.isPrinting ? (int)status.done : 0;
        }
    }
}
