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
            {
                // The new instance is connected to the plug-in the closed one served.
                Stacker manager = _instance?.manager;
                _instance = new BedShapeSelection();
                if (manager != null)
                    _instance.Connect(manager);
            }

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
