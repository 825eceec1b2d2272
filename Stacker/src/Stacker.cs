using System;
using System.Drawing;
using System.Windows.Forms;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using RepetierHostExtender.interfaces;

namespace Stacker
{
    /// <summary>
    /// This plugin allows to restrict the printable bed area in X direction and shows it on the bed.
    /// It also sends the copy mode for multiple extruders to the printer.
    /// </summary>
    public class Stacker : IHostPlugin
    {

        /// <summary>
        /// Reference to the host interface. Contains all public methods to communicate with the host.
        /// The host will set this variable BEFORE all other methods are called. So its OK to store
        /// a reference to it.
        /// As a rule of thumb, use this methods only in events, never create threads accessing the host
        /// methods.
        /// </summary>
        internal IHost host;
        private ToolStripButton bedButton;
        public PShapes shapes = new PShapes();


        /// <summary>
        /// This function is called for each plugin directly after the host loads the plugin. Not all
        /// host function are valid at this point of the initialization. Use only the following:
        /// 
        /// driversDir
        /// extruderDriverStart
        /// AddOptionProvider
        /// 
        /// You should not create a GUI at this point. The GUI is partly loaded and will not respond.
        /// </summary>
        /// <param name="_host"></param>
        public void PreInitalize(IHost _host)
        {
            host = _host;
            BedShapeSelection.GetForm().Connect(this);
        }


        /// <summary>
        /// This function is called for each plugin after the main program window completes its 
        /// initialization in the Form_Load event. It is the first function allowed to use complex 
        /// host function. Now you can construct the plugins GUI.
        /// </summary>
        public void PostInitialize()
        {
            bedButton = new System.Windows.Forms.ToolStripButton();
            this.bedButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.bedButton.AutoToolTip = false;
            this.bedButton.BackColor = System.Drawing.Color.Transparent;
            this.bedButton.Enabled = true;
            this.bedButton.ForeColor = System.Drawing.Color.FromArgb(40, 42, 50);
            // Get user defined necessary picture size and load the approriate image for this size.
            switch (host.ScaleMode)
            {
                case 0:
                    this.bedButton.Image = Resource1.BedSelector32;
                    break;
                case 1:
                    this.bedButton.Image = Resource1.BedSelector48;
                    break;
                case 2:
                    this.bedButton.Image = Resource1.BedSelector64;
                    break;
            }
            this.bedButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bedButton.Name = "bedShapeButton";
            this.bedButton.Size = new System.Drawing.Size(96, 51);
            this.bedButton.Text = "Extruder Setup";
            this.bedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // Link the buttons click event with a method to call for handling.
            bedButton.Click += new System.EventHandler(BedButton_Click);
            // Add the button to the host toolstrip
            host.GetToolstrip().Items.Add(bedButton);

            // Register an event to be called when a printer changes.
            host.ActivePrinter.eventPrinterChanged += PrinterChanged;
            // Load values for initial printer.
            shapes.Import(host.ActivePrinter.Registry);
            // Registration of drawing method for hotbed to avoid the standard bed drawing code to be called.
            host.RegisterNamedEvent("core:drawBedBase", DrawPrintbedBase);
            // Registration of drawing method for hotbed to avoid the standard bed drawing code to be called.
            host.RegisterNamedEvent("core:drawBedFrame", DrawPrintbedFrame);
            // Show the current settings.
            BedShapeSelection.GetForm().Import();

            // Register an event for the connection.
            host.Connection.eventConnectionChange += ConnectionChanged;
            // The host calls the callback when it saves the printer settings and when it closes.
            host.RegisterPrinterSettingsChange(new ProfileCallback(this));
        }


        /// <summary>
        /// This function is called for each plugin after all plugins have completed the 
        /// PostInitialize call. Now its possible to call another plugin.
        /// </summary>
        public void FinializeInitialize()
        {
        }


        /// <summary>
        /// Every connection change, including a new connect, resends the copy mode, so the printer
        /// gets the current setting after it connects.
        /// </summary>
        private void ConnectionChanged(string msg)
        {
            SendCopyMode();
        }

