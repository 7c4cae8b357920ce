/*
 * Static helpers shared by the pages. The two install checks read the saved game folder from
 * Settings and test for its Content or ContentExpansion subfolder. The other members play a sound
 * stream, kill processes by name, delete the .bmp screenshots of one folder, and convert between a
 * Color and the game's "[c=RRGGBB]" colour tag, including turning tagged game text into HTML.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net;
using System.Text.RegularExpressions;
using SWAT4_Assistant.Properties;

namespace SWAT4_Assistant
{
  /// <summary>
  /// Helpers shared by the pages.
  /// </summary>
  static class Misc
  {
    public const string _DirNotSet = "SWAT 4 directory not set, choose it with \"Game Folder...\"";

    public static void PlaySound(Stream sound)
    {
      new SoundPlayer(sound).Play();
    }

    public static bool GameInstalled
    {
      // An empty SwatDir counts as not installed before any disk check; the path is joined with a
      // backslash.
      get { return Settings.Default.SwatDir.Length > 0 && Directory.Exists(Settings.Default.SwatDir + "\\Content"); }
    }

    public static bool ExpansionPackInstalled
    {
      get { return Settings.Default.SwatDir.Length > 0 && Directory.Exists(Settings.Default.SwatDir + "\\ContentExpansion"); }
    }

    public static void KillProcessesByName(string name)
    {
      // Every running process with that name is killed; when none match, nothing happens.
      foreach (Process p in Process.GetProcessesByName(name))
        p.Kill();
    }

    public static void DeleteAllScreenShots(string dir)
    {
      // Only .bmp files directly in the folder are deleted, not those in subfolders.
      foreach (string file in Directory.GetFiles(dir, "*.bmp"))
        File.Delete(file);
    }

    /// <summary>
    /// The game's colour tag, for example "[c=FF8000]".
    /// </summary>
    public static string ColorToSwatTag(Color color)
    {
      // "X2" pads each channel to two upper-case hex digits and alpha is dropped, so
      // Color.FromArgb(255, 128, 0) gives "[c=FF8000]".
      return "[c=" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2") + "]";
    }

    /// <summary>
    /// Each colour tag colours the text after it, until the next colour tag.
    /// </summary>
    public static string SWATColoredTextToHtmlColoredText(string text)
    {
      const RegexOptions opts = RegexOptions.IgnoreCase;
      // Encoding runs first so that angle brackets in the game text can't become markup; brackets,
      // '=' and hex digits pass through unchanged, so the tags still match afterwards.
      string html = WebUtility.HtmlEncode(text);
      // Tags are counted before they are replaced so that one closing tag can be appended per
      // opened font. For "[c=FF0000]a[c=00FF00]b" two fonts open and "</font></font>" is added at
      // the end.
      int colors = Regex.Matches(html, @"\[c=[0-9a-f]{6}\]", opts).Count;

      html = Regex.Replace(html, @"\[c=(?<Color>[0-9a-f]{6})\]", "<font color=\"#${Color}\">", opts);
      // "[b]", "[/b]", "[u]" and "[/u]" become the matching HTML tags, keeping the case they were
      // typed in.
      html = Regex.Replace(html, @"\[(?<Tag>/?[bu])\]", "<${Tag}>", opts);

      for (int i = 0; i < colors; i++)
        html += "</font>";

      return html;
    }
  }
}
