using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PreProcGcode.Controls;
using PreProcGcode.Views;
using Xunit;

namespace PreProcGcode.Tests {
    /// <summary>One test a job of shared/jobs.md, through the main window.</summary>
    public class JobTests {
        static readonly string[] Ids = { "B_QUIT", "B_REWORK", "B_SAVE", "C_VIEW_TRAVEL_SPEED", "G_ANALYZE", "G_AREA", "G_DISPLAY", "G_REWORK", "G_SPEED", "L_CODE_ROWS", "L_LAYER_COUNT", "L_REWORK_TO", "L_SLICER", "L_TRAVEL_SPEED", "M_ABOUT", "M_FILE", "M_HELP", "M_LANGUAGE", "M_LOAD_GCODE", "M_QUIT", "M_SAVE", "R_REWORK_ALL", "R_REWORK_CURRENT", "R_REWORK_FROM" };

        static IEnumerable<string> Texts(Control c) {
            yield return c.Text;
            foreach (Control child in c.Controls) {
                foreach (string t in Texts(child)) yield return t;
            }
            if (c is MenuStrip) {
                foreach (ToolStripMenuItem item in ((MenuStrip)c).Items) {
                    yield return item.Text;
                    foreach (ToolStripItem sub in item.DropDownItems) yield return sub.Text;
                }
            }
        }

        [Fact]
        public void Start_ShowsEveryGroupWithTranslatedTexts() {
            using (var app = new App()) {
                var texts = Texts(app.Main).ToList();
                Assert.Empty(texts.Intersect(Ids));
                Assert.Contains("File", texts);
                Assert.Contains("Travel speed:", texts);
                Assert.Contains("Rework", texts);
                Assert.Contains("Speed", texts);
                var languages = app.Get<ToolStripMenuItem>("languageToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>();
                Assert.Equal(new[] { "Deutsch", "English" }, languages.Select(m => m.Text));
                Assert.Equal("PreProcGcode v1.1.34 Build 1", app.Main.Text);
                Assert.False(app.Main.CodeChanged);
            }
        }

        [Fact]
        public void Open_FromTheMenuShowsTheAnalysisAndDrawsLayerOne() {
            using (var app = new App()) {
                string file = app.Copy("part.gcode");
                App.WhileModal(() => app.Click("gCodeOpenToolStripMenuItem"), App.Choose(app.Get<OpenFileDialog>("openFileDialog"), file));
                Assert.Equal("PreProcGcode : part.gcode", app.Main.Text);
                var analyze = app.Get<AnalyzeView>("analyzeView");
                Assert.Equal(new[] { "S3d", "43", "3", "80 mm/s" },
                    new[] { "lbSlicerValue", "lbCodeRowsValue", "lbLayerCountValue", "lbTravelSpeedValue" }.Select(n => App.Get<Label>(analyze, n).Text));
                // Layer 1's outer perimeter at 20 mm/s is the top of the scale: red.
                Assert.True(App.Same(Color.Red, app.Pixel(100, 50)));
                Assert.True(App.Same(Color.Red, app.Pixel(100, 150)));
            }
        }
    }
}
