using System.ComponentModel;
using System.Windows.Forms;
using PreProcGcode.Language;

namespace PreProcGcode.Controls {
    partial class DisplayControl {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayControl));
            this.gbDisplay = new System.Windows.Forms.GroupBox();
            this.cbViewTravelSpeed = new System.Windows.Forms.CheckBox();
            this.gbDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDisplay
            // 
            this.gbDisplay.Controls.Add(this.cbViewTravelSpeed);
            resources.ApplyResources(this.gbDisplay, "gbDisplay");
            this.gbDisplay.Name = "gbDisplay";
            this.gbDisplay.TabStop = false;
            // 
            // cbViewTravelSpeed
            // 
            resources.ApplyResources(this.cbViewTravelSpeed, "cbViewTravelSpeed");
            this.cbViewTravelSpeed.Checked = true;
            this.cbViewTravelSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbViewTravelSpeed.Name = "cbViewTravelSpeed";
            this.cbViewTravelSpeed.UseVisualStyleBackColor = true;
            this.cbViewTravelSpeed.CheckedChanged += new System.EventHandler(this.DisplaySettingsChanged);
            // 
            // DisplayControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDisplay);
            this.Name = "DisplayControl";
            this.gbDisplay.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox gbDisplay;
        private System.Windows.Forms.CheckBox cbViewTravelSpeed;
    }
}
