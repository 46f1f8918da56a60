/*
 * Exposes the assembly's embedded bitmaps and icon as typed static properties through a single
 * ResourceManager. The manager is created on first use for the resource set named
 * Memory_Freeo_Installer_Plus.Resources, and each property looks its entry up by name and casts
 * the result.
 */
using System.Drawing;
using System.Resources;
using Microsoft.VisualBasic.CompilerServices;

namespace Memory_Freeo_Installer_Plus.My.Resources
{
    // Images and the icon of the setup, held in src/Resources.resx.
    [StandardModule()]
    internal sealed class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Memory_Freeo_Installer_Plus.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Folder
        {
            get
            {
                // If no entry has this name, GetObject returns null and the cast yields null; an
                // entry of another type makes the cast throw InvalidCastException.
                return (Bitmap)ResourceManager.GetObject("Folder");
            }
        }

        internal static Bitmap Logo
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("Logo");
            }
        }

        internal static Icon process
        {
            get
            {
                return (Icon)ResourceManager.GetObject("process");
            }
        }
    }
}
