/*
 * Dialog that shows and edits the active bed shape of the Stacker plug-in it is connected to.
 * Connect must run before Import, since Import and the handlers read manager. Import copies the
 * active shape's X and Y limits into the text boxes. With more than one extruder it also rebuilds
 * the copy-target and ditto lists. The optionCallback validators write the text boxes back into
 * the shape, and the ditto list's change handler writes the ditto count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stacker
{
    public partial class BedShapeSelection : Form
    {
        internal Stacker manager;
        /// <summary>
        /// Import sets this false while it refills the controls, and the validators return early
        /// while it is false.
        /// </summary>
        internal bool update = true;
        public BedShapeSelection()
        {
            InitializeComponent();
        }
        public void Connect(Stacker m)
        {
            manager = m;
           
            xMax.Validating += optionCallback.ValidateXMax;
            xMin.Validating += optionCallback.ValidateXMin;
            yMax.Validating += optionCallback.ValidateYMax;
            yMin.Validating += optionCallback.ValidateYMin;
            dittoExtruders.SelectedIndexChanged += dittoExtruders_SelectedIndexChanged;
        }
        public void Import()
        {
            PShape shape = manager.shapes.activeShape;
            xMin.Text = shape.xMin.ToString();
            xMax.Text = shape.xMax.ToString();
            yMin.Text = shape.yMin.ToString();
            yMax.Text = shape.yMax.ToString();
            update = false;
                if (manager.host.NumExtruder > 1)
            {

                copyExt.Items.Clear();
                for (int i = 0; i < manager.host.NumExtruder; i++)
                {
                    // Lists 1-based extruder numbers other than the active one. For example, with
                    // 3 extruders and active id 1, the items are 1 and 3.
                    if (i != manager.host.ActiveExtruderId)
                        copyExt.Items.Add(i + 1);
                }
                dittoExtruders.Items.Clear();
                for (int i = 0; i < manager.host.NumExtruder; i++)
                {
                        // The list holds extruder counts from 1 (off) to NumExtruder, so index
                        // ditto-1 selects the item ditto. For example, with 3 extruders the items
                        // are [1, 2, 3] and ditto 1 selects 1.
                        dittoExtruders.Items.Add(i + 1);
                }
                // Setting SelectedIndex raises SelectedIndexChanged, which writes the selected
                // item's value, the stored count itself, back into activeShape.ditto.
                if (manager.shapes.activeShape.ditto <= manager.host.NumExtruder)
                {
                    dittoExtruders.SelectedIndex = manager.shapes.activeShape.ditto-1;
                    switchDittoMessage.Visible = false;
                }
                else
                {
                    // A stored count above NumExtruder is replaced: index 0 makes the handler
                    // store 1, and the warning is shown.
                    dittoExtruders.SelectedIndex = 0;
                    switchDittoMessage.Visible = true;
                }
                extrudersBox.Visible = true;
            }
            else
                extrudersBox.Visible = false;
            update = true;
        }
        void dittoExtruders_SelectedIndexChanged(object sender, EventArgs e)
        {
            manager.shapes.activeShape.ditto = (int)dittoExtruders.SelectedItem;
        }

        private void copyExt_Click(object sender, EventArgs e)
        {
            // Nothing is copied until a target is picked; the item is the 1-based extruder number
            // that PShapes.CopyTo expects.
            if (copyExt.SelectedItem == null) return;
            manager.shapes.CopyTo( (int)copyExt.SelectedItem );
            MessageBox.Show(string.Format("Instellingen gekopieerd naar extruder {0}", copyExt.SelectedItem));
        }
  
    }
}
