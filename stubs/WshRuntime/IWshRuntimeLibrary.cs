// STAND-IN for the Windows Script Host shell (IWshRuntimeLibrary), which is not on this machine.
// There are no Windows shortcuts here: a shortcut's target is the path it was opened with.
namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; }
    }

    public interface IWshShell
    {
        object CreateShortcut(string pathLink);
    }

    public class WshShellClass : IWshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new Shortcut(pathLink);
        }

        private class Shortcut : IWshShortcut
        {
            private readonly string path;

            public Shortcut(string path)
            {
                this.path = path;
            }

            public string TargetPath { get { return path; } }
        }
    }
}
