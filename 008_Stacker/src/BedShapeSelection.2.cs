// Needed in every driver
using RepetierHostExtender.interfaces;
using System.Windows.Forms;

namespace Stacker
{
    public partial class BedShapeSelection : Form
    {
        private static BedShapeSelection _instance;
        public static BedShapeSelection GetForm()
        {
            // A closed form is disposed, so a new instance is created in place of reusing the dead
            // one.
            if (_instance == null || _instance.IsDisposed)
                _instance = new BedShapeSelection();

            return _instance;
        }
        public static void ShowSelect()
        {
            GetForm().Show();
            GetForm().BringToFront(); 
            // Import runs on each show, so the form reflects the active printer's current
            // settings.
            GetForm().Import();
        }
    }
}
