/*
 * Writes the printer's bed shapes when the host saves printer settings, and turns edits in the
 * dialog's limit boxes into values on the active shape. Each Validate handler fetches the dialog
 * through GetForm and skips while Import is refilling it. It then passes one field of activeShape
 * by reference to ValidateFloat, which parses the box text, stores it and resends the copy mode to
 * a connected printer.
 */
using System;
using System.Windows.Forms;

namespace Stacker
{
    public class ProfileCallback : RepetierHostExtender.interfaces.ICallOnPrinterSettingsChange
    {
        Stacker manager;
        public ProfileCallback( Stacker m )
        {
            manager = m;
        }

        public void SaveSettings(object tag, RepetierHostExtender.interfaces.IRegMemoryFolder readPreferences)
        {
            // The host-supplied folder receives the shape list and the active index.
            manager.shapes.Export( readPreferences );
        }
        }

    /// <summary>
    /// Contains methods for callback when some profile options change.
    /// </summary>
    public static class optionCallback
    {
        public static void ValidateXMax(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BedShapeSelection form = BedShapeSelection.GetForm();
            if (form.update == false)
                return;
            PShape shape = form.manager.shapes.activeShape;
            // shape refers to the same object as activeShape, so the ref write changes the active
            // shape directly.
            ValidateFloat(sender, e, ref shape.xMax);
        }
        public static void ValidateXMin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BedShapeSelection form = BedShapeSelection.GetForm();
            if (form.update == false)
                return;
            PShape shape = form.manager.shapes.activeShape;
            ValidateFloat(sender, e, ref shape.xMin);
        }
        public static void ValidateYMax(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BedShapeSelection form = BedShapeSelection.GetForm();
            if (form.update == false)
                return;
            PShape shape = form.manager.shapes.activeShape;
            ValidateFloat(sender, e, ref shape.yMax);
        }
        public static void ValidateYMin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BedShapeSelection form = BedShapeSelection.GetForm();
            if (form.update == false)
                return;
            PShape shape = form.manager.shapes.activeShape;
            ValidateFloat(sender, e, ref shape.yMin);
        }

        public static void ValidateFloat(object sender, System.ComponentModel.CancelEventArgs e,ref float value)
        {
            TextBox textBox = (TextBox)sender;
            float number;
            bool result = System.Single.TryParse(textBox.Text, out number);
            // A negative number leaves both the value and the box color as they are; a failed
            // parse yields 0 and goes on to the red branch.
            if (number < 0) return;
            if (result)
            {
                textBox.BackColor = System.Drawing.SystemColors.Window;
                value = number;
                BedShapeSelection.GetForm().manager.SendCopyMode();
            }
            else
            {
                textBox.BackColor = System.Drawing.Color.Red;
            }
        }
    }
}
