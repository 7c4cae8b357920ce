/*
 * Copies or moves files into folders chosen by file extension, using a list of profiles that each
 * pair an extension with a target directory. DeployFiles tests each file against the profiles in
 * list order. The first matching profile whose copy or move succeeds ends the search for that
 * file. A failure shows an error box and lets later profiles with the same extension be tried.
 * TotalFiles counts every file passed in and DeployCount counts successful deployments, and both
 * accumulate across calls until Reset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
    public class FileDeployer
    {
        private DeployOperation _operation = DeployOperation.Copy;
        private List<DeployProfile> _profiles = new List<DeployProfile>();
        private int _deployCount = 0;
        private int _totalFiles = 0;
        /// <summary>
        /// Passed straight to File.Copy as its overwrite flag, and decides whether a move deletes
        /// an existing destination first.
        /// </summary>
        private bool _overwriteOld = false;

        public void DeployFiles(params string[] fileNames)
        {
            foreach (string file in fileNames)
            {
                _totalFiles++;

                foreach (DeployProfile p in _profiles)
                {
                    // Path.GetExtension includes the dot, for example ".bmp", so profile
                    // extensions need it too to match; case is ignored.
                    if (p.Extension.Equals(Path.GetExtension(file), StringComparison.OrdinalIgnoreCase))
                    {
                        if (_operation.Equals(DeployOperation.Copy))
                        {
                            try
                            {
                                // With overwrite, a file already in its folder is left as it is; Mono
                                // empties a file copied onto itself.
                                if (!_overwriteOld || !Path.GetFullPath(p.Directory + "\\" + Path.GetFileName(file)).Equals(Path.GetFullPath(file), StringComparison.OrdinalIgnoreCase))
                                    File.Copy(file, p.Directory + "\\" + Path.GetFileName(file), _overwriteOld);
                                // Counted even when the copy was skipped because source and
                                // destination are the same file.
                                _deployCount++;
                                break;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                        else
                        {
                            try
                            {
                                string destinationFile = p.Directory + "\\" + Path.GetFileName(file);

                                // A source that no longer exists is skipped without a count or a
                                // message, and the next matching profile is tried.
                                if (File.Exists(file))
                                {
                                    // File.Move will not replace an existing file, so the destination
                                    // is deleted first when overwriting, unless it is the source.
                                    if (_overwriteOld)
                                    {
                                        if (File.Exists(destinationFile) && !Path.GetFullPath(destinationFile).Equals(Path.GetFullPath(file), StringComparison.OrdinalIgnoreCase))
                                            File.Delete(destinationFile);
                                    }

                                    // Without overwrite, an existing destination makes File.Move
                                    // throw, which lands in the catch below and shows an error
                                    // box.
                                    File.Move(file, destinationFile);
                                    _deployCount++;
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }

        public void Reset()
        {
            _deployCount = 0;
            _totalFiles = 0;
        }

        public void AddProfile(string dir, string ext)
        {
            // Argument order differs: this method takes the directory first, while the
            // DeployProfile constructor takes the extension first.
            _profiles.Add(new DeployProfile(ext, dir));
        }

        public DeployOperation DeployOperation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        public List<DeployProfile> DeployProfiles
        {
            get { return _profiles; }
            set { _profiles = value; }
        }

        public bool OverwriteOldFiles
        {
            get { return _overwriteOld; }
            set { _overwriteOld = value; }
        }

        public int DeployCount
        {
            get { return _deployCount; }
        }

        public int TotalFiles
        {
            get { return _totalFiles; }
        }

        public struct DeployProfile
        {
            private string _ext;
            private string _directory;

            public DeployProfile(string ext, string directory)
            {
                // Trailing backslashes are trimmed so that appending a backslash and a file name
                // gives a single separator; for example, C:\Maps\ is stored as C:\Maps.
                _directory = directory.TrimEnd('\\');
                _ext = ext;
            }

            public string Directory
            {
                get { return _directory; }
            }
            public string Extension
            {
                get { return _ext; }
            }
        }

    }
}
