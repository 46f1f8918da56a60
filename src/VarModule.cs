using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;

namespace Memory_Freeo_Installer_Plus
{
    [StandardModule()]
    internal sealed class VarModule
    {
        // Install folder chosen in Form4, ending with a path separator.
        public static object UserGlobal;
        // Full path of the installed program, set by Form5 once the copy has finished.
        public static object UserGlobalFinal;

        [DllImport("user32.dll")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, int bRevert);

        [DllImport("user32.dll")]
        public static extern int GetMenuItemCount(IntPtr hMenu);

        [DllImport("user32.dll")]
        public static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);

        [DllImport("user32.dll")]
        public static extern int DrawMenuBar(IntPtr hWnd);
    }
}
