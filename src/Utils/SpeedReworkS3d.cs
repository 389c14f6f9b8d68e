/*
 * Rewrites feed speeds in the shared G-code array. Starting at CodeStartRow, it tracks the current
 * layer and feature from marker comments. Within the chosen layer range, it replaces or adds an F
 * value on each selected-feature G1 move whose X and Y fall inside the marked area. Each added
 * value carries a ";*PPC" tag. The first qualifying move outside the area gets the remembered
 * earlier feed appended, so printing returns to the file's own speed. Area, layer range, rework
 * speed and feature flags are all read from the Main controls when the constructor runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PreProcGcode.Utils
{
  internal class SpeedReworkS3d
  {
    /// <summary>
    /// Lower-cased, the names must match the mod strings set from marker lines, since
    /// GetFeatureSets turns the chosen flags into those names.
    /// </summary>
    [Flags]
    private enum Feature
    {
      Support = 0b00001,
      Outer = 0b00010,
      Inner = 0b00100,
      Solid = 0b01000,
      Infill = 0b10000
    }

    public SpeedReworkS3d(ref string[] gCode)
    {
      ref CodeInfo gCodeInfo = ref Main.main.gCodeInfo;
      float[] markedArea = Main.main.markedAreaView.GetMarkedArea();
      int fromLayer = Main.main.layerReworkControl.GetFromLayer();
      int toLayer = Main.main.layerReworkControl.GetToLayer();
      int reworkSpeed = Main.main.speedControl.GetReworkSpeed();
      var featureSet = GetFeatureSets();

      // True while the rework speed is the active modal feed. Later in-area moves then need no F
      // of their own, and the next move outside must restore one.
      bool addF = false;
      string[] data;
      string mod = "";
      float X = 0;
      float Y = 0;
      int feed = 0;
      // Last nonzero feed from a qualifying move, read before any replacement, so it holds the
      // file's own speed.
      int memfeed = 0;
      int layer = 0;

      int codeLineIndex = gCodeInfo.CodeStartRow;
      while (codeLineIndex < gCode.Length && !gCode[codeLineIndex].ToLower().Contains("layer end"))
      {
        data = gCode[codeLineIndex].Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);

        //Feature
        string lcLine = gCode[codeLineIndex].ToLower();
        // Cases are tried in order, so a layer line never sets a feature.
        switch (lcLine)
        {
          case var s when lcLine.Contains(" layer "):
            foreach (string item in data)
            {
              if (item.Contains(","))
              {
                // The token ending in a comma holds the number: a marker such as "; layer 12, Z =
                // 2.4" yields 12.
                layer = int.Parse(item.Trim(new char[] { ',' }));
              }
            }
            break;

          case var s when lcLine.Contains(" support"):
            mod = "support";
            break;

          case var s when lcLine.Contains(" outer"):
            mod = "outer";
            break;

          case var s when lcLine.Contains(" inner"):
            mod = "inner";
            break;

          case var s when lcLine.Contains(" solid"):
            mod = "solid";
            break;

          case var s when lcLine.Contains(" infill"):
            mod = "infill";
            break;
        }
        //end Feature

        if (layer < fromLayer)                              //search until starting layer
        {
          codeLineIndex++;
        }
        else if (layer > toLayer)                           //Layer complete
        {
          // Once past toLayer, the whole scan ends.
          return;
        }
        else				                                      //processing
        {
          if (!featureSet.Contains(mod))
          {
            codeLineIndex++;
            continue;
          }

          if (data.Length > 0 && data[0].StartsWith("G1"))                   //processing process block
          {
            foreach (string item in data)
            {
              switch (item.Substring(0, 1))
              {
                case "X":
                  X = float.Parse(item.Remove(0, 1), CultureInfo.InvariantCulture);
                  break;

                case "Y":
                  Y = float.Parse(item.Remove(0, 1), CultureInfo.InvariantCulture);
                  break;

                case "F":
                  feed = int.Parse(item.Remove(0, 1), CultureInfo.InvariantCulture);
                  break;
              }
            }

            // X, Y and feed are reset after each line, so only moves carrying positive X and Y
            // qualify; a line without F has feed 0, which counts as below travel speed.
            if (feed < gCodeInfo.TravelSpeed && X > 0 && Y > 0)                 //no travel move
            {
              if (feed > 0)
              {
                memfeed = feed;
              }
              
              //process block in region
              if (X >= markedArea[0] && X <= markedArea[2] && Y >= markedArea[3] && Y <= markedArea[1])
              {
                Main.main.CodeChanged = true;
                for (int p = 1; p < data.Length; p++)                          //modify feed Speed
                {
                switch (data[p].Substring(0, 1))
                {
                  case ";":
                    // A tag left by an earlier run is cleared and the F token rewritten, so
                    // running the rework again replaces tags instead of stacking them.
                    if (data[p] == ";*PPC")
                    {
                      data[p] = "";
                    }
                    break;

                  case "F":
                    data[p] = "F" + reworkSpeed + " ;*PPC";
                    addF = true;
                    break;
                }
                }
                if (!addF)
                {
                  // E.g. with rework speed 600, "G1 X10 Y10 E1.2" becomes "G1 X10 Y10 E1.2 F600
                  // ;*PPC".
                  Array.Resize(ref data, data.Length + 1);
                  data[data.Length - 1] = "F" + reworkSpeed + " ;*PPC";
                  addF = true;
                }
                gCode[codeLineIndex] = String.Join(" ", data);
              }
              else if (feed == 0 & addF)
              {
                // Only a move without its own F needs the earlier speed put back.
                gCode[codeLineIndex] += " F" + memfeed + " ;*PPC";
                addF = false;
              }
            }
          } //end start process
          X = 0;
          Y = 0;
          feed = 0;
          codeLineIndex++;
        }
      }
    }

    /// <summary>
    /// E.g. FeatureFlag 0b00110 gives ["outer", "inner"]; GetValues lists the members in value
    /// order.
    /// </summary>
    private List<string> GetFeatureSets()
    {
      var strFeatures = new List<string>();
      int featureSet = Main.main.featureControl.FeatureFlag;
      foreach (Feature flag in Enum.GetValues(typeof(Feature)))
      {
        if ((featureSet & (int)flag) != 0)
        {
          strFeatures.Add(flag.ToString().ToLower());
        }
      }
      return strFeatures;
    }
  }
}
