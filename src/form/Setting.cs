/*
 * Lets the user store the server's host URL, to which every endpoint is appended, so it ends with
 * a slash. Save writes it to application.config; Cancel closes without saving.
 */
using System;
using System.Windows.Forms;

namespace atmsCE.form {
    public partial class Setting : Form {
        public Setting() {
            InitializeComponent();
        }

        private void Setting_Load(object sender, EventArgs e) {
            txtHost.Text = library.Setting.getSetting("host");
        }

        private void btnSave_Click(object sender, EventArgs e) {
            library.Setting.updateSetting("host", txtHost.Text);
            Close();
        }
    }
}
