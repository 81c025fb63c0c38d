using System;
using System.Windows.Forms;

namespace PianoFX
{
    static class Program
    {
        /// <summary>
        /// Starts the program. It must run from the folder that holds "ressources".
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PianoFX());
        }
    }
}
