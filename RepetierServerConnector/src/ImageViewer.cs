using RepetierHostExtender.basic;
using RepetierHostExtender.geom;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace RepetierServerConnector
{
    /// <summary>
    /// A document tab with the server's rendering of the selected model or job.
    /// </summary>
    public class ImageViewer : UserControl, IHostComponent
    {
        public PictureBox picture = new PictureBox { Name = "picture", Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
        /// <summary>The last URL asked for; an answer to an earlier one is dropped.</summary>
        private string lastUrl;

        public ImageViewer()
        {
            Controls.Add(picture);
        }

        /// <summary>Loads the picture in the background; show also brings the tab to the front.</summary>
        public void LoadImageFromURL(string url, bool show)
        {
            lastUrl = url;
            WebClient client = new WebClient();
            client.DownloadDataCompleted += (s, e) => this.InvokeIfRequired(c =>
            {
                client.Dispose();
                if (url != lastUrl) return;
                if (e.Error != null)
                {
                    RLog.error("Render image: " + e.Error.Message);
                    return;
                }
                Image old = picture.Image;
                picture.Image = Image.FromStream(new MemoryStream(e.Result));
                old?.Dispose();
                if (show) Trans.host.ShowHostComponent(ComponentName, true);
            });
            client.DownloadDataAsync(new Uri(url));
        }

        public string ComponentName => "RSImage";
        public string ComponentDescription => Trans.T("L_MODEL_IMAGE");
        public int ComponentOrder => 4600;
        public PreferredComponentPositions PreferredPosition => PreferredComponentPositions.Document;
        public Control ComponentControl => this;
        public ThreeDView Associated3DView => null;
        public void ComponentActivated() { }
        public void ComponentDeactivated() { }
    }
}
