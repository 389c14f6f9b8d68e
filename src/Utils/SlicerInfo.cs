/*
 * Guesses the slicer from the first ten G-code lines and keeps the version text found on the
 * naming line.
 */
using System;
using System.Text.RegularExpressions;

namespace PreProcGcode.Utils
{
  internal class SlicerInfo
  {
    /// <summary>
    /// Members mirror the int constants below, so Name can cast Engine back to get its text.
    /// </summary>
    [Flags]
    private enum Slicer
    {
      Misc = 0b0000,
      S3d = 0b0010,
      Cura = 0b0100,
      Slic3r = 0b1000
    }

    private int engine;
    private string version;

    public const int Misc = 0b0000;
    public const int S3d = 0b0010;
    public const int Cura = 0b0100;
    public const int Slic3r = 0b1000;

    public SlicerInfo()
    {
    }

    public void CheckSlicer(ref string[] gCode)
    {
      engine = Misc;
      version = "";

      string mfLine = "";
      // The first line naming any slicer wins; within one line, Simplify is tested before Cura and
      // Slic3r.
      for (int i = 0; i < 10 && i < gCode.Length; i++)                          //search 10 line
      {
        mfLine = gCode[i];
        if (mfLine.Contains("Simplify"))
        {
          engine = S3d;
          break;
        }

        if (mfLine.Contains("Cura"))
        {
          engine = Cura;
          break;
        }

        if (mfLine.Contains("Slic3r"))
        {
          engine = Slic3r;
          break;
        }
      }
      // The version is taken from the line that named the slicer, e.g. "4.2.1"; with none found it
      // stays empty.
      if (engine != Misc)
      {
        var m = Regex.Match(mfLine, @"[0-9]+[.][0-9]+[.\w]*");
        version = m.Value;
      }
    }

    public int Engine { get { return engine; } }
    /// <summary>
    /// With no slicer found this gives "Misc", and Version stays empty.
    /// </summary>
    public string Name { get { return ((Slicer)engine).ToString(); } }
    public string Version { get { return version; } }
    public string[] SlicerVersion { get { return new string[] { ((Slicer)engine).ToString(), version }; } }
  }
}
