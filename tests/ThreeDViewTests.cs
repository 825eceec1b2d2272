/*
 * Renders the host's 3D view to a bitmap and compares the colours found at chosen bed points. The
 * first test shows the Stacker plug-in drawing the strips inside and outside its usable area in
 * different colours. The second shows the default bed drawn in a single colour against a white
 * background when no plug-in is loaded.
 */
using System.Drawing;
using OpenTK;
using RepetierHost.model;
using Stacker;
using Xunit;
using static Tests.HostFixture;

namespace Tests
{
    public class ThreeDViewTests : System.IDisposable
    {
        Main main;

        /// <summary>The pixel of a bed point in the view's last frame.</summary>
        static Color At(Main main, Bitmap frame, float x, float y)
        {
            // The bed point at height 0 is taken through the view's modelview and then its
            // projection matrix, giving clip coordinates.
            Vector4 clip = Vector4.Transform(Vector4.Transform(new Vector4(x, y, 0, 1), main.threeDView.modelview), main.threeDView.projection);
            // Dividing by W gives normalized coordinates from -1 to 1, which are mapped to pixels
            // with y flipped because bitmap rows grow downwards.
            int px = (int)((clip.X / clip.W + 1) / 2 * frame.Width), py = (int)((1 - clip.Y / clip.W) / 2 * frame.Height);
            return frame.GetPixel(px, py);
        }

        public void Dispose() => main?.Dispose();

        [Fact]
        public void StackerDrawsUsableStripInBedColourAndExcludedStripsInContrast()
        {
            NewPrinter();
            main = Start(typeof(Stacker.Stacker).Assembly);
            Stacker.Stacker plugin = (Stacker.Stacker)main.plugins[0];
            plugin.shapes.activeShape.xMin = 150;
            plugin.shapes.activeShape.xMax = 50;
            Bitmap frame = main.threeDView.Render(400, 300);
            // With xMin 150 and xMax 50, the point at x 95 differs in colour from those at 25 and
            // 175, which match each other.
            Color inside = At(main, frame, 95, 95), left = At(main, frame, 25, 95), right = At(main, frame, 175, 95);
            Assert.NotEqual(inside, left);
            Assert.Equal(left, right);

            plugin.shapes.activeShape.xMax = 500;
            frame = main.threeDView.Render(400, 300);
            // Raising xMax to 500 makes x 175 match the x 95 colour, while x 25 keeps its earlier
            // colour.
            Assert.Equal(inside, At(main, frame, 175, 95));
            Assert.Equal(left, At(main, frame, 25, 95));
        }

        [Fact]
        public void WithoutHandlersTheDefaultBedIsDrawn()
        {
            NewPrinter();
            main = Start();
            Bitmap frame = main.threeDView.Render(400, 300);
            Color bed = At(main, frame, 25, 95);
            Assert.Equal(At(main, frame, 95, 95), bed);
            // A point at x -20 lies off the bed and shows the white background.
            Assert.Equal(Color.White.ToArgb(), At(main, frame, -20, 95).ToArgb());
            Assert.NotEqual(Color.White.ToArgb(), bed.ToArgb());
        }
    }
}
