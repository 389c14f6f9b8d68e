using PreProcGcode.Controls;
using PreProcGcode.Views;
using System.Drawing;
using System.Windows.Forms;

namespace PreProcGcode
{
    partial class Main : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gCodeOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.displayControl = new PreProcGcode.Controls.DisplayControl();
            this.layerControl = new PreProcGcode.Controls.LayerControl();
            this.zoomControl = new PreProcGcode.Controls.ZoomControl();
            this.panelRight = new System.Windows.Forms.Panel();
            this.gbRework = new System.Windows.Forms.GroupBox();
            this.btn_Rework = new System.Windows.Forms.Button();
            this.markedAreaView = new PreProcGcode.Views.MarkedAreaView();
            this.speedControl = new PreProcGcode.Controls.SpeedControl();
            this.layerReworkControl = new PreProcGcode.Controls.LayerReworkControl();
            this.gbsGCode = new PreProcGcode.Controls.GroupSeparator();
            this.gbsArea = new PreProcGcode.Controls.GroupSeparator();
            this.featureControl = new PreProcGcode.Controls.FeatureControl();
            this.analyzeView = new PreProcGcode.Views.AnalyzeView();
            this.btn_Quit = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.gfxView = new PreProcGcode.Views.GfxView();
            this.feedColorControl = new PreProcGcode.Controls.FeedColorControl();
            this.menuStrip.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.gbRework.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(704, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gCodeOpenToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator1,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // gCodeOpenToolStripMenuItem
            // 
            this.gCodeOpenToolStripMenuItem.Name = "gCodeOpenToolStripMenuItem";
            this.gCodeOpenToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.gCodeOpenToolStripMenuItem.Text = "G-Code Open";
            this.gCodeOpenToolStripMenuItem.Click += new System.EventHandler(this.GCodeOpenToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(144, 6);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.Quit_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottom.Controls.Add(this.displayControl);
            this.panelBottom.Controls.Add(this.layerControl);
            this.panelBottom.Controls.Add(this.zoomControl);
            this.panelBottom.Location = new System.Drawing.Point(10, 530);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(520, 102);
            this.panelBottom.TabIndex = 2;
            // 
            // displayControl
            // 
            this.displayControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.displayControl.Location = new System.Drawing.Point(375, 5);
            this.displayControl.Name = "displayControl";
            this.displayControl.Size = new System.Drawing.Size(145, 97);
            this.displayControl.TabIndex = 2;
            // 
            // layerControl
            // 
            this.layerControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.layerControl.Location = new System.Drawing.Point(90, 5);
            this.layerControl.Name = "layerControl";
            this.layerControl.Size = new System.Drawing.Size(275, 97);
            this.layerControl.TabIndex = 1;
            // 
            // zoomControl
            // 
            this.zoomControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.zoomControl.CtrlEnabled = true;
            this.zoomControl.Location = new System.Drawing.Point(0, 5);
            this.zoomControl.Name = "zoomControl";
            this.zoomControl.Size = new System.Drawing.Size(80, 97);
            this.zoomControl.TabIndex = 0;
            // 
            // panelRight
            // 
            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRight.Controls.Add(this.gbRework);
            this.panelRight.Controls.Add(this.analyzeView);
            this.panelRight.Location = new System.Drawing.Point(540, 30);
            this.panelRight.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelRight.MaximumSize = new System.Drawing.Size(155, 800);
            this.panelRight.MinimumSize = new System.Drawing.Size(155, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(155, 565);
            this.panelRight.TabIndex = 3;
            // 
            // gbRework
            // 
            this.gbRework.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRework.Controls.Add(this.btn_Rework);
            this.gbRework.Controls.Add(this.markedAreaView);
            this.gbRework.Controls.Add(this.speedControl);
            this.gbRework.Controls.Add(this.layerReworkControl);
            this.gbRework.Controls.Add(this.gbsGCode);
            this.gbRework.Controls.Add(this.gbsArea);
            this.gbRework.Controls.Add(this.featureControl);
            this.gbRework.Location = new System.Drawing.Point(0, 115);
            this.gbRework.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.gbRework.Name = "gbRework";
            this.gbRework.Size = new System.Drawing.Size(155, 450);
            this.gbRework.TabIndex = 1;
            this.gbRework.TabStop = false;
            this.gbRework.Text = "Rework";
            // 
            // btn_Rework
            // 
            this.btn_Rework.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Rework.Location = new System.Drawing.Point(40, 395);
            this.btn_Rework.Name = "btn_Rework";
            this.btn_Rework.Size = new System.Drawing.Size(75, 23);
            this.btn_Rework.TabIndex = 8;
            this.btn_Rework.Text = "Rework";
            this.btn_Rework.UseVisualStyleBackColor = true;
            this.btn_Rework.Click += new System.EventHandler(this.Rework_Click);
            // 
            // markedAreaView
            // 
            this.markedAreaView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.markedAreaView.EndPointF = ((System.Drawing.PointF)(resources.GetObject("markedAreaView.EndPointF")));
            this.markedAreaView.Location = new System.Drawing.Point(30, 290);
            this.markedAreaView.Margin = new System.Windows.Forms.Padding(22, 5, 2, 0);
            this.markedAreaView.Name = "markedAreaView";
            this.markedAreaView.Size = new System.Drawing.Size(115, 70);
            this.markedAreaView.StartPointF = ((System.Drawing.PointF)(resources.GetObject("markedAreaView.StartPointF")));
            this.markedAreaView.TabIndex = 7;
            // 
            // speedControl
            // 
            this.speedControl.Location = new System.Drawing.Point(3, 210);
            this.speedControl.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.speedControl.Name = "speedControl";
            this.speedControl.Size = new System.Drawing.Size(149, 45);
            this.speedControl.TabIndex = 6;
            // 
            // layerReworkControl
            // 
            this.layerReworkControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layerReworkControl.Location = new System.Drawing.Point(3, 130);
            this.layerReworkControl.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.layerReworkControl.Name = "layerReworkControl";
            this.layerReworkControl.Size = new System.Drawing.Size(149, 70);
            this.layerReworkControl.TabIndex = 5;
            // 
            // gbsGCode
            // 
            this.gbsGCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbsGCode.Location = new System.Drawing.Point(7, 370);
            this.gbsGCode.Margin = new System.Windows.Forms.Padding(7, 10, 5, 0);
            this.gbsGCode.Name = "gbsGCode";
            this.gbsGCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbsGCode.Size = new System.Drawing.Size(140, 20);
            this.gbsGCode.TabIndex = 4;
            this.gbsGCode.Tag = "";
            this.gbsGCode.Text = "G-Code";
            // 
            // gbsArea
            // 
            this.gbsArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbsArea.Location = new System.Drawing.Point(7, 265);
            this.gbsArea.Margin = new System.Windows.Forms.Padding(7, 10, 5, 0);
            this.gbsArea.Name = "gbsArea";
            this.gbsArea.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbsArea.Size = new System.Drawing.Size(140, 20);
            this.gbsArea.TabIndex = 3;
            this.gbsArea.Tag = "";
            this.gbsArea.Text = "Area";
            // 
            // featureControl
            // 
            this.featureControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.featureControl.Location = new System.Drawing.Point(10, 20);
            this.featureControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.featureControl.Name = "featureControl";
            this.featureControl.Size = new System.Drawing.Size(135, 100);
            this.featureControl.TabIndex = 0;
            // 
            // analyzeView
            // 
            this.analyzeView.Location = new System.Drawing.Point(0, 0);
            this.analyzeView.Name = "analyzeView";
            this.analyzeView.Size = new System.Drawing.Size(155, 105);
            this.analyzeView.TabIndex = 2;
            // 
            // btn_Quit
            // 
            this.btn_Quit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Quit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Quit.Location = new System.Drawing.Point(620, 609);
            this.btn_Quit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new System.Drawing.Size(75, 23);
            this.btn_Quit.TabIndex = 5;
            this.btn_Quit.Text = "Quit";
            this.btn_Quit.UseVisualStyleBackColor = true;
            this.btn_Quit.Click += new System.EventHandler(this.Quit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Save.Location = new System.Drawing.Point(540, 609);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 6;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "G-Code|*.gcode";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "G-Code|*.gcode";
            // 
            // gfxView
            // 
            this.gfxView.AllowDrop = true;
            this.gfxView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gfxView.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.gfxView.BackColor = System.Drawing.Color.Transparent;
            this.gfxView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gfxView.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.gfxView.Location = new System.Drawing.Point(30, 30);
            this.gfxView.Name = "gfxView";
            this.gfxView.Size = new System.Drawing.Size(500, 500);
            this.gfxView.TabIndex = 7;
            this.gfxView.DragDrop += new System.Windows.Forms.DragEventHandler(this.GfxView_DragDrop);
            this.gfxView.DragEnter += new System.Windows.Forms.DragEventHandler(this.GfxView_DragEnter);
            // 
            // feedColorControl
            // 
            this.feedColorControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.feedColorControl.Location = new System.Drawing.Point(10, 30);
            this.feedColorControl.Margin = new System.Windows.Forms.Padding(0);
            this.feedColorControl.MaximumSize = new System.Drawing.Size(20, 0);
            this.feedColorControl.MinimumSize = new System.Drawing.Size(20, 500);
            this.feedColorControl.Name = "feedColorControl";
            this.feedColorControl.ResizeFullChild = true;
            this.feedColorControl.Size = new System.Drawing.Size(20, 500);
            this.feedColorControl.TabIndex = 4;
            // 
            // Main
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(704, 641);
            this.Controls.Add(this.gfxView);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Quit);
            this.Controls.Add(this.feedColorControl);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(720, 680);
            this.Name = "Main";
            this.Text = "PreProcGcode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.LocationChanged += new System.EventHandler(this.Main_ResizeOrLocationChanged);
            this.Resize += new System.EventHandler(this.Main_ResizeOrLocationChanged);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.gbRework.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem gCodeOpenToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem quitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Panel panelBottom;
        private Panel panelRight;
        private FeedColorControl feedColorControl;
        private Button btn_Quit;
        private Button btn_Save;
        private GroupBox gbRework;
        private ZoomControl zoomControl;
        private LayerControl layerControl;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private GroupSeparator gbsArea;
        private GroupSeparator gbsGCode;
        private Button btn_Rework;
        private AnalyzeView analyzeView;

        public GfxView gfxView;
        public DisplayControl displayControl;
        public FeatureControl featureControl;
        public LayerReworkControl layerReworkControl;
        public MarkedAreaView markedAreaView;
        public SpeedControl speedControl;
        private ToolStripMenuItem languageToolStripMenuItem;
    }
}
