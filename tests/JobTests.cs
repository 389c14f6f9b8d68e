/*
 * Drives the main window through the App helper, one fact or theory per user job. Each test builds
 * its own App, usually through Loaded or Reworked, and acts on it with menu clicks, drops, drags
 * and text boxes. It then checks labels, pixels of the view's bitmap, the gCode line array or
 * written files. Message boxes and file dialogs are answered in order by App.WhileModal, so each
 * answer list must hold exactly one answer per window the action opens. Loaded copies part.gcode
 * into the test's folder and loads it; Reworked marks an area through Prepare and presses rework,
 * leaving changed, unsaved code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PreProcGcode.Controls;
using PreProcGcode.Views;
using Xunit;

namespace PreProcGcode.Tests {
    /// <summary>One test a job of shared/jobs.md, through the main window.</summary>
    public class JobTests {
        /// <summary>
        /// Raw identifiers that the Start and Language tests expect never to see among the shown
        /// texts: each must have been replaced by its text in the current language.
        /// </summary>
        static readonly string[] Ids = { "B_QUIT", "B_REWORK", "B_SAVE", "C_VIEW_TRAVEL_SPEED", "G_ANALYZE", "G_AREA", "G_DISPLAY", "G_REWORK", "G_SPEED", "L_CODE_ROWS", "L_LAYER_COUNT", "L_REWORK_TO", "L_SLICER", "L_TRAVEL_SPEED", "M_ABOUT", "M_FILE", "M_HELP", "M_LANGUAGE", "M_LOAD_GCODE", "M_QUIT", "M_SAVE", "R_REWORK_ALL", "R_REWORK_CURRENT", "R_REWORK_FROM" };

        /// <summary>
        /// Collects the Text of a control and, depth first, of all its child controls. A
        /// MenuStrip's items are not in Controls, so they are read here, but only the top-level
        /// items and their direct drop-down items.
        /// </summary>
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
            // The default App language is en_xml, so English texts are expected here.
            using (var app = new App()) {
                var texts = Texts(app.Main).ToList();
                Assert.Empty(texts.Intersect(Ids));
                Assert.Contains("File", texts);
                Assert.Contains("Travel speed:", texts);
                Assert.Contains("Rework", texts);
                Assert.Contains("Speed", texts);
                var languages = app.Get<ToolStripMenuItem>("languageToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>();
                // The language menu lists its entries in this order; the Language test relies on
                // the same names.
                Assert.Equal(new[] { "Deutsch", "English" }, languages.Select(m => m.Text));
                Assert.Equal("PreProcGcode v1.1.34 Build 1", app.Main.Text);
                // A fresh window without loaded code must not report changes, or closing it would
                // ask to save.
                Assert.False(app.Main.CodeChanged);
            }
        }

        [Fact]
        public void Open_FromTheMenuShowsTheAnalysisAndDrawsLayerOne() {
            using (var app = new App()) {
                string file = app.Copy("part.gcode");
                var dialog = app.Get<OpenFileDialog>("openFileDialog");
                // Mono's dialog would otherwise start in the last folder it showed, which an
                // earlier test may have removed.
                dialog.InitialDirectory = app.Dir;
                // The menu click opens the open dialog; Choose types the full path into it and
                // presses Open from the message loop.
                App.WhileModal(() => app.Click("gCodeOpenToolStripMenuItem"), App.Choose(dialog, file));
                Assert.Equal("PreProcGcode : part.gcode", app.Main.Text);
                var analyze = app.Get<AnalyzeView>("analyzeView");
                // These values are read from the analysis view's labels after loading part.gcode,
                // in the order given by the name array.
                Assert.Equal(new[] { "S3d", "43", "3", "80 mm/s" },
                    new[] { "lbSlicerValue", "lbCodeRowsValue", "lbLayerCountValue", "lbTravelSpeedValue" }.Select(n => App.Get<Label>(analyze, n).Text));
                // Layer 1's outer perimeter at 20 mm/s is the top of the scale: red.
                Assert.True(App.Same(Color.Red, app.Pixel(100, 50)));
                Assert.True(App.Same(Color.Red, app.Pixel(100, 150)));
            }
        }

        /// <summary>Main with tests/data/part.gcode loaded from this test's folder.</summary>
        internal static App Loaded() {
            // Each App has its own temporary folder, so the copy can be loaded or written beside
            // without touching tests/data.
            var app = new App();
            app.Load(app.Copy("part.gcode"));
            return app;
        }

        /// <summary>Main with part.gcode loaded and its outer perimeter reworked to 10 mm/s everywhere.</summary>
        internal static App Reworked() {
            var app = Loaded();
            // The area from (40, 160) to (160, 40) mm covers the outer perimeter drawn at x and y
            // 50 and 150.
            Prepare(app, new PointF(40, 160), new PointF(160, 40));
            app.Click("btn_Rework");
            return app;
        }

        /// <summary>The view's control point that shows the bed point (x, y) in mm.</summary>
        internal static Point At(App app, float x, float y) {
            // Converts bed millimetres to a point on the control, which is not the bitmap pixel
            // that App.Pixel reads. The bitmap pixel is HomePoint plus x times zoom, with y
            // subtracted because y grows upwards on the bed. The left and top edges of the visible
            // part, viewCenterPoint minus half the control size, are then subtracted.
            GfxView view = app.Main.gfxView;
            Point center = App.Get<Point>(view, "viewCenterPoint");
            int zoom = view.DrawZoom;
            return new Point((int)(view.PrintBed.HomePoint.X + x * zoom - (center.X - view.Width / 2f)),
                             (int)(view.PrintBed.HomePoint.Y - y * zoom - (center.Y - view.Height / 2f)));
        }

        /// <summary>Marks an area, ticks a feature, chooses the layers and sets 10 mm/s.</summary>
        internal static void Prepare(App app, PointF start, PointF end, string feature = "cbOuter", string layers = "rbAll") {
            // A left drag marks the area; MarkArea_InBedMillimetres shows it comes back in the
            // same millimetres.
            app.Drag(MouseButtons.Left, At(app, start.X, start.Y), At(app, end.X, end.Y));
            App.Get<CheckBox>(app.Main.featureControl, feature).Checked = true;
            App.Get<RadioButton>(app.Main.layerReworkControl, layers).Checked = true;
            // Setting the text fires the speed box's change handling, and DoEvents in SetText lets
            // the controls react before rework.
            App.SetText(app.Main.speedControl, "tbSpeed", "10");
        }

        [Fact]
        public void Open_AFileDroppedOnTheView() {
            using (var app = new App()) {
                // Copy creates cura.gcode, but the dropped name ends in .txt and no file by that
                // name exists. DragEnter leaves Effect at None, so Drop never calls DragDrop and
                // nothing loads.
                Assert.Equal(DragDropEffects.None, app.Drop(app.Copy("cura.gcode").Replace(".gcode", ".txt")).Effect);
                Assert.Equal(DragDropEffects.Copy, app.Drop(app.Copy("part.gcode")).Effect);
                Assert.Equal("PreProcGcode : part.gcode", app.Main.Text);
                // The later drop loads part.gcode, and its three layers are counted.
                Assert.Equal(3, app.Main.gCodeInfo.LayerCounts);
            }
        }

        [Fact]
        public void Open_AFileCutOffBeforeItsLayerEnd() {
            using (var app = new App()) {
                string cut = Path.Combine(app.Dir, "cut.gcode");
                // Only the first 40 lines are kept, so the last layer has no end in the file. The
                // counts below show it is still taken as the third layer and can be reworked.
                File.WriteAllLines(cut, File.ReadAllLines(Path.Combine(App.Data, "part.gcode")).Take(40));
                app.Load(cut);
                Assert.Equal(3, app.Main.gCodeInfo.LayerCounts);
                App.SetText(app.Get<LayerControl>("layerControl"), "tbLayerNumber", "3");
                // Layer 3 is shown through the layer box before checking that its perimeter point
                // at (150, 100) is drawn in red.
                Assert.True(App.Same(Color.Red, app.Pixel(150, 100)));
                Prepare(app, new PointF(40, 160), new PointF(160, 40));
                app.Click("btn_Rework");
                // Index 38 is within the 40 kept lines and matches the same line in
                // Rework_SetsTheSpeedOfMovesInsideTheArea.
                Assert.Equal("G1 X150.000 Y50.000 E55.0000 F600 ;*PPC", app.Get<string[]>("gCode")[38]);
            }
        }

        /// <summary>
        /// Starts the built program as a separate mono process with the file as its argument. It
        /// then polls xdotool for a window whose name is exactly title; the ^ and $ anchor the
        /// pattern.
        /// </summary>
        static bool WindowAppears(string file, string title) {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PreProcGcode.exe");
            // The paths are put in double quotes so that a folder name with spaces stays one
            // argument.
            using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + file + "\"") { UseShellExecute = false })) {
                try {
                    // A search fails at once when a window goes away while it looks, so it is repeated.
                    for (int tries = 0; tries < 120; tries++, Thread.Sleep(500)) {
                        // Both output streams are redirected and read to the end before
                        // WaitForExit, so a full pipe cannot block the search process. Exit code 0
                        // means a matching window was found. With 120 tries and 500 ms sleeps
                        // after each failed try, the wait lasts about a minute.
                        using (Process search = Process.Start(new ProcessStartInfo("xdotool", "search --name \"^" + title + "$\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true })) {
                            search.StandardOutput.ReadToEnd();
                            search.StandardError.ReadToEnd();
                            search.WaitForExit();
                            if (search.ExitCode == 0) return true;
                        }
                    }
                    return false;
                } finally {
                    // The program is killed whether or not the window appeared, so no stray
                    // process outlives the test.
                    program.Kill();
                }
            }
        }

        [Fact]
        public void Open_AFileNamedOnTheCommandLine() {
            using (var app = new App()) {
                // The App here only supplies a folder; its window is not the one searched for.
                Assert.True(WindowAppears(app.Copy("part.gcode"), "PreProcGcode : part.gcode"));
                // A missing file must still start the program, with the plain title of an empty
                // window.
                Assert.True(WindowAppears(Path.Combine(app.Dir, "missing.gcode"), "PreProcGcode v1.1.34 Build 1"));
            }
        }

        [Theory]
        [InlineData("missing.gcode", "W_ERROR_TO_LOAD", "Q_FILE_NOT_FOUND")]
        [InlineData("", "W_ERROR_TO_LOAD", "Q_NOT_PERMISSION_TO_FILE")]
        [InlineData("cura.gcode", "W_GCODE_ANALYZE", "Q_SLICER_NOT_SUPPORTED")]
        [InlineData("old.gcode", "W_GCODE_ANALYZE", "Q_SLICER_NOT_SUPPORTED")]
        public void Open_RefusesWhatItCannotLoad(string name, string caption, string message) {
            using (var app = new App()) {
                // A copy of part.gcode with one string replaced, which the theory expects to be
                // refused as an unsupported slicer.
                File.WriteAllText(Path.Combine(app.Dir, "old.gcode"), File.ReadAllText(Path.Combine(App.Data, "part.gcode")).Replace("4.1.2", "3.1.1"));
                // Only the cura case needs a real file from tests/data. missing.gcode never
                // exists, and the empty name makes Path.Combine return the folder itself, which is
                // expected to give the permission message.
                if (name == "cura.gcode") app.Copy(name);
                var seen = new List<string>();
                // Exactly one message box must open; Reply records its caption and then its text.
                App.WhileModal(() => app.Load(Path.Combine(app.Dir, name)), App.Reply(DialogResult.OK, seen));
                Assert.Equal(new[] { Language.Trans.T(caption), Language.Trans.T(message) }, seen);
                // After a refused load the layer slider stays disabled, since there are no layers
                // to browse.
                Assert.False(App.Get<TrackBar>(app.Get<LayerControl>("layerControl"), "trackBarLayer").Enabled);
            }
        }

        [Fact]
        public void BrowseLayers_NumberBoxAndButtons() {
            using (var app = Loaded()) {
                var layers = app.Get<LayerControl>("layerControl");
                var box = App.Get<TextBox>(layers, "tbLayerNumber");
                // The box must be seen, inside the control, whatever the font scaling.
                Assert.True(layers.ClientRectangle.Contains(layers.RectangleToClient(box.Parent.RectangleToScreen(box.Bounds))));
                App.SetText(layers, "tbLayerNumber", "5");
                // Five is beyond the three layers, so the number is clamped to 3 and the box is
                // rewritten to match.
                Assert.Equal(3, layers.LayerNumber);
                Assert.Equal("3", box.Text);
                // Layer 3 stops before the perimeter's top edge.
                Assert.True(App.Same(app.Background, app.Pixel(100, 150)));
                // The down button steps one layer back, where the perimeter's top edge at y 150 is
                // drawn again.
                App.Get<Button>(layers, "btnDown").PerformClick();
                Assert.Equal(2, layers.LayerNumber);
                Assert.True(App.Same(Color.Red, app.Pixel(100, 150)));
            }
        }

        [Fact]
        public void Zoom_BoxAndMouseWheel() {
            using (var app = Loaded()) {
                var zoom = app.Get<ZoomControl>("zoomControl");
                App.SetText(zoom, "tbZoom", "3");
                // The box value maps onto the view's zoom as 3 to 12 here and 2 to 8 below; the
                // red pixel shows the drawing is rebuilt at the new scale.
                Assert.Equal(12, app.Main.gfxView.DrawZoom);
                Assert.True(App.Same(Color.Red, app.Pixel(100, 50)));
                // A wheel delta of -120 is one notch downwards, which lowers the zoom one step and
                // updates the box too.
                App.Call(app.Main.gfxView, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
                Assert.Equal(8, app.Main.gfxView.DrawZoom);
                Assert.Equal("2", App.Get<TextBox>(zoom, "tbZoom").Text);
                Assert.True(App.Same(Color.Red, app.Pixel(100, 50)));
            }
        }

        [Fact]
        public void Pan_RightDragMovesTheView() {
            using (var app = Loaded()) {
                Point before = App.Get<Point>(app.Main.gfxView, "viewCenterPoint");
                app.Drag(MouseButtons.Right, new Point(200, 200), new Point(150, 170));
                // The centre moves against the mouse: dragging 50 left and 30 up moves it 50 right
                // and 30 down.
                Assert.Equal(new Point(before.X + 50, before.Y + 30), App.Get<Point>(app.Main.gfxView, "viewCenterPoint"));
                // The view stays inside the 8000 x 8000 drawing.
                app.Drag(MouseButtons.Right, new Point(0, 0), new Point(-9000, -9000));
                // A drag of 9000 pixels up and left would push the centre past the drawing, so it
                // is clamped to 8000 minus half the control's width and height.
                Assert.Equal(new Point(8000 - app.Main.gfxView.Width / 2, 8000 - app.Main.gfxView.Height / 2), App.Get<Point>(app.Main.gfxView, "viewCenterPoint"));
            }
        }

        [Fact]
        public void FeedColourScale_EndsSetThroughTheDialog() {
            using (var app = Loaded()) {
                var scale = app.Get<FeedColorControl>("feedColorControl");
                var dialog = App.Get<RangeSetDialog>(scale, "setDialog");
                // GetFeedColor is compared with the colour label showing 20 at its BackColor; the
                // lambda skips null entries, which the array may hold.
                var labels = App.Get<IntLabel[]>(scale, "colorLabels");
                // Confirms a range dialog with its own set button rather than by setting
                // DialogResult.
                Action<Form> set = f => App.Get<Button>(dialog, "buttonSetRange").PerformClick();
                int minus = 0;
                // The bottom end: plus twice, then minus until it stops at min + 15.
                App.WhileModal(() => App.Get<Button>(scale, "btSetRangeMax").PerformClick(), f => {
                    dialog.btPlus.PerformClick();
                    dialog.btPlus.PerformClick();
                    Assert.Equal(22, labels[16].Num);
                    Assert.True(App.Same(scale.GetFeedColor(1200), labels.Single(l => l != null && l.Num == 20).BackColor));
                    set(f);
                });
                // The redraw after the dialog shows 20 mm/s in its new, no longer topmost colour.
                Assert.True(App.Same(scale.GetFeedColor(1200), app.Pixel(100, 50)));
                // The red check proves the pixel's colour really changed, not just that both calls
                // agree.
                Assert.False(App.Same(Color.Red, app.Pixel(100, 50)));
                // The top end: minus until it stops at 1.
                App.WhileModal(() => App.Get<Button>(scale, "btSetRangeMin").PerformClick(), f => {
                    // The minus counter is capped at 20 so the loop ends even if the button never
                    // disables.
                    for (; dialog.btMinus.Enabled && minus < 20; minus++) dialog.btMinus.PerformClick();
                    set(f);
                });
                // Four presses take the top end down to 1, where minus is disabled.
                Assert.Equal(4, minus);
                Assert.Equal(1, labels[1].Num);
                // Changing the other end leaves this one at 22.
                Assert.Equal(22, labels[16].Num);
                // With the top end now at 1, the bottom end stops at 1 + 15 = 16: from 22 that
                // takes six minus presses.
                App.WhileModal(() => App.Get<Button>(scale, "btSetRangeMax").PerformClick(), f => {
                    for (minus = 0; dialog.btMinus.Enabled && minus < 20; minus++) dialog.btMinus.PerformClick();
                    set(f);
                });
                Assert.Equal(6, minus);
                Assert.Equal(16, labels[16].Num);
            }
        }

        [Fact]
        public void TravelMoves_ShownOrHidden() {
            using (var app = Loaded()) {
                // Layer 1 starts with a travel move from the origin to (50, 50).
                Assert.True(App.Same(Color.White, app.Pixel(25, 25)));
                App.Get<CheckBox>(app.Main.displayControl, "cbViewTravelSpeed").Checked = false;
                Assert.True(App.Same(app.Background, app.Pixel(25, 25)));
            }
        }

        [Fact]
        public void MarkArea_InBedMillimetres() {
            using (var app = Loaded()) {
                app.Drag(MouseButtons.Left, At(app, 40, 160), At(app, 160, 40));
                // The marked area comes back as start x, start y, end x, end y in bed millimetres,
                // matching the points passed to At.
                Assert.Equal(new[] { 40f, 160f, 160f, 40f }, app.Main.markedAreaView.GetMarkedArea());
                Assert.Equal(new[] { "x40", "y160", "x160", "y40" },
                    new[] { "lbStartX", "lbStartY", "lbEndX", "lbEndY" }.Select(n => App.Get<Label>(app.Main.markedAreaView, n).Text));
                // Rework waits for a feature as well.
                Assert.False(app.Get<Button>("btn_Rework").Enabled);
                App.Get<CheckBox>(app.Main.featureControl, "cbInfill").Checked = true;
                // Ticking infill alone is enough once an area is marked; Prepare ticks the outer
                // perimeter instead.
                Assert.True(app.Get<Button>("btn_Rework").Enabled);
            }
        }

        [Fact]
        public void Rework_SetsTheSpeedOfMovesInsideTheArea() {
            using (var app = Reworked()) {
                string[] code = app.Get<string[]>("gCode");
                Assert.Equal("G1 X150.000 Y50.000 E5.0000 F600 ;*PPC", code[16]);
                Assert.Equal("G1 X150.000 Y50.000 E30.0000 F600 ;*PPC", code[27]);
                Assert.Equal("G1 X150.000 Y50.000 E55.0000 F600 ;*PPC", code[38]);
                Assert.Equal("G1 X140.000 Y140.000 E25.0000 F900", code[22]);
                Assert.True(app.Main.CodeChanged);
                // The redraw uses the new feed: the perimeter pixel now shows the scale colour for
                // 600.
                Assert.True(App.Same(app.Get<FeedColorControl>("feedColorControl").GetFeedColor(600), app.Pixel(100, 50)));
            }
        }

        [Fact]
        public void Save_OffersNamePpcBesideTheSource() {
            using (var app = Reworked()) {
                var dialog = app.Get<SaveFileDialog>("saveFileDialog");
                var seen = new List<string>();
                // A file held open elsewhere is not written, and the changes stay unsaved.
                using (new FileStream(Path.Combine(app.Dir, "part_ppc.gcode"), FileMode.Create, FileAccess.Write, FileShare.None)) {
                    // The answers follow the windows: the save dialog accepts its offered name,
                    // then two message boxes follow. seen[2] is the second box's caption, since
                    // each Reply adds caption then text.
                    App.WhileModal(() => app.Click("btn_Save"), App.Choose(dialog), App.Reply(DialogResult.OK, seen), App.Reply(DialogResult.OK, seen));
                }
                Assert.Equal(Language.Trans.T("W_GCODE_SAVE_DIALOG"), seen[2]);
                Assert.True(app.Main.CodeChanged);
                App.WhileModal(() => app.Click("btn_Save"), f => {
                    // The dialog is checked while it is open: it offers the source name with _ppc
                    // added, in the source's folder.
                    Assert.Equal("part_ppc.gcode", dialog.FileName);
                    Assert.Equal(app.Dir, dialog.InitialDirectory);
                    App.Choose(dialog)(f);
                }, App.Reply(DialogResult.OK, seen));
                // The written file must hold exactly the reworked lines in memory, and saving
                // clears the changed flag.
                Assert.Equal(app.Get<string[]>("gCode"), File.ReadAllLines(Path.Combine(app.Dir, "part_ppc.gcode")));
                Assert.False(app.Main.CodeChanged);
            }
        }

        [Fact]
        public void UnsavedChanges_SavedBeforeAnotherFileLoads() {
            using (var app = Reworked()) {
                string other = Path.Combine(app.Dir, "other.gcode");
                // other.gcode is copied from the test folder's part.gcode, which still holds the
                // unchanged code.
                File.Copy(Path.Combine(app.Dir, "part.gcode"), other);
                var seen = new List<string>();
                // The drop first asks whether to save; Yes opens the save dialog, which accepts
                // its default name before other.gcode loads.
                App.WhileModal(() => app.Drop(other), App.Reply(DialogResult.Yes, seen), App.Choose(app.Get<SaveFileDialog>("saveFileDialog")));
                Assert.Equal(Language.Trans.T("W_CODE_WOULD_CHANGED"), seen[0]);
                // The text is the unsaved-changes message and the load question, joined by a blank
                // line.
                Assert.Equal(Language.Trans.T("Q_CHANGES_NOT_SAVED") + "\n\n" + Language.Trans.T("Q_SAVE_BEFORE_LOAD"), seen[1]);
                Assert.Contains(";*PPC", File.ReadAllText(Path.Combine(app.Dir, "part_ppc.gcode")));
                Assert.Equal("PreProcGcode : other.gcode", app.Main.Text);
                Assert.False(app.Main.CodeChanged);
            }
        }

        [Fact]
        public void Quit_AsksAboutUnsavedChangesAndCloses() {
            using (var app = Reworked()) {
                var seen = new List<string>();
                // No quits without saving, so no _ppc file is written and the window is disposed;
                // App.Dispose then skips closing it again.
                App.WhileModal(() => app.Click("btn_Quit"), App.Reply(DialogResult.No, seen));
                Assert.Equal(Language.Trans.T("Q_CHANGES_NOT_SAVED") + "\n\n" + Language.Trans.T("Q_SAVE_BEFORE_QUIT"), seen[1]);
                Assert.True(app.Main.IsDisposed);
                Assert.False(File.Exists(Path.Combine(app.Dir, "part_ppc.gcode")));
            }
        }

        [Fact]
        public void Language_SwitchesEveryTextAndIsRemembered() {
            using (var app = new App()) {
                var items = app.Get<ToolStripMenuItem>("languageToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().ToList();
                // Clicking the language entry retranslates the open window at once, with no
                // restart.
                items.Single(m => m.Text == "Deutsch").PerformClick();
                var texts = Texts(app.Main).ToList();
                Assert.Contains("Datei", texts);
                Assert.Contains("Leerfahrt:", texts);
                Assert.Contains("Geschwindigkeit", texts);
                Assert.Contains("bis", texts);
                Assert.Empty(texts.Intersect(Ids));
                // Only the chosen language stays ticked, in the menu's order.
                Assert.Equal(new[] { true, false }, items.Select(m => m.Checked));
                // Quitting stores the settings; Reload reads them back from storage, so the check
                // proves de_xml was saved, not just held in memory.
                app.Click("btn_Quit");
                Properties.Settings.Default.Reload();
                Assert.Equal("de_xml", Properties.Settings.Default.LastLanguage);
            }
        }

        [Fact]
        public void About_ShowsProductVersionChangelogAndLicence() {
            using (var app = new App()) {
                string description = null, licence = null;
                var fields = new List<string>();
                App.WhileModal(() => app.Click("aboutToolStripMenuItem"), f => {
                    fields.AddRange(new[] { "lb_ProductName", "lb_Version", "lb_Build", "lb_Copyright", "lb_Rights" }.Select(n => App.Get<Control>(f, n).Text));
                    description = App.Get<TextBox>(f, "tb_Description").Text;
                    licence = App.Get<TextBox>(f, "tb_License").Text;
                    Label mail = App.Get<Label>(f, "lb_EMail");
                    // The mail label's click handler is called directly; the clipboard must then
                    // hold the label's text.
                    App.Call(f, "Label_EMail_MouseClick", mail, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                    Assert.Equal(mail.Text, Clipboard.GetText());
                    // Setting DialogResult closes the modal About box so WhileModal can return.
                    f.DialogResult = DialogResult.OK;
                });
                Assert.Equal(new[] { "PreProcGcode", "Version 1.1.34", "Build 1", "Copyright © Jan Beispiel", "All rights reserved." }, fields);
                Assert.Contains("Simplify3D version 4.0.0 or higher", description);
                Assert.Contains("Changelog", description);
                Assert.Contains("Freeware", licence);

                // After switching to German, About is opened again; its description must now be
                // German.
                app.Get<ToolStripMenuItem>("languageToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().Single(m => m.Text == "Deutsch").PerformClick();
                App.WhileModal(() => app.Click("aboutToolStripMenuItem"), f => {
                    description = App.Get<TextBox>(f, "tb_Description").Text;
                    f.DialogResult = DialogResult.OK;
                });
                Assert.Contains("Änderungen", description);
            }
        }
    }
}
