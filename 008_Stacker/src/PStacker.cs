using RepetierHostExtender.interfaces;
using System.Collections.Generic;

namespace Stacker
{
    public class PShape
    {
        public string name;
        public double xMin;
        public double xMax;
        public int ditto;
        public int id;
        public IRegMemoryFolder folder;

        public PShape(IRegMemoryFolder r,int _id)
        {
            id = _id;
            folder = r.GetSubfolder(id.ToString());
            Load();
        }
        public void Save()
        {
            folder.SetString("name", name);
            folder.SetDouble("xMin", xMin);
            folder.SetDouble("xMax", xMax);
            folder.SetInt("ditto", ditto);
        }
        public void Load()
        {
            name = folder.GetString("name", "Unknown");
            xMin = folder.GetDouble("xMin", 0);
            xMax = folder.GetDouble("xMax", 400);
            ditto = folder.GetInt("ditto", 1);

        }
        public override string ToString()
        {
            return name;
        }
    }

    public class PShapes
    {
        public PShape activeShape;
        public List<PShape> shapes = new List<PShape>();
        public IRegMemoryFolder shapesFolder;
        public IRegMemoryFolder printerFolder;


        private int FindFreeId()
        {
            int i = 1;
            bool found = false;
            do
            {
                found = false;
                foreach (string s in shapesFolder.folders())
                {
                    int id;
                    if (int.TryParse(s, out id))
                        if (id == i)
                        {
                            i++;
                            found = true;
                        }
                }
            } while (found);

            return i;
        }

        public PShape CreateNew()
        {
            int next = FindFreeId();
            PShape s = new PShape(shapesFolder, next);
            shapes.Add(s);
            Activate(s);
            return s;
        }

        public void DeleteShape(PShape s)
        {
            s.folder.DeleteThisFolder();
            RereadShapes();
        }
        private PShape FindById(int id)
        {
            foreach(PShape s in shapes)
            {
                if (s.id == id)
                    return s;
            }
            return null;
        }


        private void RereadShapes()
        {
            shapes.Clear();
            foreach (string s in shapesFolder.folders())
            {
                int id;
                if (int.TryParse(s,out id))
                {
                    PShape sh = new PShape(shapesFolder,id);
                    shapes.Add(sh);
                }
            }
            if (shapes.Count == 0)
                CreateNew();

            activeShape = FindById(shapesFolder.GetInt("activeId", 0));
            if (activeShape  == null)
            {
                activeShape = shapes[0];
                shapesFolder.SetInt("activeId", activeShape.id);
            }
                
        }

        public void Activate(PShape s)
        {
            shapesFolder.SetInt("activeId", s.id);
            activeShape = s;
        }

        public void Import(IRegMemoryFolder _printerFolder)
        {
            printerFolder = _printerFolder;
            shapesFolder = printerFolder.GetSubfolder("StackerShapes");
            RereadShapes();
        }
    }
}
namespace Stacker
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource1
    {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource1()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Stacker.Resource1", typeof(Resource1).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        
        internal static System.Drawing.Bitmap Add16 {
            get {
                object obj = ResourceManager.GetObject("Add16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap add24 {
            get {
                object obj = ResourceManager.GetObject("add24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap add32 {
            get {
                object obj = ResourceManager.GetObject("add32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BedSelector32 {
            get {
                object obj = ResourceManager.GetObject("BedSelector32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BedSelector48 {
            get {
                object obj = ResourceManager.GetObject("BedSelector48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BedSelector64 {
            get {
                object obj = ResourceManager.GetObject("BedSelector64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MinusIcon16 {
            get {
                object obj = ResourceManager.GetObject("MinusIcon16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MinusIcon24 {
            get {
                object obj = ResourceManager.GetObject("MinusIcon24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MinusIcon32 {
            get {
                object obj = ResourceManager.GetObject("MinusIcon32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

    }
}
