/*
 * Hooks a Slic3rPE slicer into the host: PreInitalize keeps the host, and PostInitialize, which
 * needs that host set first, builds and registers the slicer.
 */
using RepetierHostExtender.interfaces;

namespace SlicerSlic3rPE
{
    /// <summary>
    /// Registers the slicer PrusaSlicer with the host.
    /// </summary>
    public class Slic3rPEPlugin : IHostPlugin
    {
        IHost host;

        public void PreInitalize(IHost _host)
        {
            host = _host;
        }

        public void PostInitialize()
        {
            host.RegisterSlicer(new Slic3rPE(host));
        }

        public void FinializeInitialize()
        {
        }
    }
}
