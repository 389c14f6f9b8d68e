namespace PreProcGcode.Controls
{
    partial class LayerReworkControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayerReworkControl));
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbCurrent = new System.Windows.Forms.RadioButton();
            this.rbBetwenn = new System.Windows.Forms.RadioButton();
            this.tb = new System.Windows.Forms.TextBox();
            this.tbTo = new System.Windows.Forms.TextBox();
            this.lbTo = new System.Windows.Forms.Label();
            this.gbsLayer = new PreProcGcode.Controls.GroupSeparator();
            this.SuspendLayout();
            // 
            // rbAll
            // 
            resources.ApplyResources(this.rbAll, "rbAll");
            this.rbAll.Name = "rbAll";
            this.rbAll.TabStop = true;
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.RadioButtons_CheckedChanged);
            // 
            // rbCurrent
            // 
            resources.ApplyResources(this.rbCurrent, "rbCurrent");
            this.rbCurrent.Name = "rbCurrent";
            this.rbCurrent.TabStop = true;
            this.rbCurrent.UseVisualStyleBackColor = true;
            this.rbCurrent.CheckedChanged += new System.EventHandler(this.RadioButtons_CheckedChanged);
            // 
            // rbBetwenn
            // 
            resources.ApplyResources(this.rbBetwenn, "rbBetwenn");
            this.rbBetwenn.Name = "rbBetwenn";
            this.rbBetwenn.TabStop = true;
            this.rbBetwenn.UseVisualStyleBackColor = true;
            this.rbBetwenn.CheckedChanged += new System.EventHandler(this.RadioButtons_CheckedChanged);
            // 
            // tb
            // 
            resources.ApplyResources(this.tb, "tb");
            this.tb.Name = "tb";
            this.tb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxes_MouseClick);
            this.tb.TextChanged += new System.EventHandler(this.TextBoxes_TextChanged);
            this.tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            // 
            // tbTo
            // 
            resources.ApplyResources(this.tbTo, "tbTo");
            this.tbTo.Name = "tbTo";
            this.tbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxes_MouseClick);
            this.tbTo.TextChanged += new System.EventHandler(this.TextBoxes_TextChanged);
            this.tbTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxes_KeyPress);
            // 
            // lbTo
            // 
            resources.ApplyResources(this.lbTo, "lbTo");
            this.lbTo.Name = "lbTo";
            // 
            // gbsLayer
            // 
            resources.ApplyResources(this.gbsLayer, "gbsLayer");
            this.gbsLayer.Name = "gbsLayer";
            this.gbsLayer.Tag = "";
            // 
            // LayerReworkControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbsLayer);
            this.Controls.Add(this.lbTo);
            this.Controls.Add(this.tbTo);
            this.Controls.Add(this.tb);
            this.Controls.Add(this.rbBetwenn);
            this.Controls.Add(this.rbCurrent);
            this.Controls.Add(this.rbAll);
            this.Name = "LayerReworkControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbCurrent;
        private System.Windows.Forms.RadioButton rbBetwenn;
        private System.Windows.Forms.TextBox tb;
        private System.Windows.Forms.TextBox tbTo;
        private System.Windows.Forms.Label lbTo;
        private GroupSeparator gbsLayer;
    }
}
