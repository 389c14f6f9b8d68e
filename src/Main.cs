/*
 * Loads a G-code file, identifies its slicer, analyzes and draws Simplify3D code from major
 * version 4 on, and lets the user mark an area and run a speed rework before saving the result.
 * The form keeps the file's lines in gCode and passes that array by ref to the analyze, draw and
 * rework helpers in Utils; results such as bed sizes and layer counts are read back from the
 * public gCodeInfo once analysis is done. Every load starts with Reset, so controls and flags
 * never carry over from a previous file. Language changes are raised through LanguageChanged,
 * which reruns Translate on this form and its controls.
 */
using PreProcGcode.Language;
using PreProcGcode.Views;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace PreProcGcode
{
    public partial class Main : Form
    {
        /// <summary>
        /// Assigned first thing in the constructor, because Reset writes the window title through
        /// it.
        /// </summary>
        public static Main main;
        private AboutDialog about;
        private Utils.SlicerInfo slicerInfo;
        /// <summary>
        /// Null until the first load; Reset clears the entries but keeps the array itself.
        /// </summary>
        private string[] gCode;
        /// <summary>
        /// Reset sets this to CodeInfo.Empty, and GfxView_NewAreaMarked takes CodeRows == 0 to mean
        /// no code is loaded.
        /// </summary>
        public Utils.CodeInfo gCodeInfo;
        /// <summary>
        /// The save dialog takes its folder and default file name from this value.
        /// </summary>
        private string fullFileName = string.Empty;
        public Trans trans;

        #region Event's
        public event LanguageChangedEvent LanguageChanged;
        #endregion


        public Main()
        {
            main = this;
            // Built before InitializeComponent; its Translations feed the language menu further
            // down.
            trans = new Trans(Application.StartupPath +Path.DirectorySeparatorChar+ "lang");
            InitializeComponent();

            about = new AboutDialog();
            slicerInfo = new Utils.SlicerInfo();

            // Initialize Controls
            gfxView.SetColorControl(feedColorControl);
            // Must run after SetColorControl has linked the feed color control to the view.
            feedColorControl.SetRange(5, 16);
            // Needs every control created by InitializeComponent, since it resets each of them.
            Reset();

            // Event's
            gfxView.MouseWheel += new MouseEventHandler(this.GfxView_MouseWheel);

            gfxView.NewAreaMarkedEvent += this.GfxView_NewAreaMarked;
            zoomControl.ZoomChangeEvent += new EventHandler<Controls.ZoomEventArgs>(this.ZoomControl_ZoomChanged);
            layerControl.LayerChangeEvent += new EventHandler<Controls.LayerEventArgs>(this.LayerControl_LayerChanged);
            feedColorControl.FeedChangeEvent += new EventHandler(this.FeedColorControl_FeedChanged);
            displayControl.DisplayChangeEvent += new EventHandler(this.DisplayControl_DisplayChanged);
            featureControl.FeatureChangeEvent += new EventHandler(this.FeatureControl_FeatureChanged);

            // Language Menu
            foreach (Translation t in trans.Translations.Values)
            {
                // The Translation goes in Tag, so LanguageSelected can pass it on and Translate
                // can compare it with the active one.
                ToolStripMenuItem mi = new ToolStripMenuItem(t.Language, null, LanguageSelected) { Tag = t };
                languageToolStripMenuItem.DropDownItems.Add(mi);
            }

            // Last things
            LanguageChanged += Translate;
            // Translate runs once here by hand; after this, LanguageSelected reaches it through
            // the event.
            Translate();
            // Runs last, so a file named on the command line loads into a fully wired form.
            ProcessCommandLine();
        }

        public void Translate()
        {
            // Main
            fileToolStripMenuItem.Text = Trans.T("M_FILE");
            gCodeOpenToolStripMenuItem.Text = Trans.T("M_LOAD_GCODE");
            saveToolStripMenuItem.Text = Trans.T("M_SAVE");
            quitToolStripMenuItem.Text = Trans.T("M_QUIT");
            languageToolStripMenuItem.Text = Trans.T("M_LANGUAGE");
            helpToolStripMenuItem.Text = Trans.T("M_HELP");
            aboutToolStripMenuItem.Text = Trans.T("M_ABOUT");
            btn_Save.Text = Trans.T("B_SAVE");
            btn_Quit.Text = Trans.T("B_QUIT");
            // Rework Group
            btn_Rework.Text = Trans.T("B_REWORK");
            gbRework.Text = Trans.T("G_REWORK");
            speedControl.Text = Trans.T("G_SPEED");
            gbsArea.Text = Trans.T("G_AREA");

            // Controls
            analyzeView.Translate();
            layerReworkControl.Translate();
            displayControl.Translate();

            // Checked Language Menu
            foreach (ToolStripMenuItem mi in languageToolStripMenuItem.DropDownItems)
            {
                // Compares by reference, so only the item holding the same Translation object as
                // trans.Active gets the check mark.
                mi.Checked = mi.Tag == trans.Active;
            }
        }

        /// <summary>
        /// Has no field of its own: the Save button's Enabled state is the flag, and the setter
        /// keeps the menu item in step with it.
        /// </summary>
        public Boolean CodeChanged
        {
            get { return btn_Save.Enabled; }
            set
            {   // changed event
                saveToolStripMenuItem.Enabled = value;
                btn_Save.Enabled = value;
            }
        }

        private void Reset()
        {
            // Reset Controls
            analyzeView.Reset();
            layerReworkControl.Reset();
            speedControl.Reset();

            markedAreaView.Reset();

            gfxView.Reset();
            layerControl.Reset();

            // Reset Arrays / Classes / Flags
            if (gCode != null) { Array.Clear(gCode, 0, gCode.Length); }

            // A fresh Empty value, so Slicer, BedSizes and LayerCounts from the previous file are
            // gone.
            gCodeInfo = Utils.CodeInfo.Empty; 
            CodeChanged = false;
            CheckReworkSettings();
            zoomControl.Reset();

            // Last 
            main.Text = about.AssemblyProduct + " v" + about.AssemblyVersion + " Build " + about.AssemblyBuild;
        }

        private void ProcessCommandLine()
        {
            string[] args = Environment.GetCommandLineArgs();
            // Element 0 is the program path, so real arguments start at index 1.
            if (args.Length < 1) { return; }

            // Each existing file is loaded in turn and each load starts with Reset, so with two
            // files only the second stays loaded; no save prompt comes first.
            for (int i = 1; i < args.Length; i++)
            {   // first params is every time the string "*.exe";
                string file = args[i];
                if (File.Exists(file))
                {
                    LoadGCodeToArea(file);
                }
            }
        }

        private void GCodeOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The prompt comes before the dialog, so it appears even if the user then cancels the
            // open.
            SaveBefore("LOAD");

            openFileDialog.Title = Trans.T("W_GCODE_OPEN_DIALOG");

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fullFileName = openFileDialog.FileName;
                LoadGCodeToArea(fullFileName);
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            saveFileDialog.Title = Trans.T("W_GCODE_SAVE_DIALOG");
            saveFileDialog.InitialDirectory = Path.GetDirectoryName(fullFileName);
            // For a loaded part.gcode the suggested name is part_ppc.gcode in the same folder.
            saveFileDialog.FileName = Path.GetFileNameWithoutExtension(fullFileName) + "_ppc.gcode";

            if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
            {
                // Written as UTF-8 without a BOM, the encoding File.ReadAllLines read it with.
                try
                {
                    File.WriteAllLines(saveFileDialog.FileName, gCode);
                    CodeChanged = false;
                }
                catch (Exception ex)
                {
                    // A locked or read-only file keeps the changes unsaved.
                    MessageBox.Show(ex.Message, Trans.T("W_GCODE_SAVE_DIALOG"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form still closes whatever the answer, because the close is never cancelled
            // here.
            SaveBefore("QUIT");
        }

        private void Quit_Click(object sender, EventArgs e) { Close(); }

        private void Rework_Click(object sender, EventArgs e)
        {
            StartRework();
        }

        private void LanguageSelected(object sender, EventArgs e)
        {
            ToolStripItem i = (ToolStripItem)sender;
            trans.SelectLanguage((Translation)i.Tag);
            // Every subscriber, this form's Translate included, reads the new language from Trans.
            LanguageChanged?.Invoke();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the active language's text to the dialog before it is shown.
            about.Language = trans.Active.ToString();
            about.ShowDialog();
        }


        private void GfxView_MouseWheel(object sender, MouseEventArgs e)
        {   // mouse wheel -> zoom
            if (zoomControl.CtrlEnabled)
            {
                // Any positive or zero wheel delta zooms one step in, and any negative delta one
                // step out.
                if (e.Delta >= 0) { zoomControl.SetCurrentZoom(zoomControl.GetCurrentZoom() + 1); }
                else { zoomControl.SetCurrentZoom(zoomControl.GetCurrentZoom() - 1); }
            }
        }

        private void GfxView_DragEnter(object sender, DragEventArgs e)
        {
            // Text and other data carry no file list, and the effect stays None.
            foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop) ?? new string[0])
            {  // Check File Extension
                // The effect is set again for every file, so only the last one counts: dropping
                // a.gcode together with b.txt gives None. The match is case-sensitive, so .GCODE
                // is refused.
                if (Path.GetExtension(file).Equals(".gcode")) { e.Effect = DragDropEffects.Copy; }
                else { e.Effect = DragDropEffects.None; }
            }
        }

        private void GfxView_DragDrop(object sender, DragEventArgs e)
        {
            // Only reached after DragEnter allowed Copy.
            foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                CodeFileDropped(file);
            }
        }

        private void GfxView_NewAreaMarked(object sender, Views.NewAreaEventArgs e)
        {
            // Marks made before any code is loaded are ignored.
            if (gCodeInfo.CodeRows != 0)  // Gcode is loaded
            {
                markedAreaView.SetArea(e.StartPoint, e.EndPoint);
                CheckReworkSettings();
            }
        }

        private void ZoomControl_ZoomChanged(object sender, Controls.ZoomEventArgs e)
        {   // view with changed size
            gfxView.DrawZoom = e.ViewZoom;
            // Redraws the current layer at the new zoom.
            DrawSlicerLayerCode(layerControl.LayerNumber);  // Actual Layer
        }

        private void LayerControl_LayerChanged(object sender, Controls.LayerEventArgs e)
        {
            DrawSlicerLayerCode(e.LayerNumber);
        }

        private void FeedColorControl_FeedChanged(object sender, EventArgs e)
        {
            DrawSlicerLayerCode(layerControl.LayerNumber);  // Dark Line changed
        }

        private void DisplayControl_DisplayChanged(object sender, EventArgs e)
        {
            DrawSlicerLayerCode(layerControl.LayerNumber);  // Display Changed
        }

        private void FeatureControl_FeatureChanged(object sender, EventArgs e)
        {
            CheckReworkSettings();
        }
        private void Main_ResizeOrLocationChanged(object sender, EventArgs e)
        {
        }

        private void CodeFileDropped(string dropFile) 
        {
            SaveBefore("LOAD");

            LoadGCodeToArea(dropFile); 
        }

        /// <summary>
        /// The rework control learns the layer even when no drawing follows.
        /// </summary>
        private void DrawSlicerLayerCode(int layerNumber)
        {
            layerReworkControl.SetActualLayer(layerNumber);  // Actual Layer

            // Only Simplify3D code is drawn. Any other engine leaves the view as it is.
            switch (slicerInfo.Engine)
            {
                case Utils.SlicerInfo.S3d:
                    // Creating the object does the drawing; the instance itself is not kept.
                    new Utils.LayerDrawS3dCode(ref gCode, layerNumber);
                    break;
            }
        }
        private void CheckReworkSettings()
        {
            // Enabled only when at least one feature flag is set and an area is marked; a flag of
            // 0 or no area disables it.
            btn_Rework.Enabled = !(featureControl.FeatureFlag == 0 || !markedAreaView.AreaIsSet);
        }

        private void SaveBefore(string before)
        {
            // Asks only when there are unsaved changes; the settings are saved either way.
            if (CodeChanged)
            {
                string msg = "";
                // Only "LOAD" and "QUIT" get a text; any other value shows an empty message.
                switch (before)
                {
                    case "LOAD":
                        msg = Trans.T("Q_CHANGES_NOT_SAVED") + "\n\n" +
                              Trans.T("Q_SAVE_BEFORE_LOAD");
                        break;
                    case "QUIT":
                        msg = Trans.T("Q_CHANGES_NOT_SAVED") + "\n\n" +
                              Trans.T("Q_SAVE_BEFORE_QUIT");
                        break;
                }

                if (MessageBox.Show(msg, Trans.T("W_CODE_WOULD_CHANGED"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // If the user then cancels the save dialog, the changes are dropped and the
                    // load or quit goes on.
                    Save_Click(null, null);
                }
            }

            Properties.Settings.Default.Save();
        }

        private void LoadGCodeToArea(string fullCodeFileName)
        {
            // Init
            Reset();

            // Load Code File
            try
            {
                // Reads the whole file into memory, one array entry per line.
                gCode = File.ReadAllLines(fullCodeFileName);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(Trans.T("Q_FILE_NOT_FOUND"), Trans.T("W_ERROR_TO_LOAD"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;     // loading failed
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(Trans.T("Q_NOT_PERMISSION_TO_FILE"), Trans.T("W_ERROR_TO_LOAD"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;     // loading failed
            }
            catch (Exception ex)
            {
                MessageBox.Show(Trans.T("W_ERROR_TO_LOAD") + " " + ex.Message, Trans.T("W_ERROR_TO_LOAD"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Set only after a successful read, so a failed load keeps the previous name.
            fullFileName = fullCodeFileName;
            main.Text = Assembly.GetExecutingAssembly().GetName().Name + " : " + Path.GetFileName(fullFileName);

            // Check Slicer
            slicerInfo.CheckSlicer(ref gCode);

            // Write Slicer Version to codeInfo
            gCodeInfo.Slicer = slicerInfo.SlicerVersion;

            // Analyze Code and fill gCodeInfo
            if (slicerInfo.Engine == Utils.SlicerInfo.S3d && int.TryParse(slicerInfo.Version.Split('.')[0], out int major) && major >= 4) // Versions >= Simplify3D 4.0, by major number, so 10.0 counts too
            {
                // A version such as 4.1.2 gives major 4 and is analyzed; 3.9 gives 3 and is
                // refused, as is a version whose first part is not a number.
                new Utils.AnalyzeS3dCode(ref gCode);
                // The bed sizes come from gCodeInfo, which is read only after the analysis has
                // run.
                gfxView.PrintBed.BedSizes = gCodeInfo.BedSizes;
            }
            else
            {
                MessageBox.Show(Trans.T("Q_SLICER_NOT_SUPPORTED"), Trans.T("W_GCODE_ANALYZE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The lines and title of the refused file stay set, but the analyze view, layer
                // controls and drawing remain reset.
                return;     // Analyze failed
            }

            // Analyze View, Layer and Offset into Controls
            analyzeView.SetCodeInfo(gCodeInfo);
            // Layer count drives the range of both the view's layer selector and the rework layer
            // selector.
            layerControl.LayerCounts = gCodeInfo.LayerCounts;
            layerReworkControl.SetLayerCounts(gCodeInfo.LayerCounts);

            // fine tune controls
            zoomControl.CtrlEnabled = true; // enable Zoom Up/Down buttons
            // A new file always starts at zoom 0.
            gfxView.DrawZoom = 0;

            // Layers count from 1, so the first layer is drawn right after loading.
            DrawSlicerLayerCode(1);
        }
                
        private void StartRework() 
        {
            // Only Simplify3D code is reworked; for any other engine gCode stays as it is.
            switch (slicerInfo.Engine)
            {
                case Utils.SlicerInfo.S3d:
                    new Utils.SpeedReworkS3d(ref gCode);
                    break;
            }

            // Redraws the layer the user is on, so the reworked lines show at once.
            DrawSlicerLayerCode(layerControl.LayerNumber);  // Draw new! Code; layerNumber = current LayerNumber
        }
    }
}
