// Stand-in for the Windows Script Host's WshShell COM object, which cannot be had without
// Windows. A shortcut is kept as a plain text file of "Name=Value" lines at its path.
using System.Collections.Generic;
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        /// <summary>
        /// Loads the shortcut at pathLink when there is one; Save writes it there.
        /// </summary>
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }

        private class WshShortcut : IWshShortcut
        {
            private readonly string _path;
            private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

            public WshShortcut(string path)
            {
                _path = path;
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        int split = line.IndexOf('=');
                        if (split > 0)
                            _values[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }

            public string Arguments { get { return Get("Arguments"); } set { _values["Arguments"] = value; } }

            public string TargetPath { get { return Get("TargetPath"); } set { _values["TargetPath"] = value; } }

            public string WorkingDirectory { get { return Get("WorkingDirectory"); } set { _values["WorkingDirectory"] = value; } }

            public void Save()
            {
                File.WriteAllLines(_path, new string[] { "TargetPath=" + TargetPath, "Arguments=" + Arguments, "WorkingDirectory=" + WorkingDirectory });
            }

            private string Get(string name)
            {
                string value;
                return _values.TryGetValue(name, out value) ? value : string.Empty;
            }
        }
    }
}
