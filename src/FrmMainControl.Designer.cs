namespace Mbox2Pst
{
    partial class frmMainControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainControl));
            this.pbTotalFileSize = new System.Windows.Forms.ProgressBar();
            this.openFDInputFile = new System.Windows.Forms.OpenFileDialog();
            this.txtOutputLocation = new System.Windows.Forms.TextBox();
            this.saveFDOutputFile = new System.Windows.Forms.SaveFileDialog();
            this.rbEmlBack = new System.Windows.Forms.RadioButton();
            this.txtMboxMESSpath = new System.Windows.Forms.TextBox();
            this.lblFilesCounts = new System.Windows.Forms.Label();
            this.lblPercentageProcessed = new System.Windows.Forms.Label();
            this.fbdOutputLocation = new System.Windows.Forms.FolderBrowserDialog();
            this.lblTimeRemaining = new System.Windows.Forms.Label();
            this.pBarMigrationStatus = new System.Windows.Forms.ProgressBar();
            this.openFDMboxFiles = new System.Windows.Forms.OpenFileDialog();
            this.lblMailCount = new System.Windows.Forms.Label();
            this.lblMailCountTitle = new System.Windows.Forms.Label();
            this.dgvFilesInfo = new System.Windows.Forms.DataGridView();
            this.gpDBConnect = new System.Windows.Forms.GroupBox();
            this.btnAbout = new System.Windows.Forms.PictureBox();
            this.btnLaunchPricingPage = new System.Windows.Forms.PictureBox();
            this.btnLUpdate = new System.Windows.Forms.PictureBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.rbtnPst = new System.Windows.Forms.RadioButton();
            this.rbtnEML = new System.Windows.Forms.RadioButton();
            this.rbtnMsg = new System.Windows.Forms.RadioButton();
            this.rbPstback = new System.Windows.Forms.RadioButton();
            this.btnExit = new System.Windows.Forms.PictureBox();
            this.picPop = new System.Windows.Forms.PictureBox();
            this.btnIURLBrowse = new System.Windows.Forms.PictureBox();
            this.btnIExport = new System.Windows.Forms.Button();
            this.btnMinimize = new System.Windows.Forms.Button();
            this.btnIBackup = new System.Windows.Forms.Button();
            this.txtInputLocation = new System.Windows.Forms.TextBox();
            this.lblProgressStatus = new System.Windows.Forms.Label();
            this.btnISelectfile = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.picLoader = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilesInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLaunchPricingPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIURLBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader)).BeginInit();
            this.SuspendLayout();
            // 
            // pbTotalFileSize
            // 
            this.pbTotalFileSize.Location = new System.Drawing.Point(422, 71);
            this.pbTotalFileSize.Name = "pbTotalFileSize";
            this.pbTotalFileSize.Size = new System.Drawing.Size(39, 11);
            this.pbTotalFileSize.TabIndex = 51;
            this.pbTotalFileSize.Visible = false;
            // 
            // openFDInputFile
            // 
            this.openFDInputFile.FileName = "Select a Mbox file";
            // 
            // txtOutputLocation
            // 
            this.txtOutputLocation.BackColor = System.Drawing.Color.White;
            this.txtOutputLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutputLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutputLocation.Location = new System.Drawing.Point(83, 399);
            this.txtOutputLocation.Name = "txtOutputLocation";
            this.txtOutputLocation.ReadOnly = true;
            this.txtOutputLocation.Size = new System.Drawing.Size(396, 23);
            this.txtOutputLocation.TabIndex = 13;
            // 
            // saveFDOutputFile
            // 
            this.saveFDOutputFile.Filter = "BELROTIA Mbox to PST Converter Output File (*.pst)|*.pst";
            this.saveFDOutputFile.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFDOutputFile_FileOk);
            // 
            // rbEmlBack
            // 
            this.rbEmlBack.Location = new System.Drawing.Point(0, 0);
            this.rbEmlBack.Name = "rbEmlBack";
            this.rbEmlBack.Size = new System.Drawing.Size(104, 24);
            this.rbEmlBack.TabIndex = 0;
            // 
            // txtMboxMESSpath
            // 
            this.txtMboxMESSpath.BackColor = System.Drawing.Color.White;
            this.txtMboxMESSpath.Location = new System.Drawing.Point(211, 99);
            this.txtMboxMESSpath.Name = "txtMboxMESSpath";
            this.txtMboxMESSpath.ReadOnly = true;
            this.txtMboxMESSpath.Size = new System.Drawing.Size(184, 20);
            this.txtMboxMESSpath.TabIndex = 1;
            this.txtMboxMESSpath.Visible = false;
            // 
            // lblFilesCounts
            // 
            this.lblFilesCounts.AutoSize = true;
            this.lblFilesCounts.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblFilesCounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilesCounts.Location = new System.Drawing.Point(227, 305);
            this.lblFilesCounts.Name = "lblFilesCounts";
            this.lblFilesCounts.Size = new System.Drawing.Size(0, 16);
            this.lblFilesCounts.TabIndex = 48;
            // 
            // lblPercentageProcessed
            // 
            this.lblPercentageProcessed.AutoSize = true;
            this.lblPercentageProcessed.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentageProcessed.Location = new System.Drawing.Point(16, 652);
            this.lblPercentageProcessed.Name = "lblPercentageProcessed";
            this.lblPercentageProcessed.Size = new System.Drawing.Size(0, 15);
            this.lblPercentageProcessed.TabIndex = 47;
            // 
            // lblTimeRemaining
            // 
            this.lblTimeRemaining.AutoSize = true;
            this.lblTimeRemaining.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeRemaining.Location = new System.Drawing.Point(413, 652);
            this.lblTimeRemaining.Name = "lblTimeRemaining";
            this.lblTimeRemaining.Size = new System.Drawing.Size(0, 16);
            this.lblTimeRemaining.TabIndex = 57;
            // 
            // pBarMigrationStatus
            // 
            this.pBarMigrationStatus.BackColor = System.Drawing.Color.Red;
            this.pBarMigrationStatus.ForeColor = System.Drawing.Color.Red;
            this.pBarMigrationStatus.Location = new System.Drawing.Point(209, 455);
            this.pBarMigrationStatus.MarqueeAnimationSpeed = 1;
            this.pBarMigrationStatus.Maximum = 5;
            this.pBarMigrationStatus.Name = "pBarMigrationStatus";
            this.pBarMigrationStatus.Size = new System.Drawing.Size(384, 11);
            this.pBarMigrationStatus.Step = 1;
            this.pBarMigrationStatus.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pBarMigrationStatus.TabIndex = 59;
            this.pBarMigrationStatus.Visible = false;
            // 
            // openFDMboxFiles
            // 
            this.openFDMboxFiles.Filter = "MBOX Files (*.mbox;*.mbx;*.mbx.gz;*.mbox.gz) |*.mbox;*.mbx;*.mbx.gz;*.mbox.gz";
            this.openFDMboxFiles.Multiselect = true;
            // 
            // lblMailCount
            // 
            this.lblMailCount.AutoSize = true;
            this.lblMailCount.BackColor = System.Drawing.Color.Transparent;
            this.lblMailCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMailCount.ForeColor = System.Drawing.Color.Black;
            this.lblMailCount.Location = new System.Drawing.Point(367, 83);
            this.lblMailCount.Name = "lblMailCount";
            this.lblMailCount.Size = new System.Drawing.Size(100, 13);
            this.lblMailCount.TabIndex = 66;
            this.lblMailCount.Text = "Loading files . . . ";
            this.lblMailCount.Visible = false;
            // 
            // lblMailCountTitle
            // 
            this.lblMailCountTitle.AutoSize = true;
            this.lblMailCountTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMailCountTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMailCountTitle.ForeColor = System.Drawing.Color.Black;
            this.lblMailCountTitle.Location = new System.Drawing.Point(207, 437);
            this.lblMailCountTitle.Name = "lblMailCountTitle";
            this.lblMailCountTitle.Size = new System.Drawing.Size(231, 13);
            this.lblMailCountTitle.TabIndex = 67;
            this.lblMailCountTitle.Text = "Scanning; process to begin shortly. . . .";
            this.lblMailCountTitle.Visible = false;
            // 
            // dgvFilesInfo
            // 
            this.dgvFilesInfo.AllowUserToAddRows = false;
            this.dgvFilesInfo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvFilesInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvFilesInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFilesInfo.Location = new System.Drawing.Point(28, 99);
            this.dgvFilesInfo.Name = "dgvFilesInfo";
            this.dgvFilesInfo.ReadOnly = true;
            this.dgvFilesInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvFilesInfo.RowHeadersVisible = false;
            this.dgvFilesInfo.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvFilesInfo.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
            this.dgvFilesInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFilesInfo.Size = new System.Drawing.Size(216, 10);
            this.dgvFilesInfo.TabIndex = 49;
            this.dgvFilesInfo.Visible = false;
            // 
            // gpDBConnect
            // 
            this.gpDBConnect.BackColor = System.Drawing.Color.Transparent;
            this.gpDBConnect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpDBConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpDBConnect.Location = new System.Drawing.Point(569, 361);
            this.gpDBConnect.Name = "gpDBConnect";
            this.gpDBConnect.Size = new System.Drawing.Size(22, 13);
            this.gpDBConnect.TabIndex = 63;
            this.gpDBConnect.TabStop = false;
            this.gpDBConnect.Text = "qqq";
            this.gpDBConnect.Visible = false;
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.Transparent;
            this.btnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbout.Location = new System.Drawing.Point(638, 13);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(76, 25);
            this.btnAbout.TabIndex = 72;
            this.btnAbout.TabStop = false;
            this.btnAbout.Click += new System.EventHandler(this.AboutMbox2Pst_Click);
            // 
            // btnLaunchPricingPage
            // 
            this.btnLaunchPricingPage.BackColor = System.Drawing.Color.Transparent;
            this.btnLaunchPricingPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLaunchPricingPage.Location = new System.Drawing.Point(731, 14);
            this.btnLaunchPricingPage.Name = "btnLaunchPricingPage";
            this.btnLaunchPricingPage.Size = new System.Drawing.Size(42, 23);
            this.btnLaunchPricingPage.TabIndex = 73;
            this.btnLaunchPricingPage.TabStop = false;
            this.btnLaunchPricingPage.Click += new System.EventHandler(this.btnLaunchPricingPage_Click);
            // 
            // btnLUpdate
            // 
            this.btnLUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnLUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLUpdate.Location = new System.Drawing.Point(234, 567);
            this.btnLUpdate.Name = "btnLUpdate";
            this.btnLUpdate.Size = new System.Drawing.Size(185, 19);
            this.btnLUpdate.TabIndex = 75;
            this.btnLUpdate.TabStop = false;
            this.btnLUpdate.Click += new System.EventHandler(this.btnLUpdate_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnExport.Enabled = false;
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(226, 567);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(211, 20);
            this.btnExport.TabIndex = 79;
            this.btnExport.UseVisualStyleBackColor = false;
            // 
            // rbtnPst
            // 
            this.rbtnPst.AutoSize = true;
            this.rbtnPst.BackColor = System.Drawing.Color.Transparent;
            this.rbtnPst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnPst.ForeColor = System.Drawing.Color.Purple;
            this.rbtnPst.Location = new System.Drawing.Point(184, 264);
            this.rbtnPst.Name = "rbtnPst";
            this.rbtnPst.Size = new System.Drawing.Size(51, 18);
            this.rbtnPst.TabIndex = 0;
            this.rbtnPst.Text = "PST ";
            this.rbtnPst.UseVisualStyleBackColor = false;
            this.rbtnPst.Visible = false;
            this.rbtnPst.Click += new System.EventHandler(this.radEML_CheckedChanged);
            // 
            // rbtnEML
            // 
            this.rbtnEML.AutoSize = true;
            this.rbtnEML.BackColor = System.Drawing.Color.Transparent;
            this.rbtnEML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnEML.ForeColor = System.Drawing.Color.Purple;
            this.rbtnEML.Location = new System.Drawing.Point(367, 264);
            this.rbtnEML.Name = "rbtnEML";
            this.rbtnEML.Size = new System.Drawing.Size(61, 18);
            this.rbtnEML.TabIndex = 2;
            this.rbtnEML.Text = "EML ";
            this.rbtnEML.UseVisualStyleBackColor = false;
            this.rbtnEML.Visible = false;
            this.rbtnEML.Click += new System.EventHandler(this.radEML_CheckedChanged);
            // 
            // rbtnMsg
            // 
            this.rbtnMsg.AutoSize = true;
            this.rbtnMsg.BackColor = System.Drawing.Color.Transparent;
            this.rbtnMsg.Checked = true;
            this.rbtnMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnMsg.ForeColor = System.Drawing.Color.Purple;
            this.rbtnMsg.Location = new System.Drawing.Point(306, 264);
            this.rbtnMsg.Name = "rbtnMsg";
            this.rbtnMsg.Size = new System.Drawing.Size(52, 18);
            this.rbtnMsg.TabIndex = 1;
            this.rbtnMsg.TabStop = true;
            this.rbtnMsg.Text = "MSG";
            this.rbtnMsg.UseVisualStyleBackColor = false;
            this.rbtnMsg.Visible = false;
            this.rbtnMsg.Click += new System.EventHandler(this.radEML_CheckedChanged);
            // 
            // rbPstback
            // 
            this.rbPstback.AutoSize = true;
            this.rbPstback.BackColor = System.Drawing.Color.Transparent;
            this.rbPstback.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPstback.ForeColor = System.Drawing.Color.Purple;
            this.rbPstback.Location = new System.Drawing.Point(245, 264);
            this.rbPstback.Name = "rbPstback";
            this.rbPstback.Size = new System.Drawing.Size(55, 18);
            this.rbPstback.TabIndex = 3;
            this.rbPstback.Text = "Back";
            this.rbPstback.UseVisualStyleBackColor = false;
            this.rbPstback.Visible = false;
            this.rbPstback.Click += new System.EventHandler(this.radEML_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Location = new System.Drawing.Point(24, 559);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(184, 34);
            this.btnExit.TabIndex = 84;
            this.btnExit.TabStop = false;
            this.btnExit.Click += new System.EventHandler(this.LaunchWebsite_Click);
            // 
            // picPop
            // 
            this.picPop.BackColor = System.Drawing.Color.Transparent;
            this.picPop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPop.Location = new System.Drawing.Point(708, 562);
            this.picPop.Name = "picPop";
            this.picPop.Size = new System.Drawing.Size(78, 26);
            this.picPop.TabIndex = 85;
            this.picPop.TabStop = false;
            this.picPop.Click += new System.EventHandler(this.CloseMbox2Pst_Click);
            // 
            // btnIURLBrowse
            // 
            this.btnIURLBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnIURLBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIURLBrowse.Location = new System.Drawing.Point(332, 473);
            this.btnIURLBrowse.Name = "btnIURLBrowse";
            this.btnIURLBrowse.Size = new System.Drawing.Size(147, 46);
            this.btnIURLBrowse.TabIndex = 86;
            this.btnIURLBrowse.TabStop = false;
            this.btnIURLBrowse.Click += new System.EventHandler(this.ExportMailboxes_Click);
            // 
            // btnIExport
            // 
            this.btnIExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(82)))), ((int)(((byte)(106)))));
            this.btnIExport.FlatAppearance.BorderSize = 0;
            this.btnIExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIExport.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnIExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIExport.Location = new System.Drawing.Point(489, 320);
            this.btnIExport.Name = "btnIExport";
            this.btnIExport.Size = new System.Drawing.Size(117, 35);
            this.btnIExport.TabIndex = 10;
            this.btnIExport.Text = "Choose Location";
            this.btnIExport.UseVisualStyleBackColor = false;
            this.btnIExport.Click += new System.EventHandler(this.SelectMboxFiles_Click);
            // 
            // btnMinimize
            // 
            this.btnMinimize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(82)))), ((int)(((byte)(106)))));
            this.btnMinimize.FlatAppearance.BorderSize = 0;
            this.btnMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMinimize.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnMinimize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMinimize.Location = new System.Drawing.Point(639, 321);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new System.Drawing.Size(125, 35);
            this.btnMinimize.TabIndex = 88;
            this.btnMinimize.Text = "Launch Website";
            this.btnMinimize.UseVisualStyleBackColor = false;
            this.btnMinimize.Click += new System.EventHandler(this.ScanMboxFolder_Click);
            // 
            // btnIBackup
            // 
            this.btnIBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(82)))), ((int)(((byte)(106)))));
            this.btnIBackup.FlatAppearance.BorderSize = 0;
            this.btnIBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIBackup.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnIBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIBackup.Location = new System.Drawing.Point(488, 392);
            this.btnIBackup.Name = "btnIBackup";
            this.btnIBackup.Size = new System.Drawing.Size(105, 35);
            this.btnIBackup.TabIndex = 89;
            this.btnIBackup.Text = "Add For Windows";
            this.btnIBackup.UseVisualStyleBackColor = false;
            this.btnIBackup.Click += new System.EventHandler(this.ChooseExportLocation_Click);
            // 
            // txtInputLocation
            // 
            this.txtInputLocation.BackColor = System.Drawing.Color.White;
            this.txtInputLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInputLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInputLocation.Location = new System.Drawing.Point(83, 328);
            this.txtInputLocation.Name = "txtInputLocation";
            this.txtInputLocation.ReadOnly = true;
            this.txtInputLocation.Size = new System.Drawing.Size(396, 23);
            this.txtInputLocation.TabIndex = 12;
            // 
            // lblProgressStatus
            // 
            this.lblProgressStatus.AutoSize = true;
            this.lblProgressStatus.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblProgressStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressStatus.ForeColor = System.Drawing.Color.Gray;
            this.lblProgressStatus.Location = new System.Drawing.Point(611, 329);
            this.lblProgressStatus.Name = "lblProgressStatus";
            this.lblProgressStatus.Size = new System.Drawing.Size(25, 18);
            this.lblProgressStatus.TabIndex = 92;
            this.lblProgressStatus.Text = "> >";
            // 
            // btnISelectfile
            // 
            this.btnISelectfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.btnISelectfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnISelectfile.Enabled = false;
            this.btnISelectfile.FlatAppearance.BorderSize = 0;
            this.btnISelectfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnISelectfile.ForeColor = System.Drawing.Color.White;
            this.btnISelectfile.Location = new System.Drawing.Point(463, 7);
            this.btnISelectfile.Margin = new System.Windows.Forms.Padding(4);
            this.btnISelectfile.Name = "btnISelectfile";
            this.btnISelectfile.Size = new System.Drawing.Size(166, 43);
            this.btnISelectfile.TabIndex = 93;
            this.btnISelectfile.UseVisualStyleBackColor = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(485, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(138, 31);
            this.pictureBox2.TabIndex = 95;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(183)))), ((int)(((byte)(83)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(332, 473);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(147, 46);
            this.btnCancel.TabIndex = 96;
            this.btnCancel.Text = "Pause";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // picLoader
            // 
            this.picLoader.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.picLoader.Image = ((System.Drawing.Image)(resources.GetObject("picLoader.Image")));
            this.picLoader.Location = new System.Drawing.Point(625, 441);
            this.picLoader.Name = "picLoader";
            this.picLoader.Size = new System.Drawing.Size(39, 37);
            this.picLoader.TabIndex = 97;
            this.picLoader.TabStop = false;
            this.picLoader.Visible = false;
            // 
            // frmMainControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(800, 599);
            this.Controls.Add(this.picLoader);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnISelectfile);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblProgressStatus);
            this.Controls.Add(this.txtInputLocation);
            this.Controls.Add(this.btnIBackup);
            this.Controls.Add(this.btnMinimize);
            this.Controls.Add(this.btnIExport);
            this.Controls.Add(this.btnIURLBrowse);
            this.Controls.Add(this.picPop);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnLUpdate);
            this.Controls.Add(this.btnLaunchPricingPage);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.dgvFilesInfo);
            this.Controls.Add(this.txtOutputLocation);
            this.Controls.Add(this.rbtnEML);
            this.Controls.Add(this.rbPstback);
            this.Controls.Add(this.rbtnMsg);
            this.Controls.Add(this.lblMailCountTitle);
            this.Controls.Add(this.lblMailCount);
            this.Controls.Add(this.rbtnPst);
            this.Controls.Add(this.gpDBConnect);
            this.Controls.Add(this.pBarMigrationStatus);
            this.Controls.Add(this.lblTimeRemaining);
            this.Controls.Add(this.pbTotalFileSize);
            this.Controls.Add(this.txtMboxMESSpath);
            this.Controls.Add(this.lblFilesCounts);
            this.Controls.Add(this.lblPercentageProcessed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMainControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " BELROTIA MBOX to EML Converter 3.0";
            this.Load += new System.EventHandler(this.frmMainControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilesInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLaunchPricingPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIURLBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar pbTotalFileSize;
        private System.Windows.Forms.OpenFileDialog openFDInputFile;
        private System.Windows.Forms.TextBox txtOutputLocation;
        private System.Windows.Forms.SaveFileDialog saveFDOutputFile;
        private System.Windows.Forms.RadioButton rbEmlBack;
        private System.Windows.Forms.TextBox txtMboxMESSpath;
        private System.Windows.Forms.Label lblFilesCounts;
        private System.Windows.Forms.Label lblPercentageProcessed;
        private System.Windows.Forms.FolderBrowserDialog fbdOutputLocation;
        private System.Windows.Forms.Label lblTimeRemaining;
        private System.Windows.Forms.ProgressBar pBarMigrationStatus;
        private System.Windows.Forms.OpenFileDialog openFDMboxFiles;
        private System.Windows.Forms.Label lblMailCount;
        private System.Windows.Forms.Label lblMailCountTitle;
        private System.Windows.Forms.DataGridView dgvFilesInfo;
        private System.Windows.Forms.GroupBox gpDBConnect;
        private System.Windows.Forms.PictureBox btnAbout;
        private System.Windows.Forms.PictureBox btnLaunchPricingPage;
        private System.Windows.Forms.PictureBox btnLUpdate;
        private System.Windows.Forms.PictureBox btnExit;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.RadioButton rbtnPst;
        private System.Windows.Forms.RadioButton rbtnEML;
        private System.Windows.Forms.RadioButton rbtnMsg;
        private System.Windows.Forms.RadioButton rbPstback;
        private System.Windows.Forms.PictureBox picPop;
        private System.Windows.Forms.PictureBox btnIURLBrowse;
        private System.Windows.Forms.Button btnIExport;
        private System.Windows.Forms.Button btnMinimize;
        private System.Windows.Forms.Button btnIBackup;
        private System.Windows.Forms.TextBox txtInputLocation;
        private System.Windows.Forms.Label lblProgressStatus;
        private System.Windows.Forms.Button btnISelectfile;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox picLoader;
    }
}
