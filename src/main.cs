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
            bool setting = true;
            if (library.Setting.NewInstallation()) {
                // Answering No skips configuration; the main form still opens, and with no
                // settings file every host lookup returns an empty string.
                if (MessageBox.Show("Configure Settings", "New Installation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    using (form.Setting frmSetting = new form.Setting()) {
                        frmSetting.ShowDialog();
                    }
                }
            }
            // setting is set to false before the check, so the main form opens whether or not the
            // settings form was shown.
            setting = false;
            if (!setting) {
                using (form.Main frmMain = new form.Main()) {
                    frmMain.ShowDialog();
                }
            }
        }
    }
}
