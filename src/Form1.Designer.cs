namespace Youtube_Music_Downloader
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.pbrLoading = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSongArtist = new System.Windows.Forms.TextBox();
            this.txtSongName = new System.Windows.Forms.TextBox();
            this.txtSongInfo = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbxNumBefName = new System.Windows.Forms.CheckBox();
            this.lblTrackNumber = new System.Windows.Forms.Label();
            this.nudTrackNumber = new System.Windows.Forms.NumericUpDown();
            this.cbxTrackIncreaser = new System.Windows.Forms.CheckBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbxEnableAds = new System.Windows.Forms.CheckBox();
            this.cbxGetVideo = new System.Windows.Forms.CheckBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.cbxIgnore = new System.Windows.Forms.CheckBox();
            this.cbxAutoSkip = new System.Windows.Forms.CheckBox();
            this.cbxAutoDownload = new System.Windows.Forms.CheckBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.cbxLock = new System.Windows.Forms.CheckBox();
            this.cbxArtistFolder = new System.Windows.Forms.CheckBox();
            this.cbxBestQuality = new System.Windows.Forms.CheckBox();
            this.txtSaveDire = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tmrSongCheck = new System.Windows.Forms.Timer(this.components);
            this.lblProgress = new System.Windows.Forms.Label();
            this.gpxFolderOptions = new System.Windows.Forms.GroupBox();
            this.btnConverter = new System.Windows.Forms.Button();
            this.btnClearEmpty = new System.Windows.Forms.Button();
            this.ttpDescription = new System.Windows.Forms.ToolTip(this.components);
            this.llblDonation = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrackNumber)).BeginInit();
            this.gpxFolderOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Enabled = true;
            this.tmrUpdate.Interval = 1000;
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // pbrLoading
            // 
            this.pbrLoading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pbrLoading.Location = new System.Drawing.Point(12, 12);
            this.pbrLoading.Name = "pbrLoading";
            this.pbrLoading.Size = new System.Drawing.Size(260, 20);
            this.pbrLoading.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbrLoading.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSongArtist);
            this.groupBox1.Controls.Add(this.txtSongName);
            this.groupBox1.Controls.Add(this.txtSongInfo);
            this.groupBox1.Location = new System.Drawing.Point(12, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 73);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Song Info";
            // 
            // txtSongArtist
            // 
            this.txtSongArtist.Location = new System.Drawing.Point(134, 45);
            this.txtSongArtist.Name = "txtSongArtist";
            this.txtSongArtist.ReadOnly = true;
            this.txtSongArtist.Size = new System.Drawing.Size(120, 20);
            this.txtSongArtist.TabIndex = 2;
            // 
            // txtSongName
            // 
            this.txtSongName.Location = new System.Drawing.Point(6, 45);
            this.txtSongName.Name = "txtSongName";
            this.txtSongName.ReadOnly = true;
            this.txtSongName.Size = new System.Drawing.Size(120, 20);
            this.txtSongName.TabIndex = 1;
            // 
            // txtSongInfo
            // 
            this.txtSongInfo.Location = new System.Drawing.Point(6, 19);
            this.txtSongInfo.Name = "txtSongInfo";
            this.txtSongInfo.ReadOnly = true;
            this.txtSongInfo.Size = new System.Drawing.Size(248, 20);
            this.txtSongInfo.TabIndex = 0;
            this.txtSongInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtSongInfo_MouseDoubleClick);
            this.txtSongInfo.MouseHover += new System.EventHandler(this.txtSongInfo_MouseHover);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbxNumBefName);
            this.groupBox2.Controls.Add(this.lblTrackNumber);
            this.groupBox2.Controls.Add(this.nudTrackNumber);
            this.groupBox2.Controls.Add(this.cbxTrackIncreaser);
            this.groupBox2.Controls.Add(this.lblStatus);
            this.groupBox2.Controls.Add(this.cbxEnableAds);
            this.groupBox2.Controls.Add(this.cbxGetVideo);
            this.groupBox2.Controls.Add(this.txtFilter);
            this.groupBox2.Controls.Add(this.cbxIgnore);
            this.groupBox2.Controls.Add(this.cbxAutoSkip);
            this.groupBox2.Controls.Add(this.cbxAutoDownload);
            this.groupBox2.Controls.Add(this.btnDownload);
            this.groupBox2.Controls.Add(this.cbxLock);
            this.groupBox2.Controls.Add(this.cbxArtistFolder);
            this.groupBox2.Controls.Add(this.cbxBestQuality);
            this.groupBox2.Controls.Add(this.txtSaveDire);
            this.groupBox2.Location = new System.Drawing.Point(12, 119);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 214);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Download Options";
            // 
            // cbxNumBefName
            // 
            this.cbxNumBefName.AutoSize = true;
            this.cbxNumBefName.Location = new System.Drawing.Point(134, 165);
            this.cbxNumBefName.Name = "cbxNumBefName";
            this.cbxNumBefName.Size = new System.Drawing.Size(124, 17);
            this.cbxNumBefName.TabIndex = 16;
            this.cbxNumBefName.Text = "# Before Name 00-N";
            this.cbxNumBefName.UseVisualStyleBackColor = true;
            // 
            // lblTrackNumber
            // 
            this.lblTrackNumber.AutoSize = true;
            this.lblTrackNumber.Location = new System.Drawing.Point(6, 166);
            this.lblTrackNumber.Name = "lblTrackNumber";
            this.lblTrackNumber.Size = new System.Drawing.Size(78, 13);
            this.lblTrackNumber.TabIndex = 15;
            this.lblTrackNumber.Text = "Track Number:";
            this.lblTrackNumber.MouseHover += new System.EventHandler(this.lblTrackNumber_MouseHover);
            // 
            // nudTrackNumber
            // 
            this.nudTrackNumber.Location = new System.Drawing.Point(86, 164);
            this.nudTrackNumber.Name = "nudTrackNumber";
            this.nudTrackNumber.Size = new System.Drawing.Size(40, 20);
            this.nudTrackNumber.TabIndex = 14;
            // 
            // cbxTrackIncreaser
            // 
            this.cbxTrackIncreaser.AutoSize = true;
            this.cbxTrackIncreaser.Location = new System.Drawing.Point(6, 190);
            this.cbxTrackIncreaser.Name = "cbxTrackIncreaser";
            this.cbxTrackIncreaser.Size = new System.Drawing.Size(108, 17);
            this.cbxTrackIncreaser.TabIndex = 13;
            this.cbxTrackIncreaser.Text = "Increase Track #";
            this.cbxTrackIncreaser.UseVisualStyleBackColor = true;
            this.cbxTrackIncreaser.MouseHover += new System.EventHandler(this.cbxTrackIncreaser_MouseHover);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(134, 193);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(83, 13);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "Songs in Que: 0";
            // 
            // cbxEnableAds
            // 
            this.cbxEnableAds.AutoSize = true;
            this.cbxEnableAds.Checked = true;
            this.cbxEnableAds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxEnableAds.Enabled = false;
            this.cbxEnableAds.Location = new System.Drawing.Point(134, 95);
            this.cbxEnableAds.Name = "cbxEnableAds";
            this.cbxEnableAds.Size = new System.Drawing.Size(80, 17);
            this.cbxEnableAds.TabIndex = 12;
            this.cbxEnableAds.Text = "Enable Ads";
            this.cbxEnableAds.UseVisualStyleBackColor = true;
            this.cbxEnableAds.MouseHover += new System.EventHandler(this.cbxEnableAds_MouseHover);
            // 
            // cbxGetVideo
            // 
            this.cbxGetVideo.AutoSize = true;
            this.cbxGetVideo.Location = new System.Drawing.Point(6, 72);
            this.cbxGetVideo.Name = "cbxGetVideo";
            this.cbxGetVideo.Size = new System.Drawing.Size(87, 17);
            this.cbxGetVideo.TabIndex = 11;
            this.cbxGetVideo.Text = "Get MP4 File";
            this.cbxGetVideo.UseVisualStyleBackColor = true;
            this.cbxGetVideo.CheckedChanged += new System.EventHandler(this.cbxGetVideo_CheckedChanged);
            this.cbxGetVideo.MouseHover += new System.EventHandler(this.cbxGetVideo_MouseHover);
            // 
            // txtFilter
            // 
            this.txtFilter.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtFilter.Enabled = false;
            this.txtFilter.Location = new System.Drawing.Point(134, 138);
            this.txtFilter.MaxLength = 30;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(120, 20);
            this.txtFilter.TabIndex = 10;
            this.txtFilter.Text = "(live";
            // 
            // cbxIgnore
            // 
            this.cbxIgnore.AutoSize = true;
            this.cbxIgnore.Enabled = false;
            this.cbxIgnore.Location = new System.Drawing.Point(6, 141);
            this.cbxIgnore.Name = "cbxIgnore";
            this.cbxIgnore.Size = new System.Drawing.Size(117, 17);
            this.cbxIgnore.TabIndex = 9;
            this.cbxIgnore.Text = "Ignore Songs With:";
            this.cbxIgnore.UseVisualStyleBackColor = true;
            this.cbxIgnore.MouseHover += new System.EventHandler(this.cbxIgnore_MouseHover);
            // 
            // cbxAutoSkip
            // 
            this.cbxAutoSkip.AutoSize = true;
            this.cbxAutoSkip.Enabled = false;
            this.cbxAutoSkip.Location = new System.Drawing.Point(134, 118);
            this.cbxAutoSkip.Name = "cbxAutoSkip";
            this.cbxAutoSkip.Size = new System.Drawing.Size(72, 17);
            this.cbxAutoSkip.TabIndex = 8;
            this.cbxAutoSkip.Text = "Auto Skip";
            this.cbxAutoSkip.UseVisualStyleBackColor = true;
            this.cbxAutoSkip.MouseHover += new System.EventHandler(this.cbxAutoSkip_MouseHover);
            // 
            // cbxAutoDownload
            // 
            this.cbxAutoDownload.AutoSize = true;
            this.cbxAutoDownload.Location = new System.Drawing.Point(6, 118);
            this.cbxAutoDownload.Name = "cbxAutoDownload";
            this.cbxAutoDownload.Size = new System.Drawing.Size(99, 17);
            this.cbxAutoDownload.TabIndex = 7;
            this.cbxAutoDownload.Text = "Auto Download";
            this.cbxAutoDownload.UseVisualStyleBackColor = true;
            this.cbxAutoDownload.CheckedChanged += new System.EventHandler(this.cbxAutoDownload_CheckedChanged);
            this.cbxAutoDownload.MouseHover += new System.EventHandler(this.cbxAutoDownload_MouseHover);
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Location = new System.Drawing.Point(134, 46);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(120, 20);
            this.btnDownload.TabIndex = 6;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // cbxLock
            // 
            this.cbxLock.AutoSize = true;
            this.cbxLock.Location = new System.Drawing.Point(134, 72);
            this.cbxLock.Name = "cbxLock";
            this.cbxLock.Size = new System.Drawing.Size(104, 17);
            this.cbxLock.TabIndex = 5;
            this.cbxLock.Text = "Lock to Window";
            this.cbxLock.UseVisualStyleBackColor = true;
            this.cbxLock.MouseHover += new System.EventHandler(this.cbxLock_MouseHover);
            // 
            // cbxArtistFolder
            // 
            this.cbxArtistFolder.AutoSize = true;
            this.cbxArtistFolder.Location = new System.Drawing.Point(6, 95);
            this.cbxArtistFolder.Name = "cbxArtistFolder";
            this.cbxArtistFolder.Size = new System.Drawing.Size(103, 17);
            this.cbxArtistFolder.TabIndex = 4;
            this.cbxArtistFolder.Text = "Use Artist Folder";
            this.cbxArtistFolder.UseVisualStyleBackColor = true;
            this.cbxArtistFolder.MouseHover += new System.EventHandler(this.cbxArtistFolder_MouseHover);
            // 
            // cbxBestQuality
            // 
            this.cbxBestQuality.AutoSize = true;
            this.cbxBestQuality.Location = new System.Drawing.Point(6, 49);
            this.cbxBestQuality.Name = "cbxBestQuality";
            this.cbxBestQuality.Size = new System.Drawing.Size(90, 17);
            this.cbxBestQuality.TabIndex = 2;
            this.cbxBestQuality.Text = "Get Opus File";
            this.cbxBestQuality.UseVisualStyleBackColor = true;
            this.cbxBestQuality.CheckedChanged += new System.EventHandler(this.cbxBestQuality_CheckedChanged);
            this.cbxBestQuality.MouseHover += new System.EventHandler(this.cbxBestQuality_MouseHover);
            // 
            // txtSaveDire
            // 
            this.txtSaveDire.Location = new System.Drawing.Point(6, 19);
            this.txtSaveDire.Name = "txtSaveDire";
            this.txtSaveDire.Size = new System.Drawing.Size(248, 20);
            this.txtSaveDire.TabIndex = 1;
            this.txtSaveDire.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSaveDire_MouseClick);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // tmrSongCheck
            // 
            this.tmrSongCheck.Enabled = true;
            this.tmrSongCheck.Interval = 1000;
            this.tmrSongCheck.Tick += new System.EventHandler(this.tmrSongCheck_Tick);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.Location = new System.Drawing.Point(252, 13);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(13, 13);
            this.lblProgress.TabIndex = 3;
            this.lblProgress.Text = "0";
            this.lblProgress.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblProgress_MouseDoubleClick);
            // 
            // gpxFolderOptions
            // 
            this.gpxFolderOptions.Controls.Add(this.btnConverter);
            this.gpxFolderOptions.Controls.Add(this.btnClearEmpty);
            this.gpxFolderOptions.Location = new System.Drawing.Point(12, 339);
            this.gpxFolderOptions.Name = "gpxFolderOptions";
            this.gpxFolderOptions.Size = new System.Drawing.Size(260, 46);
            this.gpxFolderOptions.TabIndex = 4;
            this.gpxFolderOptions.TabStop = false;
            this.gpxFolderOptions.Text = "Folder Options";
            // 
            // btnConverter
            // 
            this.btnConverter.Location = new System.Drawing.Point(134, 19);
            this.btnConverter.Name = "btnConverter";
            this.btnConverter.Size = new System.Drawing.Size(120, 20);
            this.btnConverter.TabIndex = 8;
            this.btnConverter.Text = "Convert Audio Format";
            this.btnConverter.UseVisualStyleBackColor = true;
            this.btnConverter.Click += new System.EventHandler(this.btnConverter_Click);
            // 
            // btnClearEmpty
            // 
            this.btnClearEmpty.Location = new System.Drawing.Point(6, 19);
            this.btnClearEmpty.Name = "btnClearEmpty";
            this.btnClearEmpty.Size = new System.Drawing.Size(120, 20);
            this.btnClearEmpty.TabIndex = 7;
            this.btnClearEmpty.Text = "Clear Empty Folders";
            this.btnClearEmpty.UseVisualStyleBackColor = true;
            this.btnClearEmpty.Click += new System.EventHandler(this.btnClearEmpty_Click);
            this.btnClearEmpty.MouseHover += new System.EventHandler(this.btnClearEmpty_MouseHover);
            // 
            // llblDonation
            // 
            this.llblDonation.AutoSize = true;
            this.llblDonation.Location = new System.Drawing.Point(69, 389);
            this.llblDonation.Name = "llblDonation";
            this.llblDonation.Size = new System.Drawing.Size(101, 13);
            this.llblDonation.TabIndex = 5;
            this.llblDonation.TabStop = true;
            this.llblDonation.Text = "paypal.me/Pridedex";
            this.llblDonation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblDonation_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 389);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Donate:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 411);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.llblDonation);
            this.Controls.Add(this.gpxFolderOptions);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pbrLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Music Downloader";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrackNumber)).EndInit();
            this.gpxFolderOptions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer tmrUpdate;
        private System.Windows.Forms.ProgressBar pbrLoading;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSongArtist;
        private System.Windows.Forms.TextBox txtSongName;
        private System.Windows.Forms.TextBox txtSongInfo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtSaveDire;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.CheckBox cbxLock;
        private System.Windows.Forms.CheckBox cbxArtistFolder;
        private System.Windows.Forms.CheckBox cbxBestQuality;
        private System.Windows.Forms.Timer tmrSongCheck;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.CheckBox cbxAutoDownload;
        private System.Windows.Forms.CheckBox cbxAutoSkip;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.CheckBox cbxIgnore;
        private System.Windows.Forms.GroupBox gpxFolderOptions;
        private System.Windows.Forms.Button btnClearEmpty;
        private System.Windows.Forms.ToolTip ttpDescription;
        private System.Windows.Forms.CheckBox cbxEnableAds;
        private System.Windows.Forms.CheckBox cbxGetVideo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnConverter;
        private System.Windows.Forms.NumericUpDown nudTrackNumber;
        private System.Windows.Forms.CheckBox cbxTrackIncreaser;
        private System.Windows.Forms.Label lblTrackNumber;
        private System.Windows.Forms.CheckBox cbxNumBefName;
        private System.Windows.Forms.LinkLabel llblDonation;
        private System.Windows.Forms.Label label1;
    }
}
