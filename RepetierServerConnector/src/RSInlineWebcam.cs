/*
 * Shows a server's MJPEG webcam stream inside a user control. Checking the box calls OpenWebcam,
 * which builds the stream URL from the connector's base address, printer slug and session, and
 * starts an asynchronous HTTP request. OnGetResponse then runs off the UI thread, cuts JPEG frames
 * out of the multipart response and hands each one to ProcessFrame. ProcessFrame rotates the frame
 * and posts it to the UI thread through the SynchronizationContext captured in the constructor.
 * CloseWebcam clears _streamActive, which the reading loop checks on each pass; errors and a 30
 * second stall also end the stream through CloseWebcam on the UI thread.
 */
using RepetierHostExtender.basic;
using RepetierHostExtender.utils;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace RepetierServerConnector
{
    public partial class RSInlineWebcam : UserControl
    {
        const Int32 ChunkSize = 1024;
        bool _streamActive;
        /// <summary>
        /// Captured at construction, so the control must be created on the UI thread; Post then
        /// runs picture and checkbox updates there.
        /// </summary>
        SynchronizationContext _context;
        /// <summary>
        /// The JPEG start-of-image marker, used to find where each frame begins.
        /// </summary>
        readonly Byte[] JpegHeader = new Byte[] { 0xff, 0xd8 };
        string url = "";
        /// <summary>
        /// In degrees; only 90, 180 and 270 rotate the frame, and any other value leaves it
        /// unchanged.
        /// </summary>
        int rotation;

        public RSInlineWebcam()
        {
            InitializeComponent();
            _context = SynchronizationContext.Current;
            Translate();
            Trans.host.languageChanged += Translate;
        }
        void Translate()
        {
            checkShowWebcam.Text = Trans.T("L_SHOW_WEBCAM");
        }

        public void OpenWebcam()
        {
            var p = RepetierServerConnector.connector.actPrinterConfig;
            rotation = p.webcamRotation;
            url = RepetierServerConnector.connector.BaseHTTP() + "/printer/cammjpg/" + RepetierServerConnector.connector.Slug + "?sess=" + RepetierServerConnector.connector.Session;
            panelWebcam.Visible = true;
            ParseStream(new Uri(url));
        }

        public void CloseWebcam()
        {
            _streamActive = false;
            checkShowWebcam.Checked = false;
            panelWebcam.Visible = false;
        }

        public void ParseStream(Uri uri)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);

            // Returns at once; OnGetResponse runs on a background thread and stays there, blocking
            // on reads, for the whole life of the stream.
            request.BeginGetResponse(OnGetResponse, request);
        }

        void OnGetResponse(IAsyncResult asyncResult)
        {
            RLog.info("Start webcam stream");
            // Assembly buffer of 2097152 bytes into which each frame is copied chunk by chunk.
            Byte[] buffer = new Byte[2097152];
            HttpWebRequest request = (HttpWebRequest)asyncResult.AsyncState;
            HttpWebResponse resp = null;
            try
            {
                resp = (HttpWebResponse)request.EndGetResponse(asyncResult);
                string head = resp.Headers["Content-Type"];
                if (string.IsNullOrEmpty(head) || !head.Contains("="))
                {
                    throw new Exception("Invalid content-type header.  The camera is likely not returning a proper MJPEG stream.");
                }
                // The boundary is the text after the first '=' in Content-Type, with quotes
                // removed, e.g. boundary="frame" gives frame, and "--frame" becomes the delimiter
                // searched for.
                String boundary = resp.Headers["Content-Type"].Split('=')[1].Replace("\"", "");
                byte[] boundaryBytes = System.Text.Encoding.UTF8.GetBytes(boundary.StartsWith("--") ? boundary : "--" + boundary);

                Stream s = resp.GetResponseStream();
                BinaryReader br = new BinaryReader(s);

                _streamActive = true;
                Byte[] buff = br.ReadBytes(ChunkSize);
                Stopwatch sw = new Stopwatch();
                sw.Start();
                while (_streamActive)
                {
                    // ReadBytes returns an empty array only at the end of the stream, so the end
                    // is raised as an exception and handled by the catch below.
                    if (buff.Length == 0) throw new EndOfStreamException();
                    Int32 pos = buff.Find(JpegHeader);
                    if (pos != -1)
                    {
                        // Everything from the marker to the end of the chunk starts the frame.
                        Int32 size = buff.Length - pos;
                        Array.Copy(buff, pos, buffer, 0, size);

                        while (true)
                        {
                            buff = br.ReadBytes(ChunkSize);
                            if (buff.Length == 0) throw new EndOfStreamException();

                            Int32 boundaryIndex = buff.Find(boundaryBytes);
                            if (boundaryIndex != -1)
                            {
                                // Bytes before the boundary complete the frame, which is then
                                // copied into an array of exactly size bytes.
                                Array.Copy(buff, 0, buffer, size, boundaryIndex);
                                size += boundaryIndex;
                                Byte[] imgBuff = new Byte[size];
                                Array.Copy(buffer, 0, imgBuff, 0, size);

                                ProcessFrame(imgBuff);

                                // Shifts the chunk so it starts at the boundary, then tops it up
                                // with boundaryIndex new bytes so the next pass searches a full
                                // chunk. E.g. a boundary at 100 in 1024 bytes moves bytes 100 to
                                // 1023 down to 0 to 923, and 100 new bytes fill 924 to 1023.
                                Array.Copy(buff, boundaryIndex, buff, 0, buff.Length - boundaryIndex);
                                Byte[] imgRem = br.ReadBytes(boundaryIndex);
                                Array.Copy(imgRem, 0, buff, buff.Length - boundaryIndex, imgRem.Length);
                                break;
                            }
                            Array.Copy(buff, 0, buffer, size, buff.Length);
                            size += buff.Length;
                        }

                        // Resets the 30 second timeout after each complete frame.
                        sw.Restart();
                    }
                    else if (sw.ElapsedMilliseconds > 30000)
                    {
                        // Ends the loop, and posts the close to the UI thread because CloseWebcam
                        // changes controls.
                        _streamActive = false;
                        _context.Post(a =>
                        {
                            RLog.error("webcam: No image for 30 seconds. Closing.");
                            CloseWebcam();
                        }, null);
                    }
                    else buff = br.ReadBytes(ChunkSize);
                }
                resp.Close();
            }
            catch (Exception ex)
            {
                // resp is still null if EndGetResponse itself threw.
                resp?.Close();
                _context.Post(a =>
                {
                    RLog.error("webcam:" + ex.Message);
                    CloseWebcam();
                }, null);
            }
            RLog.info("Stop webcam stream");
        }

        void ProcessFrame(Byte[] frame)
        {
            Bitmap bm = new Bitmap(new MemoryStream(frame));
            switch (rotation)
            {
                case 90:
                    bm.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case 180:
                    bm.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case 270:
                    bm.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
            }
            // The swap runs on the UI thread, and the previous bitmap is disposed only after it
            // has been replaced.
            _context.Post(a =>
            {
                Image old = picture.Image;
                picture.Image = bm;
                old?.Dispose();
            }, null);
        }

        /// <summary>
        /// CloseWebcam unchecks the box, which raises this handler once more; that second call
        /// finds the box already unchecked and raises nothing further.
        /// </summary>
        private void checkShowWebcam_CheckedChanged(object sender, EventArgs e)
        {
            if (checkShowWebcam.Checked)
                OpenWebcam();
            else CloseWebcam();
        }
    }
}
