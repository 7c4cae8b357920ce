/*
 * Collects the full paths of .ini files found anywhere beneath the content or ContentExpansion
 * folder of the configured SWAT directory. Each public finder stores the read-only choice in a
 * static field, lets WalkDirectoryTree add matches to the shared static list, then copies that
 * list to an array and clears it so the next call starts empty. A missing folder yields an empty
 * array, and an unset directory also posts an error notification.
 */
using System; 
using System.Collections.Generic; 
using System.IO; 

namespace SWAT4_Assistant
{
  static class IniFinder
  {
    /// <summary>
    /// Shared by both finders; it only holds paths between a walk and the copy that follows it.
    /// </summary>
    static List<string> _fileNames = new List<string>();
    static bool _includeReadOnlys;

    public static string[] FindContentFiles(bool includeReadOnlys)
    {
      _includeReadOnlys = includeReadOnlys;
      DirectoryInfo dir;

      if (Properties.Settings.Default.SwatDir.Length > 0)
      {
        if (Directory.Exists(Properties.Settings.Default.SwatDir + "\\content"))
        {
          dir = new DirectoryInfo(Properties.Settings.Default.SwatDir + "\\content");          
          WalkDirectoryTree (dir);         
        }
      }
      else
        TocControl.AddNotification("SWAT Directory not set", TocControl.NotifyType.Error);

      string[] foundFiles = _fileNames.ToArray();
      _fileNames.Clear();

      return foundFiles;
    }

    public static string[] FindExpansionFiles(bool includeReadOnlys)
    {
      _includeReadOnlys = includeReadOnlys;

      if (Properties.Settings.Default.SwatDir.Length == 0)
      {
        TocControl.AddNotification("SWAT Directory not set", TocControl.NotifyType.Error);
        return new string [0];
      }

      DirectoryInfo dir;

      if (Directory.Exists(Properties.Settings.Default.SwatDir + "\\ContentExpansion"))
      {
        dir = new DirectoryInfo(Properties.Settings.Default.SwatDir + "\\ContentExpansion");
        WalkDirectoryTree(dir);
      }

      string[] foundFiles = _fileNames.ToArray();
      _fileNames.Clear();

      return foundFiles;
    }

    static void WalkDirectoryTree(DirectoryInfo root)
    {
      FileInfo [] files = null;

      try
      {
        files = root.GetFiles();
      }
      catch { } // Swallow

      // If GetFiles failed, files is still null, so neither this folder's files nor its subfolders
      // are visited.
      if (files != null)
      {
        foreach(FileInfo file in files)
        {            
          // Lowercasing the extension lets names such as .INI or .Ini match too.
          if (Path.GetExtension(file.FullName).ToLower() == ".ini")
          {
            if (_includeReadOnlys == false && file.IsReadOnly == true)
              continue;

            _fileNames.Add(file.FullName);
          }
        }

        DirectoryInfo[] subDirs = root.GetDirectories();
        foreach(DirectoryInfo dirInfo in subDirs)
        {        
          WalkDirectoryTree(dirInfo);
        }
      }
    }
  }
}
