/*
 * Stores the host handed over in PreInitalize, then in PostInitialize adds an EEPROM toolbar
 * button.
 */
using System;
using System.Windows.Forms;
using RepetierHostExtender.interfaces;
using RRFirmwares.eeprom;

namespace RRFirmwares
{
    /// <summary>
    /// Adds the toolbar button that opens the EEPROM window of a Marlin printer.
    /// </summary>
    public class RRFirmwaresPlugin : IHostPlugin
    {
        IHost host;

        public void PreInitalize(IHost _host)
        {
            host = _host;
        }

        public void PostInitialize()
        {
            ToolStripButton button = new ToolStripButton("EEPROM") { Name = "eepromButton", TextImageRelation = TextImageRelation.ImageAboveText };
            // Each click opens a new non-modal form with its own fresh parser, owned by the host
            // window.
            button.Click += (s, e) => new EEPROMMarlin2Form(new EEPROMMarlin2Parser()).Show(host.HostWindow);
            host.GetToolstrip().Items.Add(button);
        }

        public void FinializeInitialize()
        {
        }
    }
}
