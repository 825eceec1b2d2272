// Stand-in of the host's 3D view (a renderer stand-in, kept plain): it renders the bed offscreen through OpenTK
// in a hidden GameWindow's context, reads the frame back with GL.ReadPixels and shows it as a bitmap.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    /// <summary>The fixed camera: it looks at the bed's centre from the front, Phi radians from the vertical.</summary>
    public class Camera : ICamera
    {
        public double Phi { get; set; } = 0.8;
    }

    public class RenderView : PictureBox
    {
        readonly Main main;
        GameWindow window;
        int colorBuffer, depthBuffer;
        Size bufferSize;
        public readonly Camera cam = new Camera();
        /// <summary>The matrices of the last frame.</summary>
        public Matrix4 projection, modelview;
        readonly Timer timer = new Timer { Interval = 500 };

        public RenderView(Main main)
        {
            this.main = main;
            Dock = DockStyle.Fill;
            SizeMode = PictureBoxSizeMode.Normal;
            Resize += (s, e) => Redraw();
            VisibleChanged += (s, e) => Redraw();
            main.printer.eventPrinterChanged += (key, changed) => Redraw();
            timer.Tick += (s, e) => Redraw();
            timer.Start();
        }

        void Redraw()
        {
            if (Visible && Width > 0 && Height > 0)
            {
                Image old = Image;
                Image = Render(Width, Height);
                old?.Dispose();
            }
        }

        /// <summary>Renders one frame of the given size.</summary>
        public Bitmap Render(int width, int height)
        {
            if (window == null)
            {
                window = new GameWindow(16, 16, GraphicsMode.Default, "3D", GameWindowFlags.Default) { Visible = false };
                window.MakeCurrent();
                GL.BindFramebuffer(FramebufferTarget.Framebuffer, GL.GenFramebuffer());
                colorBuffer = GL.GenRenderbuffer();
                depthBuffer = GL.GenRenderbuffer();
            }
            window.MakeCurrent();
            // The frame is drawn into renderbuffers of the view's size, since a hidden window owns no pixels.
            if (bufferSize != new Size(width, height))
            {
                bufferSize = new Size(width, height);
                GL.BindRenderbuffer(RenderbufferTarget.Renderbuffer, colorBuffer);
                GL.RenderbufferStorage(RenderbufferTarget.Renderbuffer, RenderbufferStorage.Rgba8, width, height);
                GL.FramebufferRenderbuffer(FramebufferTarget.Framebuffer, FramebufferAttachment.ColorAttachment0, RenderbufferTarget.Renderbuffer, colorBuffer);
                GL.BindRenderbuffer(RenderbufferTarget.Renderbuffer, depthBuffer);
                GL.RenderbufferStorage(RenderbufferTarget.Renderbuffer, RenderbufferStorage.DepthComponent24, width, height);
                GL.FramebufferRenderbuffer(FramebufferTarget.Framebuffer, FramebufferAttachment.DepthAttachment, RenderbufferTarget.Renderbuffer, depthBuffer);
            }
            IPrinter printer = main.ActivePrinter;
            GL.Viewport(0, 0, width, height);
            GL.ClearColor(Color.White);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            float size = Math.Max(printer.PrintAreaWidth, printer.PrintAreaDepth);
            Vector3 center = new Vector3(printer.BedLeft + printer.PrintAreaWidth / 2, printer.BedFront + printer.PrintAreaDepth / 2, 0);
            Vector3 eye = center + 1.6f * size * Math.Max(1, height / (float)width) * new Vector3(0, -(float)Math.Sin(cam.Phi), (float)Math.Cos(cam.Phi));
            projection = Matrix4.CreatePerspectiveFieldOfView((float)Math.PI / 4, width / (float)height, 1, 10 * size);
            modelview = Matrix4.LookAt(eye, center, cam.Phi == 0 ? Vector3.UnitY : Vector3.UnitZ);
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadMatrix(ref projection);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref modelview);
            // A directional light from above whose ambient and diffuse parts add up to the material's colour.
            GL.Enable(EnableCap.DepthTest);
            GL.Enable(EnableCap.Lighting);
            GL.Enable(EnableCap.Light0);
            GL.Enable(EnableCap.Normalize);
            GL.Light(LightName.Light0, LightParameter.Position, new Vector4(0, 0, 1, 0));
            GL.Light(LightName.Light0, LightParameter.Ambient, new Color4(0.2f, 0.2f, 0.2f, 1f));
            GL.Light(LightName.Light0, LightParameter.Diffuse, new Color4(0.8f, 0.8f, 0.8f, 1f));
            GL.Light(LightName.Light0, LightParameter.Specular, new Color4(0f, 0f, 0f, 1f));

            // Only the bed's base and frame are drawn, each after plug-ins get the named event for
            // it. The loaded models are not drawn in this stub, unlike the host's 3D view, which
            // shows them on the bed.
            DrawGLEvent ev = new DrawGLEvent { printer = printer, cam = cam };
            main.FireNamedEvent("core:drawBedBase", ev);
            if (!ev.preventDefaultDraw && main.ThreeDSettings.ShowBed)
                DrawDefaultBed(printer);
            ev = new DrawGLEvent { printer = printer, cam = cam };
            main.FireNamedEvent("core:drawBedFrame", ev);
            if (!ev.preventDefaultDraw && main.ThreeDSettings.ShowBed)
                DrawDefaultFrame(printer);
            GL.Finish();

            Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bmp.PixelFormat);
            GL.ReadPixels(0, 0, width, height, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, data.Scan0);
            bmp.UnlockBits(data);
            bmp.RotateFlip(RotateFlipType.RotateNoneFlipY);
            return bmp;
        }

        void DrawDefaultBed(IPrinter p)
        {
            Color c = main.ThreeDSettings.PrinterBase;
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, new Color4(c.R, c.G, c.B, (byte)255));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new Color4(0, 0, 0, 0));
            GL.Begin(PrimitiveType.Quads);
            GL.Normal3(0, 0, 1);
            GL.Vertex3(p.BedLeft, p.BedFront, -0.04);
            GL.Vertex3(p.BedLeft + p.PrintAreaWidth, p.BedFront, -0.04);
            GL.Vertex3(p.BedLeft + p.PrintAreaWidth, p.BedFront + p.PrintAreaDepth, -0.04);
            GL.Vertex3(p.BedLeft, p.BedFront + p.PrintAreaDepth, -0.04);
            GL.End();
        }

        void DrawDefaultFrame(IPrinter p)
        {
            Color c = main.ThreeDSettings.PrinterFrame;
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, new Color4(0, 0, 0, 255));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new Color4(c.R, c.G, c.B, c.A));
            float x0 = p.BedLeft, y0 = p.BedFront, x1 = x0 + p.PrintAreaWidth, y1 = y0 + p.PrintAreaDepth, h = p.PrintAreaHeight;
            GL.Begin(PrimitiveType.Lines);
            foreach (float z in new[] { 0, h })
            {
                GL.Vertex3(x0, y0, z); GL.Vertex3(x1, y0, z);
                GL.Vertex3(x1, y0, z); GL.Vertex3(x1, y1, z);
                GL.Vertex3(x1, y1, z); GL.Vertex3(x0, y1, z);
                GL.Vertex3(x0, y1, z); GL.Vertex3(x0, y0, z);
            }
            foreach (float x in new[] { x0, x1 })
                foreach (float y in new[] { y0, y1 })
                {
                    GL.Vertex3(x, y, 0); GL.Vertex3(x, y, h);
                }
            GL.End();
        }
    }
}
