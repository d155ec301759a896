using System;
using System.Windows.Forms;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface
{
    internal static class Program
    {
        /// <summary>
        /// PowerInteractPoint.exe [file.dpf]: the splash screen, whose timer opens the editor on
        /// the file given.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            frmSplashScreen splash = new frmSplashScreen();
            if (args.Length > 0)
            {
                splash.m_sPIPFile = args[0];
            }
            splash.Show();
            Application.Run();
        }
    }
}
