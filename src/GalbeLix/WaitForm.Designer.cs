namespace GalbeLix
{
    partial class WaitForm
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
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.customPanel1 = new GalbeLix.CustomControls.CustomPanel();
            this.btn_CancelDownload = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_DownloadAgent = new System.Windows.Forms.Label();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // customPanel1
            // 
            this.customPanel1.Controls.Add(this.btn_CancelDownload);
            this.customPanel1.Controls.Add(this.progressBar1);
            this.customPanel1.Controls.Add(this.lbl_DownloadAgent);
            this.customPanel1.Location = new System.Drawing.Point(0, 1);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(314, 128);
            this.customPanel1.TabIndex = 0;
            // 
            // btn_CancelDownload
            // 
            this.btn_CancelDownload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_CancelDownload.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_CancelDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CancelDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CancelDownload.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_CancelDownload.Location = new System.Drawing.Point(215, 84);
            this.btn_CancelDownload.Name = "btn_CancelDownload";
            this.btn_CancelDownload.Size = new System.Drawing.Size(84, 30);
            this.btn_CancelDownload.TabIndex = 5;
            this.btn_CancelDownload.Text = "CANCEL";
            this.btn_CancelDownload.UseVisualStyleBackColor = false;
            this.btn_CancelDownload.Click += new System.EventHandler(this.btn_CancelDownload_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(63, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(167, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 3;
            // 
            // lbl_DownloadAgent
            // 
            this.lbl_DownloadAgent.AutoSize = true;
            this.lbl_DownloadAgent.Location = new System.Drawing.Point(13, 14);
            this.lbl_DownloadAgent.Name = "lbl_DownloadAgent";
            this.lbl_DownloadAgent.Size = new System.Drawing.Size(111, 13);
            this.lbl_DownloadAgent.TabIndex = 2;
            this.lbl_DownloadAgent.Text = "Downloading agent ...";
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(316, 130);
            this.ControlBox = false;
            this.Controls.Add(this.customPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WaitForm";
            this.Load += new System.EventHandler(this.WaitForm_Load);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private CustomControls.CustomPanel customPanel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.Label lbl_DownloadAgent;
        public System.Windows.Forms.Button btn_CancelDownload;
    }
}
