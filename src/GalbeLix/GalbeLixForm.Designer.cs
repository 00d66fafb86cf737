namespace GalbeLix
{
    partial class GalbeLixForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_AgentUrl = new System.Windows.Forms.Label();
            this.textBox_AgentUrl = new System.Windows.Forms.TextBox();
            this.lbl_DeviceList = new System.Windows.Forms.Label();
            this.textBox_DeviceList = new System.Windows.Forms.TextBox();
            this.btn_BrowseDeviceList = new System.Windows.Forms.Button();
            this.lbl_McSetup = new System.Windows.Forms.Label();
            this.textBox_McSetup = new System.Windows.Forms.TextBox();
            this.btn_BrowseMcSetup = new System.Windows.Forms.Button();
            this.lbl_Username = new System.Windows.Forms.Label();
            this.textBox_Username = new System.Windows.Forms.TextBox();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.radioButton_Sftp = new System.Windows.Forms.RadioButton();
            this.radioButton_Scp = new System.Windows.Forms.RadioButton();
            this.checkBox_StartAgent = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoStartAgent = new System.Windows.Forms.CheckBox();
            this.btn_Enroll = new System.Windows.Forms.Button();
            this.dataGridView_InstallationStatus = new System.Windows.Forms.DataGridView();
            this.Column_Blank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeviceIpAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Installed = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_AgentStarted = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_AutoStart = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ReInstall = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_End = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InstallationStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_AgentUrl
            // 
            this.lbl_AgentUrl.AutoSize = true;
            this.lbl_AgentUrl.Location = new System.Drawing.Point(15, 18);
            this.lbl_AgentUrl.Name = "lbl_AgentUrl";
            this.lbl_AgentUrl.TabIndex = 0;
            this.lbl_AgentUrl.Text = "Agent URL";
            // 
            // textBox_AgentUrl
            // 
            this.textBox_AgentUrl.Location = new System.Drawing.Point(150, 15);
            this.textBox_AgentUrl.Name = "textBox_AgentUrl";
            this.textBox_AgentUrl.Size = new System.Drawing.Size(650, 20);
            this.textBox_AgentUrl.TabIndex = 1;
            // 
            // lbl_DeviceList
            // 
            this.lbl_DeviceList.AutoSize = true;
            this.lbl_DeviceList.Location = new System.Drawing.Point(15, 48);
            this.lbl_DeviceList.Name = "lbl_DeviceList";
            this.lbl_DeviceList.TabIndex = 2;
            this.lbl_DeviceList.Text = "Device list (CSV)";
            // 
            // textBox_DeviceList
            // 
            this.textBox_DeviceList.Location = new System.Drawing.Point(150, 45);
            this.textBox_DeviceList.Name = "textBox_DeviceList";
            this.textBox_DeviceList.Size = new System.Drawing.Size(560, 20);
            this.textBox_DeviceList.TabIndex = 3;
            // 
            // btn_BrowseDeviceList
            // 
            this.btn_BrowseDeviceList.Location = new System.Drawing.Point(716, 42);
            this.btn_BrowseDeviceList.Name = "btn_BrowseDeviceList";
            this.btn_BrowseDeviceList.Size = new System.Drawing.Size(84, 26);
            this.btn_BrowseDeviceList.TabIndex = 4;
            this.btn_BrowseDeviceList.Text = "Browse";
            this.btn_BrowseDeviceList.UseVisualStyleBackColor = true;
            this.btn_BrowseDeviceList.Click += new System.EventHandler(this.btn_BrowseDeviceList_Click);
            // 
            // lbl_McSetup
            // 
            this.lbl_McSetup.AutoSize = true;
            this.lbl_McSetup.Location = new System.Drawing.Point(15, 78);
            this.lbl_McSetup.Name = "lbl_McSetup";
            this.lbl_McSetup.TabIndex = 5;
            this.lbl_McSetup.Text = "MC setup (pdb.ini)";
            // 
            // textBox_McSetup
            // 
            this.textBox_McSetup.Location = new System.Drawing.Point(150, 75);
            this.textBox_McSetup.Name = "textBox_McSetup";
            this.textBox_McSetup.Size = new System.Drawing.Size(560, 20);
            this.textBox_McSetup.TabIndex = 6;
            // 
            // btn_BrowseMcSetup
            // 
            this.btn_BrowseMcSetup.Location = new System.Drawing.Point(716, 72);
            this.btn_BrowseMcSetup.Name = "btn_BrowseMcSetup";
            this.btn_BrowseMcSetup.Size = new System.Drawing.Size(84, 26);
            this.btn_BrowseMcSetup.TabIndex = 7;
            this.btn_BrowseMcSetup.Text = "Browse";
            this.btn_BrowseMcSetup.UseVisualStyleBackColor = true;
            this.btn_BrowseMcSetup.Click += new System.EventHandler(this.btn_BrowseMcSetup_Click);
            // 
            // lbl_Username
            // 
            this.lbl_Username.AutoSize = true;
            this.lbl_Username.Location = new System.Drawing.Point(15, 108);
            this.lbl_Username.Name = "lbl_Username";
            this.lbl_Username.TabIndex = 8;
            this.lbl_Username.Text = "SSH username";
            // 
            // textBox_Username
            // 
            this.textBox_Username.Location = new System.Drawing.Point(150, 105);
            this.textBox_Username.Name = "textBox_Username";
            this.textBox_Username.Size = new System.Drawing.Size(200, 20);
            this.textBox_Username.TabIndex = 9;
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(380, 108);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.TabIndex = 10;
            this.lbl_Password.Text = "SSH password";
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(480, 105);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Size = new System.Drawing.Size(230, 20);
            this.textBox_Password.TabIndex = 11;
            this.textBox_Password.UseSystemPasswordChar = true;
            // 
            // radioButton_Sftp
            // 
            this.radioButton_Sftp.AutoSize = true;
            this.radioButton_Sftp.Checked = true;
            this.radioButton_Sftp.Location = new System.Drawing.Point(150, 138);
            this.radioButton_Sftp.Name = "radioButton_Sftp";
            this.radioButton_Sftp.TabIndex = 12;
            this.radioButton_Sftp.Text = "SFTP";
            this.radioButton_Sftp.UseVisualStyleBackColor = true;
            // 
            // radioButton_Scp
            // 
            this.radioButton_Scp.AutoSize = true;
            this.radioButton_Scp.Checked = false;
            this.radioButton_Scp.Location = new System.Drawing.Point(220, 138);
            this.radioButton_Scp.Name = "radioButton_Scp";
            this.radioButton_Scp.TabIndex = 13;
            this.radioButton_Scp.Text = "SCP";
            this.radioButton_Scp.UseVisualStyleBackColor = true;
            // 
            // checkBox_StartAgent
            // 
            this.checkBox_StartAgent.AutoSize = true;
            this.checkBox_StartAgent.Checked = true;
            this.checkBox_StartAgent.Location = new System.Drawing.Point(380, 138);
            this.checkBox_StartAgent.Name = "checkBox_StartAgent";
            this.checkBox_StartAgent.TabIndex = 14;
            this.checkBox_StartAgent.Text = "Start agent";
            this.checkBox_StartAgent.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoStartAgent
            // 
            this.checkBox_AutoStartAgent.AutoSize = true;
            this.checkBox_AutoStartAgent.Checked = true;
            this.checkBox_AutoStartAgent.Location = new System.Drawing.Point(480, 138);
            this.checkBox_AutoStartAgent.Name = "checkBox_AutoStartAgent";
            this.checkBox_AutoStartAgent.TabIndex = 15;
            this.checkBox_AutoStartAgent.Text = "Auto start agent";
            this.checkBox_AutoStartAgent.UseVisualStyleBackColor = true;
            // 
            // btn_Enroll
            // 
            this.btn_Enroll.Location = new System.Drawing.Point(716, 134);
            this.btn_Enroll.Name = "btn_Enroll";
            this.btn_Enroll.Size = new System.Drawing.Size(84, 26);
            this.btn_Enroll.TabIndex = 16;
            this.btn_Enroll.Text = "ENROLL";
            this.btn_Enroll.UseVisualStyleBackColor = true;
            this.btn_Enroll.Click += new System.EventHandler(this.btn_Enroll_Click);
            // 
            // dataGridView_InstallationStatus
            // 
            this.dataGridView_InstallationStatus.AllowUserToAddRows = false;
            this.dataGridView_InstallationStatus.AllowUserToDeleteRows = false;
            this.dataGridView_InstallationStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_InstallationStatus.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_InstallationStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Blank, this.DeviceIpAddress, this.Column_Installed, this.Column_AgentStarted, this.Column_AutoStart, this.Column_Error, this.Column_ReInstall, this.Column_End});
            this.dataGridView_InstallationStatus.Location = new System.Drawing.Point(15, 175);
            this.dataGridView_InstallationStatus.Name = "dataGridView_InstallationStatus";
            this.dataGridView_InstallationStatus.ReadOnly = true;
            this.dataGridView_InstallationStatus.RowHeadersVisible = false;
            this.dataGridView_InstallationStatus.Size = new System.Drawing.Size(785, 300);
            this.dataGridView_InstallationStatus.TabIndex = 17;
            this.dataGridView_InstallationStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_InstallationStatus_CellClick);
            // 
            // Column_Blank
            // 
            this.Column_Blank.HeaderText = "";
            this.Column_Blank.Name = "Column_Blank";
            this.Column_Blank.ReadOnly = true;
            this.Column_Blank.Width = 20;
            // 
            // DeviceIpAddress
            // 
            this.DeviceIpAddress.HeaderText = "IP address";
            this.DeviceIpAddress.Name = "DeviceIpAddress";
            this.DeviceIpAddress.ReadOnly = true;
            this.DeviceIpAddress.Width = 130;
            // 
            // Column_Installed
            // 
            this.Column_Installed.HeaderText = "Installed";
            this.Column_Installed.Name = "Column_Installed";
            this.Column_Installed.ReadOnly = true;
            this.Column_Installed.Width = 80;
            // 
            // Column_AgentStarted
            // 
            this.Column_AgentStarted.HeaderText = "Agent started";
            this.Column_AgentStarted.Name = "Column_AgentStarted";
            this.Column_AgentStarted.ReadOnly = true;
            this.Column_AgentStarted.Width = 90;
            // 
            // Column_AutoStart
            // 
            this.Column_AutoStart.HeaderText = "Auto start";
            this.Column_AutoStart.Name = "Column_AutoStart";
            this.Column_AutoStart.ReadOnly = true;
            this.Column_AutoStart.Width = 80;
            // 
            // Column_Error
            // 
            this.Column_Error.HeaderText = "Error";
            this.Column_Error.Name = "Column_Error";
            this.Column_Error.ReadOnly = true;
            this.Column_Error.Width = 270;
            // 
            // Column_ReInstall
            // 
            this.Column_ReInstall.HeaderText = "Re-install";
            this.Column_ReInstall.Name = "Column_ReInstall";
            this.Column_ReInstall.ReadOnly = true;
            this.Column_ReInstall.Width = 80;
            // 
            // Column_End
            // 
            this.Column_End.HeaderText = "";
            this.Column_End.Name = "Column_End";
            this.Column_End.ReadOnly = true;
            this.Column_End.Width = 20;
            // 
            // GalbeLixForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(815, 490);
            this.Controls.Add(this.dataGridView_InstallationStatus);
            this.Controls.Add(this.btn_Enroll);
            this.Controls.Add(this.checkBox_AutoStartAgent);
            this.Controls.Add(this.checkBox_StartAgent);
            this.Controls.Add(this.radioButton_Scp);
            this.Controls.Add(this.radioButton_Sftp);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.textBox_Username);
            this.Controls.Add(this.lbl_Username);
            this.Controls.Add(this.btn_BrowseMcSetup);
            this.Controls.Add(this.textBox_McSetup);
            this.Controls.Add(this.lbl_McSetup);
            this.Controls.Add(this.btn_BrowseDeviceList);
            this.Controls.Add(this.textBox_DeviceList);
            this.Controls.Add(this.lbl_DeviceList);
            this.Controls.Add(this.textBox_AgentUrl);
            this.Controls.Add(this.lbl_AgentUrl);
            this.Name = "GalbeLixForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GalbeLix";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InstallationStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_AgentUrl;
        public System.Windows.Forms.TextBox textBox_AgentUrl;
        private System.Windows.Forms.Label lbl_DeviceList;
        public System.Windows.Forms.TextBox textBox_DeviceList;
        public System.Windows.Forms.Button btn_BrowseDeviceList;
        private System.Windows.Forms.Label lbl_McSetup;
        public System.Windows.Forms.TextBox textBox_McSetup;
        public System.Windows.Forms.Button btn_BrowseMcSetup;
        private System.Windows.Forms.Label lbl_Username;
        public System.Windows.Forms.TextBox textBox_Username;
        private System.Windows.Forms.Label lbl_Password;
        public System.Windows.Forms.TextBox textBox_Password;
        public System.Windows.Forms.RadioButton radioButton_Sftp;
        public System.Windows.Forms.RadioButton radioButton_Scp;
        public System.Windows.Forms.CheckBox checkBox_StartAgent;
        public System.Windows.Forms.CheckBox checkBox_AutoStartAgent;
        public System.Windows.Forms.Button btn_Enroll;
        public System.Windows.Forms.DataGridView dataGridView_InstallationStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Blank;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceIpAddress;
        private System.Windows.Forms.DataGridViewImageColumn Column_Installed;
        private System.Windows.Forms.DataGridViewImageColumn Column_AgentStarted;
        private System.Windows.Forms.DataGridViewImageColumn Column_AutoStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Error;
        private System.Windows.Forms.DataGridViewImageColumn Column_ReInstall;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_End;
    }
}
