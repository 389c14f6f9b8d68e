namespace PreProcGcode.Views {
    partial class AboutDialog {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lb_Build = new System.Windows.Forms.Label();
            this.lb_ProductName = new System.Windows.Forms.Label();
            this.lb_Version = new System.Windows.Forms.Label();
            this.tb_Description = new System.Windows.Forms.TextBox();
            this.lb_Copyright = new System.Windows.Forms.Label();
            this.lb_EMail = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.tb_License = new System.Windows.Forms.TextBox();
            this.lb_Rights = new System.Windows.Forms.Label();
            this.lb_Autor = new System.Windows.Forms.Label();
            this.lb_Nick = new System.Windows.Forms.Label();
            this.toolTip_EMail = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel.Controls.Add(this.lb_Build, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.lb_ProductName, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lb_Version, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.tb_Description, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.lb_Copyright, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.lb_EMail, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.okButton, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.tb_License, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.lb_Rights, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.lb_Autor, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.lb_Nick, 1, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(9, 65);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 8;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(346, 267);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // lb_Build
            // 
            this.lb_Build.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Build.Location = new System.Drawing.Point(3, 32);
            this.lb_Build.MaximumSize = new System.Drawing.Size(0, 17);
            this.lb_Build.Name = "lb_Build";
            this.lb_Build.Size = new System.Drawing.Size(218, 16);
            this.lb_Build.TabIndex = 27;
            this.lb_Build.Text = "Build";
            this.lb_Build.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_ProductName
            // 
            this.lb_ProductName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_ProductName.Location = new System.Drawing.Point(3, 0);
            this.lb_ProductName.MaximumSize = new System.Drawing.Size(0, 17);
            this.lb_ProductName.Name = "lb_ProductName";
            this.lb_ProductName.Size = new System.Drawing.Size(218, 16);
            this.lb_ProductName.TabIndex = 19;
            this.lb_ProductName.Text = "Produktname";
            this.lb_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Version
            // 
            this.lb_Version.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Version.Location = new System.Drawing.Point(3, 16);
            this.lb_Version.MaximumSize = new System.Drawing.Size(0, 17);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(218, 16);
            this.lb_Version.TabIndex = 0;
            this.lb_Version.Text = "Version";
            this.lb_Version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Description
            // 
            this.tableLayoutPanel.SetColumnSpan(this.tb_Description, 2);
            this.tb_Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Description.Location = new System.Drawing.Point(6, 72);
            this.tb_Description.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.tb_Description.Multiline = true;
            this.tb_Description.Name = "tb_Description";
            this.tb_Description.ReadOnly = true;
            this.tb_Description.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_Description.Size = new System.Drawing.Size(337, 88);
            this.tb_Description.TabIndex = 23;
            this.tb_Description.TabStop = false;
            this.tb_Description.Text = "Beschreibung";
            // 
            // lb_Copyright
            // 
            this.lb_Copyright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Copyright.Location = new System.Drawing.Point(3, 48);
            this.lb_Copyright.MaximumSize = new System.Drawing.Size(0, 17);
            this.lb_Copyright.Name = "lb_Copyright";
            this.lb_Copyright.Size = new System.Drawing.Size(218, 16);
            this.lb_Copyright.TabIndex = 21;
            this.lb_Copyright.Text = "Copyright";
            this.lb_Copyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_EMail
            // 
            this.lb_EMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_EMail.ForeColor = System.Drawing.Color.Blue;
            this.lb_EMail.Location = new System.Drawing.Point(227, 48);
            this.lb_EMail.MaximumSize = new System.Drawing.Size(0, 17);
            this.lb_EMail.Name = "lb_EMail";
            this.lb_EMail.Size = new System.Drawing.Size(116, 16);
            this.lb_EMail.TabIndex = 26;
            this.lb_EMail.Text = "EMail";
            this.lb_EMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_EMail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_EMail_MouseClick);
            this.lb_EMail.MouseEnter += new System.EventHandler(this.Label_EMail_MouseEnter);
            this.lb_EMail.MouseLeave += new System.EventHandler(this.Label_EMail_MouseLeave);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(268, 242);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 22);
            this.okButton.TabIndex = 24;
            this.okButton.Text = "&OK";
            // 
            // tb_License
            // 
            this.tb_License.AcceptsReturn = true;
            this.tb_License.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel.SetColumnSpan(this.tb_License, 2);
            this.tb_License.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_License.Location = new System.Drawing.Point(6, 166);
            this.tb_License.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.tb_License.Multiline = true;
            this.tb_License.Name = "tb_License";
            this.tb_License.ReadOnly = true;
            this.tb_License.Size = new System.Drawing.Size(334, 68);
            this.tb_License.TabIndex = 28;
            this.tb_License.Text = "License";
            // 
            // lb_Rights
            // 
            this.lb_Rights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Rights.Location = new System.Drawing.Point(3, 237);
            this.lb_Rights.MaximumSize = new System.Drawing.Size(0, 17);
            this.lb_Rights.MinimumSize = new System.Drawing.Size(0, 26);
            this.lb_Rights.Name = "lb_Rights";
            this.lb_Rights.Size = new System.Drawing.Size(218, 26);
            this.lb_Rights.TabIndex = 29;
            this.lb_Rights.Text = "Rights";
            this.lb_Rights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Autor
            // 
            this.lb_Autor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Autor.Location = new System.Drawing.Point(227, 16);
            this.lb_Autor.MaximumSize = new System.Drawing.Size(0, 17);
            this.lb_Autor.Name = "lb_Autor";
            this.lb_Autor.Size = new System.Drawing.Size(116, 16);
            this.lb_Autor.TabIndex = 25;
            this.lb_Autor.Text = "Autor";
            this.lb_Autor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Nick
            // 
            this.lb_Nick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Nick.Location = new System.Drawing.Point(227, 32);
            this.lb_Nick.MaximumSize = new System.Drawing.Size(0, 17);
            this.lb_Nick.Name = "lb_Nick";
            this.lb_Nick.Size = new System.Drawing.Size(116, 16);
            this.lb_Nick.TabIndex = 30;
            this.lb_Nick.Text = "Nick";
            this.lb_Nick.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 341);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.Padding = new System.Windows.Forms.Padding(9, 65, 9, 9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AboutDialog";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label lb_ProductName;
        private System.Windows.Forms.Label lb_Version;
        private System.Windows.Forms.Label lb_Copyright;
        private System.Windows.Forms.TextBox tb_Description;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label lb_Build;
        private System.Windows.Forms.Label lb_EMail;
        private System.Windows.Forms.Label lb_Autor;
        private System.Windows.Forms.TextBox tb_License;
        private System.Windows.Forms.Label lb_Rights;
        private System.Windows.Forms.Label lb_Nick;
        private System.Windows.Forms.ToolTip toolTip_EMail;
    }
}
