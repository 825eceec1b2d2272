// Stand-in of the host's plugin API: host components, the tabs plug-ins add to the host's window.
using System.Windows.Forms;
using RepetierHostExtender.geom;

namespace RepetierHostExtender.interfaces
{
    /// <summary>Where the host puts a component: a document tab or a tab on the left.</summary>
    public enum PreferredComponentPositions { Document, left }

    public interface IHostComponent
    {
        /// <summary>The name Show/HideHostComponent use.</summary>
        string ComponentName { get; }
        /// <summary>The tab's text.</summary>
        string ComponentDescription { get; }
        int ComponentOrder { get; }
        PreferredComponentPositions PreferredPosition { get; }
        Control ComponentControl { get; }
        ThreeDView Associated3DView { get; }
        void ComponentActivated();
        void ComponentDeactivated();
    }

    public partial interface IHost
    {
        void RegisterHostComponent(IHostComponent component);
        /// <summary>Selects the component's tab, showing it again if it was hidden; a name the host lacks is ignored.</summary>
        void ShowHostComponent(string name, bool show);
        void HideHostComponent(string name);
        /// <summary>Whether the component's tab is the selected one of its tab row.</summary>
        bool IsComponentVisible(string name);
        /// <summary>The 3D view of the G-code preview.</summary>
        ThreeDView GCodePreviewView { get; }
    }
}
