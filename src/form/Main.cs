/*
 * The main window: Connect checks the network, probes the host and signs in, then lists the
 * companies; choosing a company lists its assignments, and Download saves the chosen assignment's
 * data file. Settings opens the settings form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

namespace atmsCE.form {
    public partial class Main : Form {
        public Main() {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the item elements of a list sent by the server to the box, showing each name and
        /// keeping its number as the value. An empty string, as WebAPI returns after showing an
        /// error, empties the box.
        /// </summary>
        private static void fillList(ComboBox list, string xml, string item) {
            List<KeyValuePair<int, string>> items = new List<KeyValuePair<int, string>>();
            if (xml != "") {
                foreach (XElement element in XDocument.Parse(xml).Root.Elements(item))
                    items.Add(new KeyValuePair<int, string>((int)element.Element(item + "_no"), (string)element.Element(item + "_name")));
            }
            list.DataSource = items;
        }

        private void btnConnect_Click(object sender, EventArgs e) {
            if (!library.WebAPI.isConnected()) {
                MessageBox.Show("No Network Connection", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            if (library.WebAPI.isHostConnected())
                fillList(cmbCompany, library.WebAPI.getCompany(), "company");
        }

        private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e) {
            fillList(cmbAssignment, cmbCompany.SelectedValue is int ? library.WebAPI.getAssignment((int)cmbCompany.SelectedValue) : "", "assignment");
        }

        private void btnDownload_Click(object sender, EventArgs e) {
            if (cmbCompany.SelectedValue is int && cmbAssignment.SelectedValue is int) {
                if (library.WebAPI.downloadData((int)cmbCompany.SelectedValue, (int)cmbAssignment.SelectedValue))
                    MessageBox.Show("Data Downloaded", "Download", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnSetting_Click(object sender, EventArgs e) {
            using (Setting frmSetting = new Setting()) {
                frmSetting.ShowDialog();
            }
        }
    }
}
