// Stand-in for the Windows Script Host object model (IWshRuntimeLibrary). There is no Windows shell
// here: a shortcut is saved as a freedesktop desktop entry that starts the program under Mono.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string FullName { get; }
        string Description { get; set; }
        string IconLocation { get; set; }
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new Shortcut(PathLink);
        }

        private class Shortcut : IWshShortcut
        {
            public Shortcut(string pathLink)
            {
                FullName = Path.ChangeExtension(pathLink.Replace('\\', '/'), ".desktop");
            }

            public string FullName { get; private set; }
            public string Description { get; set; }
            public string IconLocation { get; set; }
            public string TargetPath { get; set; }
            public string WorkingDirectory { get; set; }

            public void Save()
            {
                // Only where the desktop folder exists, as a shortcut has nowhere else to go.
                string folder = Path.GetDirectoryName(FullName);
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                    return;
                StringBuilder entry = new StringBuilder();
                entry.AppendLine("[Desktop Entry]");
                entry.AppendLine("Type=Application");
                entry.AppendLine("Name=" + Description);
                entry.AppendLine("Exec=mono \"" + TargetPath + "\"");
                entry.AppendLine("Path=" + WorkingDirectory);
                entry.AppendLine("Icon=" + IconLocation);
                File.WriteAllText(FullName, entry.ToString());
            }
        }
    }
}
