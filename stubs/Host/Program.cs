// Stand-in of the host program: its start.
using System;
using System.Windows.Forms;

namespace RepetierHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new model.Main(args));
        }
    }
}
