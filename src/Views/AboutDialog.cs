namespace PreProcGcode.Views {
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;


    internal partial class AboutDialog : Form {
        /// <summary>
        /// Two-letter lowercase language code set by Language. It stays null until then, which
        /// makes the text methods fall to their English default.
        /// </summary>
        private string lang;
        public AboutDialog() {
            this.InitializeComponent();
            this.Text = String.Format("Info über {0}", AssemblyTitle);
            this.lb_ProductName.Text = AssemblyProduct;
            this.lb_Version.Text = String.Format("Version {0}", AssemblyVersion);
            this.lb_Build.Text = String.Format("Build {0}", AssemblyBuild);
            this.lb_Copyright.Text = AssemblyCopyright;
            this.lb_Autor.Text = "Jan Beispiel";
            this.lb_Nick.Text = "(DevNick)";
            this.lb_EMail.Text = "author@mail.example";
        }

        /// <summary>
        /// Write-only property. The value needs at least two characters, because its first two are
        /// taken and lowercased: "de-DE" gives "de", and any other code falls to English.
        /// </summary>
        public string Language {
            set {
                this.lang = value.Substring(0, 2).ToLower();
                // A multiline TextBox only breaks lines at Environment.NewLine, so the "\n"
                // separators in the built texts are replaced first.
                this.tb_Description.Text = this.Description().Replace("\n", Environment.NewLine);
                this.tb_License.Text = this.Licence().Replace("\n", Environment.NewLine);
                this.lb_Rights.Text = this.AllRightsReserved();
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            try {
                // The white band is 60 pixels high, which fits inside the 65-pixel top padding
                // that keeps the layout panel below it.
                e.Graphics.FillRectangle(Brushes.White, new Rectangle(0, 0, this.ClientSize.Width - 1, 60));
                // Narrows all later drawing to 90 percent width, so the title drawn at x 10 lands
                // at about x 9 and its glyphs are squeezed horizontally.
                e.Graphics.ScaleTransform(0.9f, 1f);
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                using (Font font = new Font(Control.DefaultFont.FontFamily, 24))
                using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("0x7646b6")))
                    e.Graphics.DrawString(this.AssemblyTitle, font, brush, 10, 12);
            } catch (Exception) {}
        }

        #region Assemblyattributzugriffe

        /// <summary>
        /// Returns only the Build part of the executing assembly's version, e.g. "7" for version
        /// 1.2.7.4.
        /// </summary>
        public string AssemblyBuild {
            get {
                Assembly assembly = Assembly.GetExecutingAssembly();
                Version version = assembly.GetName().Version;
                return version.Build.ToString();
            }
        }

        /// <summary>
        /// Uses the first AssemblyTitleAttribute when it is present and non-empty. Otherwise it
        /// falls back to the assembly's file name without extension, taken from its CodeBase.
        /// </summary>
        public string AssemblyTitle {
            get {
                // Titel aus Assemblyinfos ermitteln
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0) {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute) attributes[0];
                    if (titleAttribute.Title != "") {
                        return titleAttribute.Title;
                    }
                }

                // Assemblyname als Titel
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion {
            get {
                Assembly assembly = Assembly.GetExecutingAssembly();
                Version version = assembly.GetName().Version;
                return version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Revision.ToString();
            }
        }

        /// <summary>
        /// Returns an empty string when no product attribute is present, otherwise the first
        /// attribute's text.
        /// </summary>
        public string AssemblyProduct {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyProductAttribute) attributes[0]).Product;
            }
        }

        public string AssemblyCopyright {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyCopyrightAttribute) attributes[0]).Copyright;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Hovering turns the address red and shows the translated tooltip 10 pixels right and 20
        /// pixels down from the label's corner. MouseLeave undoes both and restores the designer's
        /// blue.
        /// </summary>
        private void Label_EMail_MouseEnter(object sender, EventArgs e) {
            this.lb_EMail.ForeColor = Color.Red;
            this.toolTip_EMail.Show(PreProcGcode.Language.Trans.T("COPY_TO_CLIPBOARD"), this.lb_EMail, new Point(10, 20));
        }

        private void Label_EMail_MouseLeave(object sender, EventArgs e) {
            this.lb_EMail.ForeColor = Color.Blue;
            this.toolTip_EMail.Hide(this.lb_EMail);
        }

        private void Label_EMail_MouseClick(object sender, MouseEventArgs e) {
            // Passing true keeps the copied text on the clipboard after the application exits.
            Clipboard.SetDataObject(this.lb_EMail.Text, true);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Picks the description by lang: "de" gives the German text, and any other value or null
        /// gives the English one. Each text is followed by the matching changelog resource.
        /// </summary>
        private string Description(){
         string d;
         switch (this.lang) {
            case "de":
               d = "Das Tool erlaubt das ändern von Geschwindigkeitseinstellungen markierter Bereiche im G-Code, der von einem Slicer für 3D Drucker erzeugt wurde.\n\n" +
               "Unterstützte Slicer:\n" +
               " - Simplify3D ab Version 4.0.0\n\n" +
               "Weitere sind bei Interesse angedacht.\n\n" +
               Properties.Resources.changelog_de;
              break;
            default:
               d = "The tool allows you to change the speed settings of marked areas in the G-Code generated by Slicer for 3D printers.\n\n" +
               "Supported slicers:\n" +
               " - Simplify3D version 4.0.0 or higher.\n\n" +
               "More are planned if you are interested.\n\n" +
               Properties.Resources.changelog_en;
              break;
         }
         return d;
        }

        /// <summary>
        /// Picks the license text by the same rule as Description, without a changelog.
        /// </summary>
        private string Licence(){
         string c;
         switch (this.lang) {
            case "de":
               c = "Dieses Tool ist Freeware.\n" +
               "Kostenfrei für private Nutzung. Weitergabe nur unendgeltlich.\n" +
               "Änderungen am Programmcode und Verwendung von Codeschnipseln sind nicht gestattet.\n" +
               "Keine Haftung für Software-, Hardware- oder Datenschäden.";
              break;
            default:
               c = "This tool is Freeware.\n" +
               "Free for private use, only be redistributed free of change.\n" +
               "Changes to the program code and the use of code snippets are not permitted.\n" +
               "No warranty for software, hardware or data demage.";
              break;
         }
         return c;
        }

        private string AllRightsReserved(){
         string c;
         switch (this.lang) {
            case "de":
               c = "Alle Rechte vorbehalten.";
              break;
            default:
               c = "All rights reserved.";
              break;
         }
         return c;
        }
        #endregion
    }
}
