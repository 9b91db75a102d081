namespace atmsCE.form {
    partial class Main {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.lblCompany = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.lblAssignment = new System.Windows.Forms.Label();
            this.cmbAssignment = new System.Windows.Forms.ComboBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(8, 8);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(108, 28);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(124, 8);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(108, 28);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Text = "Settings";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(8, 48);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(224, 20);
            this.lblCompany.Text = "Company";
            // 
            // cmbCompany
            // 
            this.cmbCompany.DisplayMember = "Value";
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(8, 68);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(224, 22);
            this.cmbCompany.TabIndex = 2;
            this.cmbCompany.ValueMember = "Key";
            this.cmbCompany.SelectedIndexChanged += new System.EventHandler(this.cmbCompany_SelectedIndexChanged);
            // 
            // lblAssignment
            // 
            this.lblAssignment.Location = new System.Drawing.Point(8, 100);
            this.lblAssignment.Name = "lblAssignment";
            this.lblAssignment.Size = new System.Drawing.Size(224, 20);
            this.lblAssignment.Text = "Assignment";
            // 
            // cmbAssignment
            // 
            this.cmbAssignment.DisplayMember = "Value";
            this.cmbAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssignment.Location = new System.Drawing.Point(8, 120);
            this.cmbAssignment.Name = "cmbAssignment";
            this.cmbAssignment.Size = new System.Drawing.Size(224, 22);
            this.cmbAssignment.TabIndex = 3;
            this.cmbAssignment.ValueMember = "Key";
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(8, 156);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(224, 28);
            this.btnDownload.TabIndex = 4;
            this.btnDownload.Text = "Download";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // Main
            // 
            this.ClientSize = new System.Drawing.Size(240, 196);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.cmbAssignment);
            this.Controls.Add(this.lblAssignment);
            this.Controls.Add(this.cmbCompany);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnConnect);
            this.Name = "Main";
            this.Text = "atmsCE";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.Label lblAssignment;
        private System.Windows.Forms.ComboBox cmbAssignment;
        private System.Windows.Forms.Button btnDownload;
    }
}
