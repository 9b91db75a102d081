/*
 * Starts the application. On a first run, when there is no settings file, it offers to open the
 * settings form, and it then always opens the main form.
 */
using System;
using System.Windows.Forms;

namespace atmsCE {
    static class main {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main() {
            if (library.Setting.NewInstallation()) {
                // Answering No skips configuration; the main form still opens, and with no
                // settings file every host lookup returns an empty string.
                if (MessageBox.Show("Configure Settings", "New Installation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    using (form.Setting frmSetting = new form.Setting()) {
                        frmSetting.ShowDialog();
                    }
                }
            }
            using (form.Main frmMain = new form.Main()) {
                frmMain.ShowDialog();
            }
        }
    }
}