        /// <summary>
        /// Nothing is sent while disconnected. The sent value is ditto minus one, so the default
        /// ditto of 1 sends "M280 S0".
        /// </summary>
        public void SendCopyMode()
        {
            if (!host.Connection.connector.IsConnected())
                return;
            host.Connection.injectManualCommand("M280 S" + (shapes.activeShape.ditto - 1).ToString());
        }

        #region GUI handler

        /// <summary>
        /// The click event handler called when the user clicks the plugin button.
        /// Make sure this event returns fast and you really need a GUI on your plugin.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BedButton_Click(object sender, EventArgs e)
        {
            // Very important. Calling this method in a separate gui thread will cause
            // problems, because forms will only work in the main form GUI thread.
            BedShapeSelection.ShowSelect();
        }
        #endregion

        #region Implementation

        /// <summary>
        /// A new is printer active so get the appropriate settings.
        /// </summary>
        /// <param name="printerKey">Handle for active printers local configuration.</param>
        /// <param name="printerChanged">True if printer changed and not only configuration update.</param>
        private void PrinterChanged(IRegMemoryFolder printerKey, bool printerChanged)
        {
            // Shapes are reloaded before the form imports, because the form reads from
            // shapes.activeShape.
            shapes.Import( printerKey );
            BedShapeSelection.GetForm().Import();
        }

        #endregion

        #region DrawBase/Frame

