/*
 * Starts the WinForms application. Visual styles and the GDI text-rendering default are set before
 * any window exists, then the Main form's message loop runs on an STA thread.
 */
namespace PreProcGcode {
    using System;
    using System.Windows.Forms;

    internal static class Program {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
