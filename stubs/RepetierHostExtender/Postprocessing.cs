// Stand-in of the host's plugin API: G-code postprocessors, which the host runs over a slicer's G-code before
// it puts it in the editor.
using System.Collections.Generic;
using RepetierHostExtender.basic;

namespace RepetierHostExtender.interfaces
{
    /// <summary>When a postprocessor runs: the host runs the queue in this order, those before the add-ons first.</summary>
    public enum PostpocessorStage { BeforeAddons, AfterAddons }

    public interface IGCodePostprocessor
    {
        string Name { get; }
        PostpocessorStage Stage { get; }
        /// <summary>Whether it runs over the G-code of this slicer instance.</summary>
        bool PostprocessorActive(ISlicerInstance slicer);
        bool ShowForSLicer(ISlicerInstance slicer);
        /// <summary>Lines put before the G-code, or null.</summary>
        GCode[] PostprocessingStarts(ISlicerInstance slicer);
        /// <summary>The lines that replace one line of the G-code.</summary>
        GCode[] Postprocess(GCode input);
        /// <summary>Lines put after the G-code, or null.</summary>
        GCode[] PostprocessingFinished();
        string Setting { get; set; }
        bool HasConfiguration { get; }
        void Configure(IHost host);
    }

    public partial interface ISlicerPanel
    {
        /// <summary>The postprocessors for the G-code of the running slice.</summary>
        void SetGCodePostprocessorQueue(List<IGCodePostprocessor> queue);
    }
}
