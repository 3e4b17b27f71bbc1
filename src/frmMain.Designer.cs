namespace 智能巡检仪设置
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.groupWIFI = new System.Windows.Forms.GroupBox();
            this.lstWIFI = new System.Windows.Forms.ListBox();
            this.btnDelWIFI = new System.Windows.Forms.Button();
            this.btnAddWIFI = new System.Windows.Forms.Button();
            this.groupFTP = new System.Windows.Forms.GroupBox();
            this.txtFTPPassword = new System.Windows.Forms.TextBox();
            this.labFTPPassword = new System.Windows.Forms.Label();
            this.txtFTPUserID = new System.Windows.Forms.TextBox();
            this.labFTPUserID = new System.Windows.Forms.Label();
            this.txtFTPPort = new System.Windows.Forms.TextBox();
            this.labFTPPort = new System.Windows.Forms.Label();
            this.txtFTPAddress = new System.Windows.Forms.TextBox();
            this.labFTPAddress = new System.Windows.Forms.Label();
            this.groupTEL = new System.Windows.Forms.GroupBox();
            this.btnDelTel = new System.Windows.Forms.Button();
            this.btnAddTel = new System.Windows.Forms.Button();
            this.lstTel = new System.Windows.Forms.ListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtUpdateLocation = new System.Windows.Forms.TextBox();
            this.labUpdateLocation = new System.Windows.Forms.Label();
            this.btnRefreshDevice = new System.Windows.Forms.Button();
            this.cobDevice = new System.Windows.Forms.ComboBox();
            this.labDevice = new System.Windows.Forms.Label();
            this.txtMachineSerialNum = new System.Windows.Forms.TextBox();
            this.labMachineSerialNum = new System.Windows.Forms.Label();
            this.labRemark = new System.Windows.Forms.Label();
            this.btnLanguageSC = new System.Windows.Forms.Button();
            this.btnLanguageEN = new System.Windows.Forms.Button();
            this.groupWIFI.SuspendLayout();
            this.groupFTP.SuspendLayout();
            this.groupTEL.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupWIFI
            // 
            this.groupWIFI.Controls.Add(this.lstWIFI);
            this.groupWIFI.Controls.Add(this.btnDelWIFI);
            this.groupWIFI.Controls.Add(this.btnAddWIFI);
            this.groupWIFI.Location = new System.Drawing.Point(12, 275);
            this.groupWIFI.Name = "groupWIFI";
            this.groupWIFI.Size = new System.Drawing.Size(297, 263);
            this.groupWIFI.TabIndex = 4;
            this.groupWIFI.TabStop = false;
            this.groupWIFI.Text = "WIFI设置";
            // 
            // lstWIFI
            // 
            this.lstWIFI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstWIFI.FormattingEnabled = true;
            this.lstWIFI.ItemHeight = 15;
            this.lstWIFI.Location = new System.Drawing.Point(15, 20);
            this.lstWIFI.Name = "lstWIFI";
            this.lstWIFI.Size = new System.Drawing.Size(267, 199);
            this.lstWIFI.TabIndex = 12;
            // 
            // btnDelWIFI
            // 
            this.btnDelWIFI.Location = new System.Drawing.Point(202, 228);
            this.btnDelWIFI.Name = "btnDelWIFI";
            this.btnDelWIFI.Size = new System.Drawing.Size(80, 23);
            this.btnDelWIFI.TabIndex = 11;
            this.btnDelWIFI.Text = "删除(&D)";
            this.btnDelWIFI.UseVisualStyleBackColor = true;
            this.btnDelWIFI.Click += new System.EventHandler(this.btnDelWIFI_Click);
            // 
            // btnAddWIFI
            // 
            this.btnAddWIFI.Location = new System.Drawing.Point(15, 228);
            this.btnAddWIFI.Name = "btnAddWIFI";
            this.btnAddWIFI.Size = new System.Drawing.Size(80, 23);
            this.btnAddWIFI.TabIndex = 10;
            this.btnAddWIFI.Text = "添加(&A)";
            this.btnAddWIFI.UseVisualStyleBackColor = true;
            this.btnAddWIFI.Click += new System.EventHandler(this.btnAddWIFI_Click);
            // 
            // groupFTP
            // 
            this.groupFTP.Controls.Add(this.txtFTPPassword);
            this.groupFTP.Controls.Add(this.labFTPPassword);
            this.groupFTP.Controls.Add(this.txtFTPUserID);
            this.groupFTP.Controls.Add(this.labFTPUserID);
            this.groupFTP.Controls.Add(this.txtFTPPort);
            this.groupFTP.Controls.Add(this.labFTPPort);
            this.groupFTP.Controls.Add(this.txtFTPAddress);
            this.groupFTP.Controls.Add(this.labFTPAddress);
            this.groupFTP.Location = new System.Drawing.Point(12, 130);
            this.groupFTP.Name = "groupFTP";
            this.groupFTP.Size = new System.Drawing.Size(606, 139);
            this.groupFTP.TabIndex = 5;
            this.groupFTP.TabStop = false;
            this.groupFTP.Text = "FTP设置";
            // 
            // txtFTPPassword
            // 
            this.txtFTPPassword.Location = new System.Drawing.Point(166, 101);
            this.txtFTPPassword.Name = "txtFTPPassword";
            this.txtFTPPassword.PasswordChar = '*';
            this.txtFTPPassword.Size = new System.Drawing.Size(426, 21);
            this.txtFTPPassword.TabIndex = 10;
            // 
            // labFTPPassword
            // 
            this.labFTPPassword.Location = new System.Drawing.Point(6, 104);
            this.labFTPPassword.Name = "labFTPPassword";
            this.labFTPPassword.Size = new System.Drawing.Size(154, 15);
            this.labFTPPassword.TabIndex = 9;
            this.labFTPPassword.Text = "FTP密码：";
            this.labFTPPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFTPUserID
            // 
            this.txtFTPUserID.Location = new System.Drawing.Point(166, 74);
            this.txtFTPUserID.Name = "txtFTPUserID";
            this.txtFTPUserID.Size = new System.Drawing.Size(426, 21);
            this.txtFTPUserID.TabIndex = 8;
            // 
            // labFTPUserID
            // 
            this.labFTPUserID.Location = new System.Drawing.Point(6, 77);
            this.labFTPUserID.Name = "labFTPUserID";
            this.labFTPUserID.Size = new System.Drawing.Size(154, 15);
            this.labFTPUserID.TabIndex = 7;
            this.labFTPUserID.Text = "FTP用户名：";
            this.labFTPUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFTPPort
            // 
            this.txtFTPPort.Location = new System.Drawing.Point(166, 47);
            this.txtFTPPort.Name = "txtFTPPort";
            this.txtFTPPort.Size = new System.Drawing.Size(426, 21);
            this.txtFTPPort.TabIndex = 6;
            // 
            // labFTPPort
            // 
            this.labFTPPort.Location = new System.Drawing.Point(6, 50);
            this.labFTPPort.Name = "labFTPPort";
            this.labFTPPort.Size = new System.Drawing.Size(154, 15);
            this.labFTPPort.TabIndex = 5;
            this.labFTPPort.Text = "FTP端口：";
            this.labFTPPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFTPAddress
            // 
            this.txtFTPAddress.Location = new System.Drawing.Point(166, 20);
            this.txtFTPAddress.Name = "txtFTPAddress";
            this.txtFTPAddress.Size = new System.Drawing.Size(426, 21);
            this.txtFTPAddress.TabIndex = 4;
            // 
            // labFTPAddress
            // 
            this.labFTPAddress.Location = new System.Drawing.Point(6, 23);
            this.labFTPAddress.Name = "labFTPAddress";
            this.labFTPAddress.Size = new System.Drawing.Size(154, 15);
            this.labFTPAddress.TabIndex = 3;
            this.labFTPAddress.Text = "FTP地址：";
            this.labFTPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupTEL
            // 
            this.groupTEL.Controls.Add(this.btnDelTel);
            this.groupTEL.Controls.Add(this.btnAddTel);
            this.groupTEL.Controls.Add(this.lstTel);
            this.groupTEL.Location = new System.Drawing.Point(322, 275);
            this.groupTEL.Name = "groupTEL";
            this.groupTEL.Size = new System.Drawing.Size(296, 263);
            this.groupTEL.TabIndex = 8;
            this.groupTEL.TabStop = false;
            this.groupTEL.Text = "电话号码";
            // 
            // btnDelTel
            // 
            this.btnDelTel.Location = new System.Drawing.Point(202, 228);
            this.btnDelTel.Name = "btnDelTel";
            this.btnDelTel.Size = new System.Drawing.Size(80, 23);
            this.btnDelTel.TabIndex = 9;
            this.btnDelTel.Text = "删除(&D)";
            this.btnDelTel.UseVisualStyleBackColor = true;
            this.btnDelTel.Click += new System.EventHandler(this.btnDelTel_Click);
            // 
            // btnAddTel
            // 
            this.btnAddTel.Location = new System.Drawing.Point(15, 228);
            this.btnAddTel.Name = "btnAddTel";
            this.btnAddTel.Size = new System.Drawing.Size(80, 23);
            this.btnAddTel.TabIndex = 1;
            this.btnAddTel.Text = "添加(&A)";
            this.btnAddTel.UseVisualStyleBackColor = true;
            this.btnAddTel.Click += new System.EventHandler(this.btnAddTel_Click);
            // 
            // lstTel
            // 
            this.lstTel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTel.FormattingEnabled = true;
            this.lstTel.ItemHeight = 15;
            this.lstTel.Location = new System.Drawing.Point(15, 20);
            this.lstTel.Name = "lstTel";
            this.lstTel.Size = new System.Drawing.Size(267, 199);
            this.lstTel.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(634, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(634, 49);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(96, 23);
            this.btnRead.TabIndex = 10;
            this.btnRead.Text = "读取(&R)";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(634, 78);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "关闭(&Q)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtUpdateLocation);
            this.groupBox4.Controls.Add(this.labUpdateLocation);
            this.groupBox4.Controls.Add(this.btnRefreshDevice);
            this.groupBox4.Controls.Add(this.cobDevice);
            this.groupBox4.Controls.Add(this.labDevice);
            this.groupBox4.Controls.Add(this.txtMachineSerialNum);
            this.groupBox4.Controls.Add(this.labMachineSerialNum);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(606, 112);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            // 
            // txtUpdateLocation
            // 
            this.txtUpdateLocation.Location = new System.Drawing.Point(166, 76);
            this.txtUpdateLocation.Name = "txtUpdateLocation";
            this.txtUpdateLocation.Size = new System.Drawing.Size(426, 21);
            this.txtUpdateLocation.TabIndex = 14;
            // 
            // labUpdateLocation
            // 
            this.labUpdateLocation.Location = new System.Drawing.Point(6, 79);
            this.labUpdateLocation.Name = "labUpdateLocation";
            this.labUpdateLocation.Size = new System.Drawing.Size(154, 15);
            this.labUpdateLocation.TabIndex = 13;
            this.labUpdateLocation.Text = "软件更新地址：";
            this.labUpdateLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRefreshDevice
            // 
            this.btnRefreshDevice.Location = new System.Drawing.Point(517, 19);
            this.btnRefreshDevice.Name = "btnRefreshDevice";
            this.btnRefreshDevice.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshDevice.TabIndex = 12;
            this.btnRefreshDevice.Text = "刷新(&F)";
            this.btnRefreshDevice.UseVisualStyleBackColor = true;
            this.btnRefreshDevice.Click += new System.EventHandler(this.btnRefreshDevice_Click);
            // 
            // cobDevice
            // 
            this.cobDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobDevice.FormattingEnabled = true;
            this.cobDevice.Location = new System.Drawing.Point(166, 20);
            this.cobDevice.Name = "cobDevice";
            this.cobDevice.Size = new System.Drawing.Size(345, 23);
            this.cobDevice.TabIndex = 11;
            // 
            // labDevice
            // 
            this.labDevice.Location = new System.Drawing.Point(6, 23);
            this.labDevice.Name = "labDevice";
            this.labDevice.Size = new System.Drawing.Size(154, 15);
            this.labDevice.TabIndex = 10;
            this.labDevice.Text = "选择设备：";
            this.labDevice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMachineSerialNum
            // 
            this.txtMachineSerialNum.Location = new System.Drawing.Point(166, 49);
            this.txtMachineSerialNum.Name = "txtMachineSerialNum";
            this.txtMachineSerialNum.Size = new System.Drawing.Size(426, 21);
            this.txtMachineSerialNum.TabIndex = 9;
            // 
            // labMachineSerialNum
            // 
            this.labMachineSerialNum.Location = new System.Drawing.Point(6, 52);
            this.labMachineSerialNum.Name = "labMachineSerialNum";
            this.labMachineSerialNum.Size = new System.Drawing.Size(154, 15);
            this.labMachineSerialNum.TabIndex = 8;
            this.labMachineSerialNum.Text = "机器编号：";
            this.labMachineSerialNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.ForeColor = System.Drawing.Color.Red;
            this.labRemark.Location = new System.Drawing.Point(12, 550);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(302, 15);
            this.labRemark.TabIndex = 13;
            this.labRemark.Text = "说明：本软件只适用于Win7及以上系统，Win XP不支持";
            // 
            // btnLanguageSC
            // 
            this.btnLanguageSC.Location = new System.Drawing.Point(634, 137);
            this.btnLanguageSC.Name = "btnLanguageSC";
            this.btnLanguageSC.Size = new System.Drawing.Size(96, 23);
            this.btnLanguageSC.TabIndex = 14;
            this.btnLanguageSC.Text = "简体中文";
            this.btnLanguageSC.UseVisualStyleBackColor = true;
            this.btnLanguageSC.Click += new System.EventHandler(this.btnLanguageSC_Click);
            // 
            // btnLanguageEN
            // 
            this.btnLanguageEN.Location = new System.Drawing.Point(634, 166);
            this.btnLanguageEN.Name = "btnLanguageEN";
            this.btnLanguageEN.Size = new System.Drawing.Size(96, 23);
            this.btnLanguageEN.TabIndex = 15;
            this.btnLanguageEN.Text = "English";
            this.btnLanguageEN.UseVisualStyleBackColor = true;
            this.btnLanguageEN.Click += new System.EventHandler(this.btnLanguageEN_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 581);
            this.Controls.Add(this.btnLanguageEN);
            this.Controls.Add(this.btnLanguageSC);
            this.Controls.Add(this.labRemark);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupTEL);
            this.Controls.Add(this.groupFTP);
            this.Controls.Add(this.groupWIFI);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智能巡检仪设置";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupWIFI.ResumeLayout(false);
            this.groupFTP.ResumeLayout(false);
            this.groupFTP.PerformLayout();
            this.groupTEL.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupWIFI;
        private System.Windows.Forms.GroupBox groupFTP;
        private System.Windows.Forms.TextBox txtFTPPassword;
        private System.Windows.Forms.Label labFTPPassword;
        private System.Windows.Forms.TextBox txtFTPUserID;
        private System.Windows.Forms.Label labFTPUserID;
        private System.Windows.Forms.TextBox txtFTPPort;
        private System.Windows.Forms.Label labFTPPort;
        private System.Windows.Forms.TextBox txtFTPAddress;
        private System.Windows.Forms.Label labFTPAddress;
        private System.Windows.Forms.GroupBox groupTEL;
        private System.Windows.Forms.Button btnDelTel;
        private System.Windows.Forms.Button btnAddTel;
        private System.Windows.Forms.ListBox lstTel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnRefreshDevice;
        private System.Windows.Forms.ComboBox cobDevice;
        private System.Windows.Forms.Label labDevice;
        private System.Windows.Forms.TextBox txtMachineSerialNum;
        private System.Windows.Forms.Label labMachineSerialNum;
        private System.Windows.Forms.ListBox lstWIFI;
        private System.Windows.Forms.Button btnDelWIFI;
        private System.Windows.Forms.Button btnAddWIFI;
        private System.Windows.Forms.TextBox txtUpdateLocation;
        private System.Windows.Forms.Label labUpdateLocation;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Button btnLanguageSC;
        private System.Windows.Forms.Button btnLanguageEN;
    }
}
