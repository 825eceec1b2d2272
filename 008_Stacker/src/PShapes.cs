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
            printableShapes = key.valueGenericClass(printableShapes, regassemblyArray);
            // The stored index selects the active entry. activeShape is the same object as that
            // list element, so edits to it change the list entry.
            activeShape = printableShapes[key.valueInt(regactiveKey)];
        }
        public void Export(IRegMemoryFolder key)
        {
            key.put(regassemblyArray, printableShapes);

            // IndexOf compares references and gives -1 when activeShape is not in the list.
            key.put(regactiveKey, printableShapes.IndexOf( activeShape ));
           
         }

        public void CopyTo(int ext)
        {
            float a, b, c, d;

            // The target's own fields are read before the slot is replaced, since after the
            // assignment the slot refers to the activeShape object.
            bool mir = printableShapes[ext].mirror;
            int dit = printableShapes[ext].ditto;
            string id = printableShapes[ext].id;

            a = printableShapes[ext].xMin;
            b = printableShapes[ext].xMax;
            c = printableShapes[ext].yMin;
            d = printableShapes[ext].yMax;
            printableShapes[ext] = activeShape;
            printableShapes[ext].xMin = a;
            printableShapes[ext].xMax = b;
            printableShapes[ext].yMin = c;
            printableShapes[ext].yMax = d;
            printableShapes[ext].mirror = mir;
            printableShapes[ext].ditto = dit;
            printableShapes[ext].id =id;

        }
       
    }
}
