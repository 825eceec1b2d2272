// Stand-in of the host's G-code postprocessing: the queue a slicer instance sets for its slice, run over the G-code
// before it reaches the editor.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RepetierHostExtender.basic;
using RepetierHostExtender.interfaces;

namespace RepetierHost.model
{
    public partial class SlicerPanel
    {
        public List<IGCodePostprocessor> PostprocessorQueue { get; private set; } = new List<IGCodePostprocessor>();

        public void SetGCodePostprocessorQueue(List<IGCodePostprocessor> queue) => PostprocessorQueue = queue;
    }

    public partial class Main
    {
        /// <summary>Runs the queue's postprocessors that are active for the active instance, by stage, each over
        /// the lines the one before gave: its start lines, the lines each line becomes, its end lines.</summary>
        string Postprocess(string gcode)
        {
            ISlicerInstance inst = slicerPanel.ActiveSlicer;
            List<IGCodePostprocessor> active = slicerPanel.PostprocessorQueue.Where(p => inst != null && p.PostprocessorActive(inst)).OrderBy(p => p.Stage).ToList();
            if (active.Count == 0) return gcode;
            IEnumerable<GCode> lines = (gcode.EndsWith("\n") ? gcode.Substring(0, gcode.Length - 1) : gcode).Split('\n').Select(l => new GCode(l.TrimEnd('\r')));
            foreach (IGCodePostprocessor p in active)
            {
                List<GCode> result = new List<GCode>(p.PostprocessingStarts(inst) ?? new GCode[0]);
                foreach (GCode line in lines)
                    result.AddRange(p.Postprocess(line) ?? new GCode[0]);
                result.AddRange(p.PostprocessingFinished() ?? new GCode[0]);
                lines = result;
            }
            StringBuilder sb = new StringBuilder();
            foreach (GCode line in lines)
                sb.Append(line.orig.TrimEnd('\r', '\n')).Append('\n');
            return sb.ToString();
        }
    }
}
