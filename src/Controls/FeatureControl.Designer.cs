using System.ComponentModel;
using System.Windows.Forms;
using System;

namespace PreProcGcode.Controls {
    partial class FeatureControl {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.cbSupport = new System.Windows.Forms.CheckBox();
            this.cbOuter = new System.Windows.Forms.CheckBox();
            this.cbInner = new System.Windows.Forms.CheckBox();
            this.cbSolid = new System.Windows.Forms.CheckBox();
            this.cbInfill = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbSupport
            // 
            this.cbSupport.AutoSize = true;
            this.cbSupport.Location = new System.Drawing.Point(5, 3);
            this.cbSupport.Margin = new System.Windows.Forms.Padding(5, 3, 3, 1);
            this.cbSupport.Name = "cbSupport";
            this.cbSupport.Size = new System.Drawing.Size(63, 17);
            this.cbSupport.TabIndex = 0;
            this.cbSupport.Tag = "";
            this.cbSupport.Text = "Support";
            this.cbSupport.UseVisualStyleBackColor = true;
            this.cbSupport.CheckedChanged += new System.EventHandler(this.CheckBoxGroup_CheckedChanged);
            // 
            // cbOuter
            // 
            this.cbOuter.AutoSize = true;
            this.cbOuter.Location = new System.Drawing.Point(5, 22);
            this.cbOuter.Margin = new System.Windows.Forms.Padding(10, 1, 3, 1);
            this.cbOuter.Name = "cbOuter";
            this.cbOuter.Size = new System.Drawing.Size(99, 17);
            this.cbOuter.TabIndex = 1;
            this.cbOuter.Text = "Outer Perimeter";
            this.cbOuter.UseVisualStyleBackColor = true;
            this.cbOuter.CheckedChanged += new System.EventHandler(this.CheckBoxGroup_CheckedChanged);
            // 
            // cbInner
            // 
            this.cbInner.AutoSize = true;
            this.cbInner.Location = new System.Drawing.Point(5, 41);
            this.cbInner.Margin = new System.Windows.Forms.Padding(10, 1, 3, 1);
            this.cbInner.Name = "cbInner";
            this.cbInner.Size = new System.Drawing.Size(97, 17);
            this.cbInner.TabIndex = 2;
            this.cbInner.Text = "Inner Perimeter";
            this.cbInner.UseVisualStyleBackColor = true;
            this.cbInner.CheckedChanged += new System.EventHandler(this.CheckBoxGroup_CheckedChanged);
            // 
            // cbSolid
            // 
            this.cbSolid.AutoSize = true;
            this.cbSolid.Location = new System.Drawing.Point(5, 60);
            this.cbSolid.Margin = new System.Windows.Forms.Padding(10, 1, 3, 1);
            this.cbSolid.Name = "cbSolid";
            this.cbSolid.Size = new System.Drawing.Size(78, 17);
            this.cbSolid.TabIndex = 4;
            this.cbSolid.Text = "Solid Layer";
            this.cbSolid.UseVisualStyleBackColor = true;
            this.cbSolid.CheckedChanged += new System.EventHandler(this.CheckBoxGroup_CheckedChanged);
            // 
            // cbInfill
            // 
            this.cbInfill.AutoSize = true;
            this.cbInfill.Location = new System.Drawing.Point(5, 79);
            this.cbInfill.Margin = new System.Windows.Forms.Padding(10, 1, 3, 3);
            this.cbInfill.Name = "cbInfill";
            this.cbInfill.Size = new System.Drawing.Size(44, 17);
            this.cbInfill.TabIndex = 5;
            this.cbInfill.Text = "Infill";
            this.cbInfill.UseVisualStyleBackColor = true;
            this.cbInfill.CheckedChanged += new System.EventHandler(this.CheckBoxGroup_CheckedChanged);
            // 
            // FeatureControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbInfill);
            this.Controls.Add(this.cbSolid);
            this.Controls.Add(this.cbInner);
            this.Controls.Add(this.cbOuter);
            this.Controls.Add(this.cbSupport);
            this.Name = "FeatureControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.CheckBox cbSupport;
        private System.Windows.Forms.CheckBox cbOuter;
        private System.Windows.Forms.CheckBox cbInner;
        private System.Windows.Forms.CheckBox cbSolid;
        private System.Windows.Forms.CheckBox cbInfill;
    }
}
