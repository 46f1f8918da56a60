// Stand-in for Windows Script Host's shortcut maker (the IWshRuntimeLibrary COM library), which
// has no counterpart here. Only the members that Form5 calls; Save writes a small text file at
// the shortcut's path that names its target, description and icon.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public class WshShortcut
    {
        private readonly string FullName;

        public WshShortcut(string PathLink)
        {
            this.FullName = PathLink;
        }

        public string TargetPath { get; set; }

        public string Description { get; set; }

        public string IconLocation { get; set; }

        public void Save()
        {
            File.WriteAllText(this.FullName, "[Shortcut]\nTargetPath=" + this.TargetPath + "\nDescription=" + this.Description + "\nIconLocation=" + this.IconLocation + "\n");
        }
    }
}
