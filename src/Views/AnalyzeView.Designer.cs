namespace PreProcGcode.Views {
    partial class AnalyzeView {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalyzeView));
            this.gbAnalyze = new System.Windows.Forms.GroupBox();
            this.lbSlicerValue = new System.Windows.Forms.Label();
            this.lbSlicer = new System.Windows.Forms.Label();
            this.lbTravelSpeedValue = new System.Windows.Forms.Label();
            this.lbLayerCountValue = new System.Windows.Forms.Label();
            this.lbCodeRowsValue = new System.Windows.Forms.Label();
            this.lbTravelSpeed = new System.Windows.Forms.Label();
            this.lbLayerCount = new System.Windows.Forms.Label();
            this.lbCodeRows = new System.Windows.Forms.Label();
            this.gbAnalyze.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAnalyze
            // 
            this.gbAnalyze.Controls.Add(this.lbSlicerValue);
            this.gbAnalyze.Controls.Add(this.lbSlicer);
            this.gbAnalyze.Controls.Add(this.lbTravelSpeedValue);
            this.gbAnalyze.Controls.Add(this.lbLayerCountValue);
            this.gbAnalyze.Controls.Add(this.lbCodeRowsValue);
            this.gbAnalyze.Controls.Add(this.lbTravelSpeed);
            this.gbAnalyze.Controls.Add(this.lbLayerCount);
            this.gbAnalyze.Controls.Add(this.lbCodeRows);
            resources.ApplyResources(this.gbAnalyze, "gbAnalyze");
            this.gbAnalyze.Name = "gbAnalyze";
            this.gbAnalyze.TabStop = false;
            // 
            // lbSlicerValue
            // 
            resources.ApplyResources(this.lbSlicerValue, "lbSlicerValue");
            this.lbSlicerValue.Name = "lbSlicerValue";
            // 
            // lbSlicer
            // 
            resources.ApplyResources(this.lbSlicer, "lbSlicer");
            this.lbSlicer.Name = "lbSlicer";
            // 
            // lbTravelSpeedValue
            // 
            resources.ApplyResources(this.lbTravelSpeedValue, "lbTravelSpeedValue");
            this.lbTravelSpeedValue.Name = "lbTravelSpeedValue";
            // 
            // lbLayerCountValue
            // 
            resources.ApplyResources(this.lbLayerCountValue, "lbLayerCountValue");
            this.lbLayerCountValue.Name = "lbLayerCountValue";
            // 
            // lbCodeRowsValue
            // 
            resources.ApplyResources(this.lbCodeRowsValue, "lbCodeRowsValue");
            this.lbCodeRowsValue.Name = "lbCodeRowsValue";
            // 
            // lbTravelSpeed
            // 
            resources.ApplyResources(this.lbTravelSpeed, "lbTravelSpeed");
            this.lbTravelSpeed.Name = "lbTravelSpeed";
            // 
            // lbLayerCount
            // 
            resources.ApplyResources(this.lbLayerCount, "lbLayerCount");
            this.lbLayerCount.Name = "lbLayerCount";
            // 
            // lbCodeRows
            // 
            resources.ApplyResources(this.lbCodeRows, "lbCodeRows");
            this.lbCodeRows.Name = "lbCodeRows";
            // 
            // AnalyzeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAnalyze);
            this.Name = "AnalyzeView";
            this.gbAnalyze.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbAnalyze;
        private System.Windows.Forms.Label lbTravelSpeedValue;
        private System.Windows.Forms.Label lbLayerCountValue;
        private System.Windows.Forms.Label lbTravelSpeed;
        private System.Windows.Forms.Label lbLayerCount;
        private System.Windows.Forms.Label lbCodeRows;
        private System.Windows.Forms.Label lbSlicerValue;
        private System.Windows.Forms.Label lbSlicer;
        private System.Windows.Forms.Label lbCodeRowsValue;
    }
}
