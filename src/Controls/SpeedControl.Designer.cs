namespace PreProcGcode.Controls
{
    partial class SpeedControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedControl));
            this.lbSpeed = new System.Windows.Forms.Label();
            this.tbSpeed = new System.Windows.Forms.TextBox();
            this.gbSpeed = new PreProcGcode.Controls.GroupSeparator();
            this.SuspendLayout();
            // 
            // lbSpeed
            // 
            resources.ApplyResources(this.lbSpeed, "lbSpeed");
            this.lbSpeed.Name = "lbSpeed";
            // 
            // tbSpeed
            // 
            resources.ApplyResources(this.tbSpeed, "tbSpeed");
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.Click += new System.EventHandler(this.TbSpeed_Click);
            this.tbSpeed.TextChanged += new System.EventHandler(this.Tb_Speed_TextChanged);
            this.tbSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbSpeed_KeyPress);
            // 
            // gbSpeed
            // 
            resources.ApplyResources(this.gbSpeed, "gbSpeed");
            this.gbSpeed.Name = "gbSpeed";
            this.gbSpeed.Tag = "";
            // 
            // SpeedControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbSpeed);
            this.Controls.Add(this.tbSpeed);
            this.Controls.Add(this.gbSpeed);
            this.Name = "SpeedControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GroupSeparator gbSpeed;
        private System.Windows.Forms.Label lbSpeed;
        private System.Windows.Forms.TextBox tbSpeed;
    }
}
