// Stand-in for IWshRuntimeLibrary (Windows Script Host COM), written from the program's calls in
// Global.CreateOrRemoveShortCut. There is no .lnk writer here: Save() writes, at the shortcut's path
// (which keeps its .lnk name), a small freedesktop-style text file holding target, arguments, folder and icon.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface WshShell { object CreateShortcut(string PathLink); }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink) { return new WshShortcut { FullName = PathLink }; }
    }

    public class WshShortcut
    {
        public string FullName { get; internal set; }
        public string TargetPath { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            var dir = Path.GetDirectoryName(FullName);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllText(FullName, "[Desktop Entry]\nType=Application\nName=" + Path.GetFileNameWithoutExtension(FullName)
                + "\nExec=\"" + TargetPath + "\" " + Arguments + "\nPath=" + WorkingDirectory + "\nIcon=" + IconLocation + "\n");
        }
    }
}
