using System;
using System.Collections.Generic;
using System.IO;

namespace SWAT4_Assistant
{
  /// <summary>
  /// Reads and edits one ini file as its lines, so that every line not changed is written back as
  /// it was. Sections may be named with or without their brackets.
  /// </summary>
  public class IniEditor
  {
    private readonly List<string> _lines = new List<string>();
    private readonly string _newLine = Environment.NewLine;
    private readonly string _filePath;

    public IniEditor(string path)
    {
      _filePath = path;

      if (File.Exists(path))
      {
        string text = File.ReadAllText(path);
        if (text.Length > 0)
        {
          _newLine = text.Contains("\r\n") ? "\r\n" : "\n";
          _lines.AddRange(text.Split(new string[] { _newLine }, StringSplitOptions.None));
        }
      }
    }

    public string FilePath
    {
      get { return _filePath; }
    }

    public bool HasContent
    {
      get { return _lines.Count > 0; }
    }

    public KeyValuePair[] GetPairs()
    {
      List<KeyValuePair> pairs = new List<KeyValuePair>();
      string section = null;

      foreach (string line in _lines)
      {
        string name = GetSectionName(line);
        if (name != null)
          section = name;
        else if (section != null && IsKeyLine(line))
          pairs.Add(new KeyValuePair(GetKey(line), GetValue(line), section));
      }

      return pairs.ToArray();
    }

    public string[] GetAllSectionNames()
    {
      List<string> names = new List<string>();

      foreach (string line in _lines)
      {
        string name = GetSectionName(line);
        if (name != null && !names.Contains(name))
          names.Add(name);
      }

      return names.ToArray();
    }

    /// <summary>
    /// Leaves out the sections whose name contains exclude.
    /// </summary>
    public string[] GetAllSectionNames(string exclude)
    {
      return Array.FindAll(GetAllSectionNames(), name => !name.Contains(exclude));
    }

    /// <summary>
    /// The first value of the key in the section, or null when it is not there.
    /// </summary>
    public string GetValueOfKey(string key, string section)
    {
      string[] values = GetValueOfAllKeys(key, section);
      return values.Length > 0 ? values[0] : null;
    }

    public string[] GetValueOfAllKeys(string key, string section)
    {
      List<string> values = new List<string>();

      foreach (int i in FindKeyLines(section, key, null))
        values.Add(GetValue(_lines[i]));

      return values.ToArray();
    }

    /// <summary>
    /// True when the key was found and set. Otherwise, with addIfMissing, the key is added to the
    /// section (created first with autoCreateSection) and false is returned.
    /// </summary>
    public bool ModifyValue(string section, string key, string value, bool autoCreateSection, bool addIfMissing)
    {
      return ModifyValue(section, key, null, value, autoCreateSection, addIfMissing);
    }

    /// <summary>
    /// As above, finding the entry by its old value as well; a null old value takes the first.
    /// </summary>
    public bool ModifyValue(string section, string key, string oldValue, string newValue, bool autoCreateSection, bool addIfMissing)
    {
      List<int> found = FindKeyLines(section, key, oldValue);
      if (found.Count > 0)
      {
        _lines[found[0]] = GetKey(_lines[found[0]]) + "=" + newValue;
        return true;
      }

      if (addIfMissing)
      {
        int header = FindSection(section);
        if (header == -1 && autoCreateSection)
        {
          _lines.Add("[" + BareName(section) + "]");
          header = _lines.Count - 1;
        }

        if (header != -1)
        {
          // After the section's last key, so that blank lines between sections stay in place.
          int insertAt = header + 1;
          for (int i = header + 1; i < _lines.Count && GetSectionName(_lines[i]) == null; i++)
          {
            if (IsKeyLine(_lines[i]))
              insertAt = i + 1;
          }
          _lines.Insert(insertAt, key + "=" + newValue);
        }
      }

      return false;
    }

    /// <summary>
    /// Sets the key everywhere it stands in the file, whatever the section.
    /// </summary>
    public void ModifyValueOfAll(string key, string value)
    {
      for (int i = 0; i < _lines.Count; i++)
      {
        if (IsKeyLine(_lines[i]) && GetKey(_lines[i]).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
          _lines[i] = GetKey(_lines[i]) + "=" + value;
      }
    }

    /// <summary>
    /// Removes every line whose text is exactly line.
    /// </summary>
    public void RemoveLine(string line)
    {
      _lines.RemoveAll(l => l == line);
    }

    public bool RemovePair(string section, string key, string value)
    {
      List<int> found = FindKeyLines(section, key, value);
      if (found.Count == 0)
        return false;

      _lines.RemoveAt(found[0]);
      return true;
    }

    /// <summary>
    /// Returns the exception met while writing, or null when the file was saved.
    /// </summary>
    public Exception Save()
    {
      try
      {
        File.WriteAllText(_filePath, string.Join(_newLine, _lines));
        return null;
      }
      catch (Exception ex)
      {
        return ex;
      }
    }

    private List<int> FindKeyLines(string section, string key, string value)
    {
      List<int> found = new List<int>();
      int header = FindSection(section);
      if (header == -1)
        return found;

      for (int i = header + 1; i < _lines.Count && GetSectionName(_lines[i]) == null; i++)
      {
        if (IsKeyLine(_lines[i]) && GetKey(_lines[i]).Trim().Equals(key, StringComparison.OrdinalIgnoreCase)
          && (value == null || GetValue(_lines[i]) == value))
          found.Add(i);
      }

      return found;
    }

    private int FindSection(string section)
    {
      return _lines.FindIndex(l => BareName(section).Equals(GetSectionName(l), StringComparison.OrdinalIgnoreCase));
    }

    private static string BareName(string section)
    {
      return section.Trim().TrimStart('[').TrimEnd(']');
    }

    /// <summary>
    /// The name of a "[Section]" line without its brackets, or null for any other line.
    /// </summary>
    private static string GetSectionName(string line)
    {
      string trimmed = line.Trim();
      if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
        return BareName(trimmed);
      return null;
    }

    private static bool IsKeyLine(string line)
    {
      return line.IndexOf('=') > 0 && !line.TrimStart().StartsWith(";");
    }

    private static string GetKey(string line)
    {
      return line.Substring(0, line.IndexOf('='));
    }

    private static string GetValue(string line)
    {
      return line.Substring(line.IndexOf('=') + 1);
    }
  }
}
