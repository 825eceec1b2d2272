using System;
using System.Collections.Generic;
using RepetierHostExtender.interfaces;

namespace Stacker
{
    /// <summary>
    /// Manages all printable shapes of the active printer.
    /// </summary>
    public class PShapes
    {
        const string regactiveKey = "ActiveAssembly", regassemblyArray = "PrintableShapes";

        public PShape activeShape = new PShape();

        public List<PShape> printableShapes = new List<PShape>();
       
        public void Import(IRegMemoryFolder key)
        {
            printableShapes = key.valueGenericClass(new List<PShape>(), regassemblyArray);
            // A printer with no stored shapes starts with one shape at PShape.Import's defaults.
            if (printableShapes.Count == 0)
            {
                activeShape = new PShape();
                activeShape.Import(key);
                printableShapes.Add(activeShape);
            }
            // The stored index selects the active entry, or the first one when it is -1 (see
            // Export). activeShape is the same object as that list element, so edits to it change
            // the list entry.
            activeShape = printableShapes[Math.Max(0, key.valueInt(regactiveKey))];
        }
        public void Export(IRegMemoryFolder key)
        {
            key.put(regassemblyArray, printableShapes);

            // IndexOf compares references and gives -1 when activeShape is not in the list.
            key.put(regactiveKey, printableShapes.IndexOf( activeShape ));
           
         }

        public void CopyTo(int ext)
        {
            // ext is the 1-based extruder number of the copy list; slots up to it that do not
            // exist yet start as copies of the active shape.
            ext--;
            while (printableShapes.Count <= ext)
                printableShapes.Add(new PShape { id = activeShape.id, ditto = activeShape.ditto, mirror = activeShape.mirror });

            // The target keeps its own mirror, ditto and id and takes the active shape's area,
            // into its own object, so the active shape is left as it is.
            PShape target = printableShapes[ext];
            target.xMin = activeShape.xMin;
            target.xMax = activeShape.xMax;
            target.yMin = activeShape.yMin;
            target.yMax = activeShape.yMax;
        }
       
    }
}
