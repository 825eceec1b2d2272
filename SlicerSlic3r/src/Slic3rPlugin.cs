using RepetierHostExtender.interfaces;

namespace SlicerSlic3r
{
    /// <summary>
    /// Registers the slicer Slic3r with the host.
    /// </summary>
    public class Slic3rPlugin : IHostPlugin
    {
        IHost host;

        public void PreInitalize(IHost _host)
        {
            host = _host;
        }

        public void PostInitialize()
        {
            host.RegisterSlicer(new Slic3r(host));
        }

        public void FinializeInitialize()
        {
        }
    }
}
