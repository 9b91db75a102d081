/*
 * Signs the user in to the server. A successful login closes the form with DialogResult.Yes, which
 * WebAPI.isHostConnected counts as connected; a failed one keeps the form open for another try.
 */
using System;
using System.Windows.Forms;

namespace atmsCE.form {
    public partial class APILogin : Form {
        public APILogin() {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e) {
            if (library.WebAPI.APILogin(txtUsername.Text, txtPassword.Text))
                DialogResult = DialogResult.Yes;
            else
                MessageBox.Show("Invalid Login!", "Authentication", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }
}
