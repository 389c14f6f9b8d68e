/*
 * Scans S3d-style G-code once and fills the shared CodeInfo. The leading run of ';' comment lines
 * is read as comma-separated name/value settings for bed size, origin offset and travel speed.
 * Then every line holding " layer ", up to the first " layer end", has its row recorded. The
 * results go straight into Main.main.gCodeInfo, so the drawing and rework classes can only read
 * them after this constructor has run.
 */
using System;
using System.Globalization;
using System.Linq;
using PreProcGcode.Utils;

namespace PreProcGcode.Utils
{
  public class AnalyzeS3dCode
  {
    public AnalyzeS3dCode(ref string[] gCode)
    {
      // CodeInfo is a struct, so this ref local writes into the shared field itself; a plain local
      // copy would lose every change.
      ref CodeInfo codeInfo = ref Main.main.gCodeInfo;
      codeInfo.LayerCodeOnRow = new System.Collections.Generic.List<int>() {
        1
      };
      codeInfo.BedSizes = new float[4];
      string line = ";";

      var codeLine = 0;
      codeInfo.CodeRows = gCode.Length;
      while (line.StartsWith( ";" ))        //Lines with m.info Comments
      {
        line = gCode[codeLine];
        // E.g. "; rapidXYspeed,4800" trims to "rapidXYspeed,4800" and splits into name and value;
        // a comment without a comma gives one part and is skipped.
        var data = line.Trim( ';', ' ' ).Split( ',' );
        if (data.Length > 1)
        {
          switch (data.First())
          {
            case "strokeXoverride":
              codeInfo.BedSizes[ 0 ] = float.Parse( data[1], CultureInfo.InvariantCulture );
              break;

            case "strokeYoverride":
              codeInfo.BedSizes[ 1 ] = float.Parse( data[1], CultureInfo.InvariantCulture );
              break;

            case "originOffsetXoverride":
              codeInfo.BedSizes[ 2 ] = float.Parse( data[1], CultureInfo.InvariantCulture );
              break;

            case "originOffsetYoverride":
              codeInfo.BedSizes[ 3 ] = float.Parse( data[1], CultureInfo.InvariantCulture );
              break;

            case "rapidXYspeed":
              codeInfo.TravelSpeed = int.Parse( data[1] );
              break;
          }
        }
        codeLine++;
      }
      // The loop ends one row past the first non-comment line, so minus one points at that line.
      codeInfo.CodeStartRow = codeLine - 1;
      //search the start rows of all layers
      while (codeLine < gCode.Length && !(gCode[codeLine].ToLower().Contains(" layer end")))
      {
        if (gCode[codeLine].ToLower().Contains(" layer "))
        {
          codeInfo.LayerCodeOnRow.Add( codeLine );
          // Slot 0 keeps the layer count and slot n the row of layer n: after markers at rows 10
          // and 50 the list is {2, 10, 50}. With no marker, slot 0 keeps its initial 1.
          codeInfo.LayerCodeOnRow[0] = codeInfo.LayerCodeOnRow.Count - 1;
        }
        codeLine++;
      }
    }
  }

  public struct CodeInfo
  {
    public static readonly CodeInfo Empty = new CodeInfo();

    public bool IsEmpty { get { return (CodeRows == 0); } }

    public int CodeRows { get; set; }

    public int CodeStartRow { get; set; }

    public System.Collections.Generic.List<int> LayerCodeOnRow { get; set; }

    /// <summary>
    /// Needs LayerCodeOnRow to be set, which a default instance such as Empty does not have.
    /// </summary>
    public int LayerCounts { get { return LayerCodeOnRow[0]; } }

    public int TravelSpeed { get; set; }

    public float[] BedSizes { get; set; }

    public string[] Slicer { get; set; }
  }
}
