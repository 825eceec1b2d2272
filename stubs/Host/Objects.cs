// Stand-in of the host's objects view: selecting a model in the "Objects" tab's list tells the plug-ins.
using System.Windows.Forms;
using RepetierHostExtender.geom;

namespace RepetierHost.model
{
    public partial class Main
    {
        ThreeDView objectsView;

        public ThreeDView ObjectsView
        {
            get
            {
                if (objectsView == null)
                {
                    objectsView = new ThreeDView();
                    modelList.SelectedIndexChanged += (s, e) =>
                    {
                        if (modelList.SelectedItem is ThreeDModel m) objectsView.FireObjectSelected(m);
                    };
                }
                return objectsView;
            }
        }
    }
}
