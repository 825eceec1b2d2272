using BrisaRo.view.utils;
using RepetierHostExtender.interfaces;

namespace BrisaRo.view
{
    /// <summary>
    /// Installs the factory presets at start and adds the G-code preview to the host.
    /// </summary>
    public class BrisaRoviewPlugin : IHostPlugin
    {
        IHost host;

        public void PreInitalize(IHost _host)
        {
            host = _host;
            // PresetDialog runs its own message loop, so this must happen before the host's window runs one.
            PresetManager.Run();
        }

        public void PostInitialize()
        {
            host.RegisterHostComponent(new Preview());
        }

        public void FinializeInitialize()
        {
        }
    }
}
