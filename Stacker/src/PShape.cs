/*
 * Holds one bed shape: the X and Y limits of the printable area plus the ditto extruder count,
 * read from and written to a registry folder.
 */
using System;
using RepetierHostExtender.interfaces;

namespace Stacker
{
    public class PShape
    {
        public float xMin, xMax, yMin, yMax;
        public int ditto;
        public bool mirror;
        public string id;

        private static string regxMin = "xMin", regxMax = "xMax", regyMin = "yMin", regyMax = "yMax", regDitto = "ExtruderAssembly";

        public void Import(IRegMemoryFolder key)
        {
            // The key prefix is the type's short name plus a dot, so Stacker.PShape gives keys
            // such as PShape.xMin. Export reuses id, which stays null until Import sets it.
            int lastDot = GetType().ToString().LastIndexOf( '.' );
            id = GetType().ToString().Substring( lastDot+1 )+".";
            xMin = key.valueFloat(id + regxMin, 0);
            xMax = key.valueFloat(id + regxMax, 100);
            yMin = key.valueFloat(id + regyMin, 0);
            yMax = key.valueFloat(id + regyMax, 100);
            ditto = key.valueInt(id + regDitto, 1);
        }
        public void Export(IRegMemoryFolder key)
        { 
            key.put(id + regxMin, xMin);
            key.put(id + regxMax, xMax);
            key.put(id + regyMin, yMin);
            key.put(id + regyMax, yMax);
            key.put(id + regDitto, ditto);
        }
    }
}
