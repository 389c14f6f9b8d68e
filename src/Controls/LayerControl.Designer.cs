namespace PreProcGcode.Controls
{
    partial class LayerControl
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
            this.gbLayer = new System.Windows.Forms.GroupBox();
            this.tbLayerNumber = new System.Windows.Forms.TextBox();
            this.btnLayerUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.trackBarLayer = new System.Windows.Forms.TrackBar();
            this.gbLayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLayer)).BeginInit();
            this.SuspendLayout();
            // 
            // gbLayer
            // 
            this.gbLayer.Controls.Add(this.tbLayerNumber);
            this.gbLayer.Controls.Add(this.btnLayerUp);
            this.gbLayer.Controls.Add(this.btnDown);
            this.gbLayer.Controls.Add(this.trackBarLayer);
            this.gbLayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbLayer.Location = new System.Drawing.Point(0, 0);
            this.gbLayer.Name = "gbLayer";
            this.gbLayer.Size = new System.Drawing.Size(450, 160);
            this.gbLayer.TabIndex = 0;
            this.gbLayer.TabStop = false;
            this.gbLayer.Text = "Layer";
            // 
            // tbLayerNumber
            // 
            this.tbLayerNumber.Location = new System.Drawing.Point(240, 35);
            this.tbLayerNumber.MaxLength = 3;
            this.tbLayerNumber.Name = "tbLayerNumber";
            this.tbLayerNumber.Size = new System.Drawing.Size(25, 20);
            this.tbLayerNumber.TabIndex = 3;
            this.tbLayerNumber.Text = "500";
            this.tbLayerNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLayerNumber.WordWrap = false;
            this.tbLayerNumber.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TbLayerNumber_MouseClick);
            this.tbLayerNumber.TextChanged += new System.EventHandler(this.TbLayerNumber_TextChanged);
            this.tbLayerNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbLayerNumber_KeyPress);
            // 
            // btnLayerUp
            // 
            this.btnLayerUp.Location = new System.Drawing.Point(218, 34);
            this.btnLayerUp.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnLayerUp.Name = "btnLayerUp";
            this.btnLayerUp.Size = new System.Drawing.Size(22, 22);
            this.btnLayerUp.TabIndex = 2;
            this.btnLayerUp.TabStop = false;
            this.btnLayerUp.Text = ">";
            this.btnLayerUp.UseVisualStyleBackColor = true;
            this.btnLayerUp.Click += new System.EventHandler(this.ButtonLayerUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(10, 34);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(22, 22);
            this.btnDown.TabIndex = 1;
            this.btnDown.TabStop = false;
            this.btnDown.Text = "<";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.ButtonLayerDown_Click);
            // 
            // trackBarLayer
            // 
            this.trackBarLayer.AutoSize = false;
            this.trackBarLayer.LargeChange = 1;
            this.trackBarLayer.Location = new System.Drawing.Point(24, 34);
            this.trackBarLayer.Minimum = 1;
            this.trackBarLayer.Name = "trackBarLayer";
            this.trackBarLayer.Size = new System.Drawing.Size(202, 45);
            this.trackBarLayer.TabIndex = 0;
            this.trackBarLayer.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLayer.Value = 5;
            this.trackBarLayer.ValueChanged += new System.EventHandler(this.TrackBarLayer_ValueChanged);
            // 
            // LayerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gbLayer);
            this.Name = "LayerViewControl";
            this.Size = new System.Drawing.Size(450, 160);
            this.gbLayer.ResumeLayout(false);
            this.gbLayer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLayer)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbLayer;
        private System.Windows.Forms.TextBox tbLayerNumber;
        private System.Windows.Forms.Button btnLayerUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.TrackBar trackBarLayer;
    }
}
