using System.ComponentModel;
using System.Windows.Forms;

namespace PreProcGcode.Controls
{
    partial class RangeSetDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Component Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.buttonSetRange = new System.Windows.Forms.Button();
            this.btMinus = new System.Windows.Forms.Button();
            this.btPlus = new System.Windows.Forms.Button();
            this.labelValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonSetRange
            // 
            this.buttonSetRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetRange.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonSetRange.Location = new System.Drawing.Point(128, -1);
            this.buttonSetRange.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSetRange.Name = "buttonSetRange";
            this.buttonSetRange.Size = new System.Drawing.Size(30, 106);
            this.buttonSetRange.TabIndex = 0;
            this.buttonSetRange.TabStop = false;
            this.buttonSetRange.Text = "set";
            this.buttonSetRange.UseVisualStyleBackColor = false;
            this.buttonSetRange.Click += new System.EventHandler(this.ButtonSet_Click);
            // 
            // btMinus
            // 
            this.btMinus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btMinus.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btMinus.Location = new System.Drawing.Point(-1, -1);
            this.btMinus.Margin = new System.Windows.Forms.Padding(0);
            this.btMinus.Name = "btMinus";
            this.btMinus.Size = new System.Drawing.Size(20, 106);
            this.btMinus.TabIndex = 0;
            this.btMinus.TabStop = false;
            this.btMinus.Text = "-";
            this.btMinus.UseVisualStyleBackColor = false;
            this.btMinus.Click += new System.EventHandler(this.ButtonMinus_Click);
            // 
            // btPlus
            // 
            this.btPlus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btPlus.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btPlus.Location = new System.Drawing.Point(109, -1);
            this.btPlus.Margin = new System.Windows.Forms.Padding(0);
            this.btPlus.Name = "btPlus";
            this.btPlus.Size = new System.Drawing.Size(20, 106);
            this.btPlus.TabIndex = 0;
            this.btPlus.TabStop = false;
            this.btPlus.Text = "+";
            this.btPlus.UseVisualStyleBackColor = false;
            this.btPlus.Click += new System.EventHandler(this.ButtonPlus_Click);
            // 
            // labelValue
            // 
            this.labelValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelValue.Location = new System.Drawing.Point(18, -1);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(92, 106);
            this.labelValue.TabIndex = 0;
            this.labelValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RangeSetDialog
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(157, 104);
            this.ControlBox = false;
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.btPlus);
            this.Controls.Add(this.btMinus);
            this.Controls.Add(this.buttonSetRange);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RangeSetDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);

        }




        #endregion

        private System.Windows.Forms.Button buttonSetRange;
        private System.Windows.Forms.Label labelValue;
        protected internal System.Windows.Forms.Button btPlus;
        protected internal System.Windows.Forms.Button btMinus;
    }
}
