namespace RepetierServerConnector.Properties
{
    /// <summary>The bitmaps of Resources.resx (blank placeholders).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("RepetierServerConnector.Properties.Resources", typeof(Resources).Assembly));

        internal static System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static System.Drawing.Bitmap trash16 => (System.Drawing.Bitmap)ResourceManager.GetObject("trash16", resourceCulture);

        internal static System.Drawing.Bitmap trash24 => (System.Drawing.Bitmap)ResourceManager.GetObject("trash24", resourceCulture);

        internal static System.Drawing.Bitmap trash32 => (System.Drawing.Bitmap)ResourceManager.GetObject("trash32", resourceCulture);

        internal static System.Drawing.Bitmap runjob16 => (System.Drawing.Bitmap)ResourceManager.GetObject("runjob16", resourceCulture);

        internal static System.Drawing.Bitmap runjob24 => (System.Drawing.Bitmap)ResourceManager.GetObject("runjob24", resourceCulture);

        internal static System.Drawing.Bitmap runjob32 => (System.Drawing.Bitmap)ResourceManager.GetObject("runjob32", resourceCulture);

        internal static System.Drawing.Bitmap runjob48 => (System.Drawing.Bitmap)ResourceManager.GetObject("runjob48", resourceCulture);

        internal static System.Drawing.Bitmap preview16 => (System.Drawing.Bitmap)ResourceManager.GetObject("preview16", resourceCulture);

        internal static System.Drawing.Bitmap preview24 => (System.Drawing.Bitmap)ResourceManager.GetObject("preview24", resourceCulture);

        internal static System.Drawing.Bitmap preview32 => (System.Drawing.Bitmap)ResourceManager.GetObject("preview32", resourceCulture);

        internal static System.Drawing.Bitmap info16 => (System.Drawing.Bitmap)ResourceManager.GetObject("info16", resourceCulture);

        internal static System.Drawing.Bitmap info24 => (System.Drawing.Bitmap)ResourceManager.GetObject("info24", resourceCulture);

        internal static System.Drawing.Bitmap info32 => (System.Drawing.Bitmap)ResourceManager.GetObject("info32", resourceCulture);

        internal static System.Drawing.Bitmap Pause24 => (System.Drawing.Bitmap)ResourceManager.GetObject("Pause24", resourceCulture);

        internal static System.Drawing.Bitmap Pause32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Pause32", resourceCulture);

        internal static System.Drawing.Bitmap Pause48 => (System.Drawing.Bitmap)ResourceManager.GetObject("Pause48", resourceCulture);

        internal static System.Drawing.Bitmap killjob24 => (System.Drawing.Bitmap)ResourceManager.GetObject("killjob24", resourceCulture);

        internal static System.Drawing.Bitmap KillJob32 => (System.Drawing.Bitmap)ResourceManager.GetObject("KillJob32", resourceCulture);

        internal static System.Drawing.Bitmap KillJob48 => (System.Drawing.Bitmap)ResourceManager.GetObject("KillJob48", resourceCulture);

        internal static System.Drawing.Bitmap Add16 => (System.Drawing.Bitmap)ResourceManager.GetObject("Add16", resourceCulture);
    }
}
