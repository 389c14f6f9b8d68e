using System.ComponentModel;
using System.Windows.Forms;

namespace PreProcGcode.Controls {
    partial class FeedColorControl {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btSetRangeMax = new System.Windows.Forms.Button();
            this.btSetRangeMin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btSetRangeMax
            // 
            this.btSetRangeMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btSetRangeMax.Image = global::PreProcGcode.Properties.Resources.downArrow;
            this.btSetRangeMax.Location = new System.Drawing.Point(0, 419);
            this.btSetRangeMax.Margin = new System.Windows.Forms.Padding(0);
            this.btSetRangeMax.Name = "btSetRangeMax";
            this.btSetRangeMax.Size = new System.Drawing.Size(210, 17);
            this.btSetRangeMax.TabIndex = 0;
            this.btSetRangeMax.TabStop = false;
            this.btSetRangeMax.Tag = "";
            this.btSetRangeMax.UseVisualStyleBackColor = true;
            this.btSetRangeMax.Click += new System.EventHandler(this.ButtonSetRangeMax_Click);
            // 
            // btSetRangeMin
            // 
            this.btSetRangeMin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btSetRangeMin.Image = global::PreProcGcode.Properties.Resources.upArrow;
            this.btSetRangeMin.Location = new System.Drawing.Point(0, 0);
            this.btSetRangeMin.Margin = new System.Windows.Forms.Padding(0);
            this.btSetRangeMin.Name = "btSetRangeMin";
            this.btSetRangeMin.Size = new System.Drawing.Size(210, 17);
            this.btSetRangeMin.TabIndex = 0;
            this.btSetRangeMin.TabStop = false;
            this.btSetRangeMin.Tag = "";
            this.btSetRangeMin.UseVisualStyleBackColor = true;
            this.btSetRangeMin.Click += new System.EventHandler(this.ButtonSetRangeMin_Click);
            // 
            // FeedColorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btSetRangeMax);
            this.Controls.Add(this.btSetRangeMin);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(16, 304);
            this.Name = "FeedColorControl";
            this.Size = new System.Drawing.Size(210, 439);
            this.SizeChanged += new System.EventHandler(this.FeedColorControl_SizeChanged);
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.Button btSetRangeMin;
        private System.Windows.Forms.Button btSetRangeMax;
    }
}
