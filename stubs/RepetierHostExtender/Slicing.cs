// Stand-in of the host's plugin API: slicers, the slicer panel and the scene of loaded models.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using RepetierHostExtender.geom;

namespace RepetierHostExtender.interfaces
{
    public partial interface IHost
    {
        void RegisterSlicer(ISlicer slicer);
        ISlicerPanel SlicerPanel { get; }
        /// <summary>Greys the host's slice button while a slicer runs.</summary>
        void SetSlicing(bool slicing);
        /// <summary>Called by a slicer, from any thread, with the G-code file it wrote.</summary>
        void SlicingFinished(string gcodeFile);
        /// <summary>The box around all loaded models.</summary>
        RHBoundingBox SlicingModelBox { get; }
        IScene Scene { get; }
    }

    public interface ISlicer
    {
        string Name { get; }
        ISlicerInstance CreateInstance(string name);
        List<ISlicerInstance> GetInstances();
        void RemoveInstance(ISlicerInstance instance);
    }

    public interface ISlicerInstance
    {
        string Name { get; }
        string SlicerName { get; }
        /// <summary>The settings panel the host shows in its slicer tab.</summary>
        Control Panel { get; }
        DockStyle PanelDockStyle { get; }
        /// <summary>The setup page of the instance.</summary>
        Control Setup { get; }
        /// <summary>How the host exports the models: "amfSlic3r", "amfSlic3r2" or "stls".</summary>
        string InputFormat { get; }
        void RefreshConfigurations();
        bool PrepareSlicing();
        void Slice(string[] files, string output);
        void KillSlicing();
        void SlicingFinished();
        bool IsAutostart { get; }
    }

    public partial interface ISlicerPanel
    {
        /// <summary>Has the active instance read its configurations again.</summary>
        void UpdateSelection();
        void SetInfillExtruder(int extruder);
        ISlicerInstance ActiveSlicer { get; }
    }

    public interface IScene
    {
        /// <summary>Per extruder, whether a model prints with it: at least 16 entries, however few extruders the printer has.</summary>
        bool[] UsedExtruders();
        /// <summary>The loaded models (TopoGroup), e.g. as a combo box's DataSource.</summary>
        IList Groups { get; }
    }
}
