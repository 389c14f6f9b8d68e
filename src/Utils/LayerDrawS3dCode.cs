/*
 * Clears the view and draws one layer's G1 moves. X, Y and F are modal here: a value missing on a
 * line keeps the one read before it. Each move is colored by its feed, or drawn as travel when its
 * feed reaches TravelSpeed.
 */
using PreProcGcode.Views;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PreProcGcode.Utils
{
  /// <summary>
  /// Redraws one layer from its start row up to the next layer marker, "layer end" or the end of
  /// the file.
  /// </summary>
  internal class LayerDrawS3dCode
  {
    public LayerDrawS3dCode(ref string[] gCode, int layerNumber)
    {
      ref CodeInfo gCodeInfo = ref Main.main.gCodeInfo;
      GfxView gfxView = Main.main.gfxView;
      string line = ";";
      string[] data;
      float X = 0;
      float Y = 0;
      int feed = 0;

      gfxView.Clear();
      gfxView.DrawDecoration();
      if (layerNumber == 1)
      {
        // Only the first layer starts from the bed origin; later layers continue from wherever the
        // previous draw left the last point.
        gfxView.SetMemPointNull();
      }
      // Layer n starts at LayerCodeOnRow[n], as filled by AnalyzeS3dCode.
      for (int codeLine = gCodeInfo.LayerCodeOnRow[layerNumber]; codeLine < gCode.Length && !gCode[codeLine].ToLower().Contains(("layer " + (layerNumber + 1))); codeLine++)
      {
        line = gCode[codeLine];
        if (gCode[codeLine].ToLower().Contains("layer end"))
        {
          break;
        }
        if (gCode[codeLine].StartsWith( "G1" ))
        {
          data = gCode[codeLine].Split( new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries );
          for (int d = 0; d < data.Length; d++)
          {
            switch (data[d].Substring( 0, 1 ))
            {
              case "X":
                X = float.Parse( data[d].Remove( 0, 1 ), CultureInfo.InvariantCulture );
                break;

              case "Y":
                Y = float.Parse( data[d].Remove( 0, 1 ), CultureInfo.InvariantCulture );
                break;

              case "F":
                feed = int.Parse( data[d].Remove( 0, 1 ), CultureInfo.InvariantCulture );
                break;
            }
          }
          // A G1 without X or Y, such as a pure Z or F move, only updates the kept feed and draws
          // nothing.
          if (Regex.IsMatch(line, @"[XY]"))
          {
            // E.g. with TravelSpeed 4800, "G1 X10 Y20 F1800" is drawn in the color for 1800, while
            // F4800 or more counts as travel.
            if (feed < gCodeInfo.TravelSpeed)
            {
              gfxView.DrawingPath( new PointF( X, Y ), feed );
            }
            else
            {
              gfxView.DrawingPath( new PointF( X, Y ) );
            }
          }
        }
      } // Layer end

      gfxView.Refresh();
    }
  }
}
