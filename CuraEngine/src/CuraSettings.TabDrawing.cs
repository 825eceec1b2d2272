using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using MB.Controls;
using RepetierHostExtender;
using RepetierHostExtender.interfaces;
using RepetierHostExtender.utils;

namespace CuraEngine
{
    public partial class CuraSettings : UserControl, IHostComponent
    {
        /// <summary>
        /// Owner-draw handler for tab headers. The strip right of the last tab is painted white on
        /// every call, before the index check, so it is covered even when e.Index is out of range.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // First fill the entire background of the tab control with a white brush
            // Otherwise you'll get strange edges appearing
            SolidBrush fillBrush = new SolidBrush(Color.White);

            // Compute the invisible rectangle of the last tab page
            // This is a bit tricky, since the header is mostly hidden behind the parent window!
            Rectangle lastRect = tabControl1.GetTabRect(tabControl1.TabPages.Count - 1);
            Rectangle emptyArea = new Rectangle() {
                Location = new Point(lastRect.Right, 0),
                Size = new Size(tabControl1.Right - lastRect.Right, lastRect.Height + 1) // +1 removes an empty pixel line
            };

            // Fill the entire empty area with the new brush
            e.Graphics.FillRectangle(fillBrush, emptyArea);

            // This happens as soon as new tabs are added since the control needs some time to initialize
            // Keep this after the fillBrush is applied to the entire background
            if (e.Index < 0 || e.Index >= tabControl1.TabPages.Count)
            {
                fillBrush.Dispose();
                return;
            }

            TabPage tabPage = tabControl1.TabPages[e.Index];
            Rectangle headerRect = e.Bounds;
            // Selected headers are drawn 2 pixels higher, others 1 pixel lower, both shifted 1
            // pixel right; e.Bounds itself is not moved, so only the text shifts.
            int topOffset = (e.State == DrawItemState.Selected) ? -2 : 1;
            headerRect.Offset(1, topOffset);

            // Equality, not a flag test: a state combining Selected with other flags takes the
            // unselected branch.
            if (e.State == DrawItemState.Selected)
            {
                // Clear the tab background first, otherwise you can see the focus rect under the tab page headers
                e.Graphics.FillRectangle(fillBrush, e.Bounds);

                // Selected tabs are white with blue text
                Color blueColor = Color.FromArgb(0, 164, 207);
                TextRenderer.DrawText(e.Graphics, tabPage.Text, this.Font, headerRect, blueColor);
            }
            else
            {
                // Clear the tab background first, otherwise other empty tabs don't get the correct color
                e.Graphics.FillRectangle(fillBrush, e.Bounds.Left - 2, e.Bounds.Top - 3, e.Bounds.Width + 4, 3);
                // Each unselected header takes its own page's BackColor and ForeColor, so pages
                // can differ.
                using (SolidBrush backBrush = new SolidBrush(tabPage.BackColor))
                    e.Graphics.FillRectangle(backBrush, e.Bounds);

                // Standard color, draw it a little bit higher
                TextRenderer.DrawText(e.Graphics, tabPage.Text, this.Font, headerRect, tabPage.ForeColor);
            }

            fillBrush.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from the finalizer; the base
            // class always runs last.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