        /// <summary>
        /// Draw the bed with the restricted printable area. If this method is called, the drawing of the ordinary bed is inhibited and
        /// this method is called instead. A valid bed configuration exists in the printer object.
        /// </summary>
        /// <param name="evtName">The event name which triggered this call. In this case "core:drawBedBase".</param>
        /// <param name="obj">A DrawGLEvent object containing the reference to the printer and the current opengl state.</param>
        private void DrawPrintbedBase(string evtName, object obj)
        {
            // The host passes a DrawGLEvent for this named event; any other object type makes the
            // cast throw.
            DrawGLEvent e = (DrawGLEvent)obj;
            IPrinter printer = e.printer;
            I3DSettings printer3d = host.ThreeDSettings;
            // With the bed hidden nothing is drawn and preventDefaultDraw stays false, so the
            // host's own bed code is left to decide.
            if (printer3d.ShowBed)
            {
                PShape shape = shapes.activeShape; 
                GL.Disable(EnableCap.CullFace);
                GL.Enable(EnableCap.Blend);
                GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
                GL.DepthFunc(DepthFunction.Less);
                Color c = printer3d.PrinterBase; // background of plateau where the printer is located.
                // The contrast colour goes lighter on a dark base and darker on a light one, so
                // the excluded strips always stand out from the usable area.
                Color dark = c.GetBrightness() < 0.5f ? ControlPaint.Light(c, 0.3f) : ControlPaint.Dark(c, 0.3f);
                float[] lm = new float[] { 0, 0, 0, 0 };
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, new Color4(c.R, c.G, c.B, (byte)130));
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, lm);
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, lm);
                GL.PushMatrix();
                try
                {
                    // The bed is shifted slightly away from the camera side (below when viewed
                    // from above, above when viewed from below) so the grid lines drawn at z=0 are
                    // not hidden by the bed surface.
                    if (e.cam.Phi < Math.PI / 2)
                        GL.Translate(0, 0, -0.04);
                    else GL.Translate(0, 0, 0.04);
                    // Only PrinterType 0 is drawn here and suppresses the default bed; for other
                    // types the host draws its normal bed.
                    if (printer.PrinterType == 0)
                    {
                        e.preventDefaultDraw = true;
                        GL.Normal3(0, 0, 1);
                        float x1 = printer.BedLeft;
                        float x0 = shape.xMin;
                        float x3 = shape.xMax;
                        float x2 = printer.BedLeft + printer.PrintAreaWidth;
                        // The bounds are first put in order and then clamped into the bed [x1,
                        // x2]. For example, with BedLeft 0, width 200, xMin 150 and xMax -20, the
                        // swap gives -20..150, the clamp gives 0..150, and the strip from 150 to
                        // 200 is drawn dark.
                        if (x0 > x3)
                        {
                            float t = x0;
                            x0 = x3;
                            x3 = t;
                        }
                        if (x0 < x1)
                            x0 = x1;
                        if (x3 < x1)
                            x3 = x1;
                        if (x0 > x2)
                            x0 = x2;
                        if (x3 > x2)
                            x3 = x2;
                        GL.Begin(BeginMode.Quads);
                        GL.Vertex3(x0, printer.BedFront, 0);
                        GL.Vertex3(x3, printer.BedFront, 0);
                        GL.Vertex3(x3, printer.BedFront + printer.PrintAreaDepth, 0);
                        GL.Vertex3(x0, printer.BedFront + printer.PrintAreaDepth, 0);
                        GL.End();
                        // The remaining quads are the excluded parts of the bed, drawn in the
                        // contrast colour. Each is drawn only when it has a non-zero width.
                        GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, new Color4(dark.R, dark.G, dark.B, (byte)130));
                        if (x0 > x1)
                        {
                            GL.Begin(BeginMode.Quads);
                            GL.Vertex3(x1, printer.BedFront, 0);
                            GL.Vertex3(x0, printer.BedFront, 0);
                            GL.Vertex3(x0, printer.BedFront + printer.PrintAreaDepth, 0);
                            GL.Vertex3(x1, printer.BedFront + printer.PrintAreaDepth, 0);
                            GL.End();
                        }
                        if (x3 < x2)
                        {
                            GL.Begin(BeginMode.Quads);
                            GL.Vertex3(x3, printer.BedFront, 0);
                            GL.Vertex3(x2, printer.BedFront, 0);
                            GL.Vertex3(x2, printer.BedFront + printer.PrintAreaDepth, 0);
                            GL.Vertex3(x3, printer.BedFront + printer.PrintAreaDepth, 0);
                            GL.End();
                        }
                    }
                }
                finally
                {
                    // Running this in finally keeps the matrix stack balanced and turns blending
                    // off even if drawing throws.
                    GL.PopMatrix();
                    GL.Disable(EnableCap.Blend);
                }
            }
        }


        /// <summary>
        /// Draw only the frame of the bed with the restricted printable area. If this method is called, the drawing of the ordinary bed frame is inhibited and
        /// this method is called instead. A valid bed configuration exists in the printer object.
        /// </summary>
        /// <param name="evtName">The event name which triggered this call. In this case "core:drawBedFrame".</param>
        /// <param name="obj">A DrawGLEvent object containing the reference to the printer and the current opengl state.</param>
        private void DrawPrintbedFrame(string evtName, object obj)
        {
            DrawGLEvent e = (DrawGLEvent)obj;
            IPrinter printer = e.printer;
            I3DSettings printer3d = host.ThreeDSettings;
            // shapes.activeShape is read on every frame, so edits in the selection form show up at
            // the next redraw.
            PShape shape = shapes.activeShape;
            GL.LineWidth(1.0f);
            GL.Hint(HintTarget.LineSmoothHint, HintMode.Nicest);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
            GL.Enable(EnableCap.Blend);
            GL.Disable(EnableCap.LineSmooth);
            // Lequal lets lines at exactly the bed depth still pass the depth test. Less is
            // restored at the end of this block.
            GL.DepthFunc(DepthFunction.Lequal);
            Color c = printer3d.PrinterFrame; // printer color/texture.
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, new Color4(0, 0, 0, 255));
            GL.Material(MaterialFace.Front, MaterialParameter.Emission, new Color4( 0, 0, 0, 0));
            GL.Material(MaterialFace.Front, MaterialParameter.Specular, new float[] { 0, 0, 0, 1 });
            GL.Material(MaterialFace.Front, MaterialParameter.Emission, new Color4(c.R, c.G, c.B, c.A));
            if (printer3d.ShowBed)
            {
                if (printer.PrinterType == 0)
                {
                    // Prevent that the default bed frame is drawn
                    e.preventDefaultDraw = true;
                    GL.Disable(EnableCap.CullFace);
                    int i;
                    GL.Begin(BeginMode.Triangles);
                    GL.Normal3(0, 0, 1);
                    // This is a filled disc of 16 triangles with radius 2.5, centred on the
                    // origin, to mark the coordinate origin on the bed.
                    double delta_angle = 2 * Math.PI / 16.0;
                    double radius = 2.5;
                    for (i = 0; i < 16; i++)
                    {
                        GL.Vertex3(0, 0, 0);
                        GL.Vertex3(radius * Math.Sin(i * delta_angle), radius * Math.Cos(i * delta_angle), 0);
                        GL.Vertex3(radius * Math.Sin((i + 1) * delta_angle), radius * Math.Cos((i + 1) * delta_angle), 0);
                    }
                    GL.End();
                    float x1 = printer.BedLeft;
                    float x0 = shape.xMin;
                    float x3 = shape.xMax;
                    float x2 = printer.BedLeft + printer.PrintAreaWidth;
                    // The same swap and clamp as in DrawPrintbedBase, so the grid covers exactly
                    // the area drawn in the base colour.
                    if(x0 > x3)
                    {
                        float t = x0;
                        x0 = x3;
                        x3 = t;
                    }
                    if (x0 < x1)
                        x0 = x1;
                    if (x3 < x1)
                        x3 = x1;
                    if (x0 > x2)
                        x0 = x2;
                    if (x3 > x2)
                        x3 = x2;
                    // In Lines mode every pair of vertices is one segment. The first four pairs
                    // are the vertical edges and the next four are the top rectangle.
                    GL.Begin(BeginMode.Lines);
                    GL.Vertex3(printer.BedLeft, printer.BedFront, 0);
                    GL.Vertex3(printer.BedLeft, printer.BedFront, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft + printer.PrintAreaWidth, printer.BedFront, 0);
                    GL.Vertex3(printer.BedLeft + printer.PrintAreaWidth, printer.BedFront, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft, printer.BedFront + printer.PrintAreaDepth, 0);
                    GL.Vertex3(printer.BedLeft, printer.BedFront + printer.PrintAreaDepth, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft + printer.PrintAreaWidth, printer.BedFront + printer.PrintAreaDepth, 0);
                    GL.Vertex3(printer.BedLeft + printer.PrintAreaWidth, printer.BedFront + printer.PrintAreaDepth, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft, printer.BedFront, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft + printer.PrintAreaWidth, printer.BedFront, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft + printer.PrintAreaWidth, printer.BedFront, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft + printer.PrintAreaWidth, printer.BedFront + printer.PrintAreaDepth, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft + printer.PrintAreaWidth, printer.BedFront + printer.PrintAreaDepth, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft, printer.BedFront + printer.PrintAreaDepth, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft, printer.BedFront + printer.PrintAreaDepth, printer.PrintAreaHeight);
                    GL.Vertex3(printer.BedLeft, printer.BedFront, printer.PrintAreaHeight);
                    float stepx = 10;
                    float stepy = 10;
                    // Lines across X start at x0 and step by 10; the last one is clamped onto x3.
                    // For example, x0=0 and x3=25 gives lines at 0, 10, 20 and 25. At most 200
                    // lines are drawn.
                    for (i = 0; i < 200; i++)
                    {
                        float x = x0 + i * stepx;
                        if (x >= x3) x = x3;
                        GL.Vertex3(x, printer.BedFront, 0);
                        GL.Vertex3(x, printer.BedFront + printer.PrintAreaDepth, 0);
                        if (x >= x3) break;
                    }
                    // Lines across Y start at BedFront, not at x0, and span only the usable X
                    // range. The last line is clamped to PrintAreaDepth.
                    for (i = 0; i < 200; i++)
                    {
                        float y = i * stepy;
                        if (y > printer.PrintAreaDepth)
                            y = printer.PrintAreaDepth;
                        GL.Vertex3(x0, printer.BedFront + y, 0);
                        GL.Vertex3(x3, printer.BedFront + y, 0);
                        if (y >= printer.PrintAreaDepth)
                            break;
                    }
                    GL.End();
                }
                GL.DepthFunc(DepthFunction.Less);
            }
        }
        #endregion
    }
}
