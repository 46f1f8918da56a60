using System;
using System.Windows.Forms;

namespace Memory_Freeo_Installer_Plus
{
    internal static class Program
    {
        // Language selection is the main form; later steps hide it and show it again.
        [STAThread()]
        public static void Main()
        {
            Application.Run(My.MyProject.Forms.Form1);
        }
    }
}
