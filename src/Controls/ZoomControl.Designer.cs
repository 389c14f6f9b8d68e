namespace PreProcGcode.Controls
{
    partial class ZoomControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbZoom = new System.Windows.Forms.GroupBox();
            this.tbZoom = new System.Windows.Forms.TextBox();
            this.trackBarZoom = new System.Windows.Forms.TrackBar();
            this.gbZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // gbZoom
            // 
            this.gbZoom.Controls.Add(this.tbZoom);
            this.gbZoom.Controls.Add(this.trackBarZoom);
            this.gbZoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbZoom.Location = new System.Drawing.Point(0, 0);
            this.gbZoom.Name = "gbZoom";
            this.gbZoom.Size = new System.Drawing.Size(150, 150);
            this.gbZoom.TabIndex = 0;
            this.gbZoom.TabStop = false;
            this.gbZoom.Text = "Zoom";
            // 
            // tbZoom
            // 
            this.tbZoom.Location = new System.Drawing.Point(10, 35);
            this.tbZoom.MaxLength = 2;
            this.tbZoom.Name = "tbZoom";
            this.tbZoom.ShortcutsEnabled = false;
            this.tbZoom.Size = new System.Drawing.Size(18, 20);
            this.tbZoom.TabIndex = 1;
            this.tbZoom.TabStop = false;
            this.tbZoom.Text = "5";
            this.tbZoom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbZoom.WordWrap = false;
            this.tbZoom.Click += new System.EventHandler(this.TbZoom_Click);
            this.tbZoom.TextChanged += new System.EventHandler(this.TextBoxZoom_TextChanged);
            this.tbZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbZoom_KeyPress);
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trackBarZoom.LargeChange = 1;
            this.trackBarZoom.Location = new System.Drawing.Point(30, 11);
            this.trackBarZoom.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarZoom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBarZoom.Size = new System.Drawing.Size(45, 136);
            this.trackBarZoom.TabIndex = 0;
            this.trackBarZoom.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarZoom.Value = 5;
            this.trackBarZoom.ValueChanged += new System.EventHandler(this.TrackBarZoom_ValueChanged);
            // 
            // ZoomControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbZoom);
            this.Name = "ZoomControl";
            this.gbZoom.ResumeLayout(false);
            this.gbZoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbZoom;
        private System.Windows.Forms.TextBox tbZoom;
        private System.Windows.Forms.TrackBar trackBarZoom;
    }
}
