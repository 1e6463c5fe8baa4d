namespace E_MelneLor
{
    partial class frmSettings
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlSecurity;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TabControl tlbSettings;
        private System.Windows.Forms.TabPage tabGeneralSetting;
        private System.Windows.Forms.TabPage tbPgKeys;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cmbFeeDay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDefFeeMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnDbUpdate;
        private System.Windows.Forms.TextBox txtaffliatedupto;
        private System.Windows.Forms.TextBox txtclassupto;
        private System.Windows.Forms.TextBox txtSuppStaff;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtstrengthofstaff;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbDiscountName;
        private System.Windows.Forms.TextBox txtFinePerDay;
        private System.Windows.Forms.Label lblFine;
        private System.Windows.Forms.Button btnUpdateFeeDetails;
        private System.Windows.Forms.TextBox txtPassFeeDetails;
        private System.Windows.Forms.Label lblServerName;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Button btnNewSession;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnImportFeeStruc;
        private System.Windows.Forms.TextBox txtImportFeePwd;
        private System.Windows.Forms.ComboBox cbTransportFeeCalcFrom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tbPgSMS;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSmsUserId;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSmsPwd;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSmsWebsite;
        private System.Windows.Forms.Button btnSaveSMS;
        private System.Windows.Forms.CheckBox chbSMSafterReceiptReqrd;
        private System.Windows.Forms.Button btnStudentSetting;
        private System.Windows.Forms.TextBox txtMessageEnd;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtMessageStart;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtSmsSenderId;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnCreateSession;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dtpNextPtmDate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtResultFile;
        private System.Windows.Forms.CheckBox chbFeePayableAmountEditableReqrd;
        private System.Windows.Forms.ComboBox cbFeeApplyFrom;
        private System.Windows.Forms.Label label15;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlSecurity = new System.Windows.Forms.Panel();
            this.btnVerify = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.tlbSettings = new System.Windows.Forms.TabControl();
            this.tabGeneralSetting = new System.Windows.Forms.TabPage();
            this.chbFeePayableAmountEditableReqrd = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtResultFile = new System.Windows.Forms.TextBox();
            this.dtpNextPtmDate = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.btnCreateSession = new System.Windows.Forms.Button();
            this.btnStudentSetting = new System.Windows.Forms.Button();
            this.cbTransportFeeCalcFrom = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnNewSession = new System.Windows.Forms.Button();
            this.lblServerName = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.txtFinePerDay = new System.Windows.Forms.TextBox();
            this.lblFine = new System.Windows.Forms.Label();
            this.cmbDiscountName = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtaffliatedupto = new System.Windows.Forms.TextBox();
            this.txtclassupto = new System.Windows.Forms.TextBox();
            this.txtSuppStaff = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtstrengthofstaff = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDefFeeMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDbUpdate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbFeeDay = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPgKeys = new System.Windows.Forms.TabPage();
            this.btnUpdateFeeDetails = new System.Windows.Forms.Button();
            this.txtPassFeeDetails = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnImportFeeStruc = new System.Windows.Forms.Button();
            this.txtImportFeePwd = new System.Windows.Forms.TextBox();
            this.tbPgSMS = new System.Windows.Forms.TabPage();
            this.txtMessageEnd = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtMessageStart = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtSmsSenderId = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.chbSMSafterReceiptReqrd = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSmsUserId = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSmsPwd = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSmsWebsite = new System.Windows.Forms.TextBox();
            this.btnSaveSMS = new System.Windows.Forms.Button();
            this.cbFeeApplyFrom = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.tlbSettings.SuspendLayout();
            this.tabGeneralSetting.SuspendLayout();
            this.tbPgKeys.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tbPgSMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.pnlSecurity);
            this.panel1.Controls.Add(this.tlbSettings);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(466, 489);
            this.panel1.TabIndex = 0;
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.Controls.Add(this.btnVerify);
            this.pnlSecurity.Controls.Add(this.label2);
            this.pnlSecurity.Controls.Add(this.txtPassword);
            this.pnlSecurity.Location = new System.Drawing.Point(429, 340);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(11, 14);
            this.pnlSecurity.TabIndex = 0;
            // 
            // btnVerify
            // 
            this.btnVerify.BackColor = System.Drawing.Color.Brown;
            this.btnVerify.FlatAppearance.BorderSize = 2;
            this.btnVerify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVerify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerify.ForeColor = System.Drawing.Color.White;
            this.btnVerify.Location = new System.Drawing.Point(265, 20);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 2;
            this.btnVerify.Text = "Verify";
            this.btnVerify.UseVisualStyleBackColor = false;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(113, 23);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(146, 20);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // tlbSettings
            // 
            this.tlbSettings.Controls.Add(this.tabGeneralSetting);
            this.tlbSettings.Controls.Add(this.tbPgKeys);
            this.tlbSettings.Controls.Add(this.tabPage1);
            this.tlbSettings.Controls.Add(this.tbPgSMS);
            this.tlbSettings.Location = new System.Drawing.Point(3, 5);
            this.tlbSettings.Name = "tlbSettings";
            this.tlbSettings.SelectedIndex = 0;
            this.tlbSettings.Size = new System.Drawing.Size(460, 481);
            this.tlbSettings.TabIndex = 1;
            // 
            // tabGeneralSetting
            // 
            this.tabGeneralSetting.Controls.Add(this.cbFeeApplyFrom);
            this.tabGeneralSetting.Controls.Add(this.label15);
            this.tabGeneralSetting.Controls.Add(this.chbFeePayableAmountEditableReqrd);
            this.tabGeneralSetting.Controls.Add(this.label14);
            this.tabGeneralSetting.Controls.Add(this.txtResultFile);
            this.tabGeneralSetting.Controls.Add(this.dtpNextPtmDate);
            this.tabGeneralSetting.Controls.Add(this.label13);
            this.tabGeneralSetting.Controls.Add(this.btnCreateSession);
            this.tabGeneralSetting.Controls.Add(this.btnStudentSetting);
            this.tabGeneralSetting.Controls.Add(this.cbTransportFeeCalcFrom);
            this.tabGeneralSetting.Controls.Add(this.label9);
            this.tabGeneralSetting.Controls.Add(this.btnNewSession);
            this.tabGeneralSetting.Controls.Add(this.lblServerName);
            this.tabGeneralSetting.Controls.Add(this.txtServerName);
            this.tabGeneralSetting.Controls.Add(this.txtFinePerDay);
            this.tabGeneralSetting.Controls.Add(this.lblFine);
            this.tabGeneralSetting.Controls.Add(this.cmbDiscountName);
            this.tabGeneralSetting.Controls.Add(this.label8);
            this.tabGeneralSetting.Controls.Add(this.txtaffliatedupto);
            this.tabGeneralSetting.Controls.Add(this.txtclassupto);
            this.tabGeneralSetting.Controls.Add(this.txtSuppStaff);
            this.tabGeneralSetting.Controls.Add(this.label7);
            this.tabGeneralSetting.Controls.Add(this.label6);
            this.tabGeneralSetting.Controls.Add(this.label5);
            this.tabGeneralSetting.Controls.Add(this.txtstrengthofstaff);
            this.tabGeneralSetting.Controls.Add(this.label4);
            this.tabGeneralSetting.Controls.Add(this.cmbDefFeeMode);
            this.tabGeneralSetting.Controls.Add(this.label3);
            this.tabGeneralSetting.Controls.Add(this.btnDbUpdate);
            this.tabGeneralSetting.Controls.Add(this.btnClose);
            this.tabGeneralSetting.Controls.Add(this.btnSave);
            this.tabGeneralSetting.Controls.Add(this.cmbFeeDay);
            this.tabGeneralSetting.Controls.Add(this.label1);
            this.tabGeneralSetting.Location = new System.Drawing.Point(4, 22);
            this.tabGeneralSetting.Name = "tabGeneralSetting";
            this.tabGeneralSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneralSetting.Size = new System.Drawing.Size(452, 455);
            this.tabGeneralSetting.TabIndex = 0;
            this.tabGeneralSetting.Text = "General";
            this.tabGeneralSetting.UseVisualStyleBackColor = true;
            // 
            // chbFeePayableAmountEditableReqrd
            // 
            this.chbFeePayableAmountEditableReqrd.AutoSize = true;
            this.chbFeePayableAmountEditableReqrd.Location = new System.Drawing.Point(21, 363);
            this.chbFeePayableAmountEditableReqrd.Name = "chbFeePayableAmountEditableReqrd";
            this.chbFeePayableAmountEditableReqrd.Size = new System.Drawing.Size(365, 17);
            this.chbFeePayableAmountEditableReqrd.TabIndex = 31;
            this.chbFeePayableAmountEditableReqrd.Text = "Fee Payable Amount Editable Reqrd  (If Fee is Not Same for All Student)";
            this.chbFeePayableAmountEditableReqrd.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 331);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Result File ";
            // 
            // txtResultFile
            // 
            this.txtResultFile.BackColor = System.Drawing.Color.Snow;
            this.txtResultFile.Location = new System.Drawing.Point(124, 328);
            this.txtResultFile.MaxLength = 20;
            this.txtResultFile.Name = "txtResultFile";
            this.txtResultFile.Size = new System.Drawing.Size(181, 20);
            this.txtResultFile.TabIndex = 29;
            // 
            // dtpNextPtmDate
            // 
            this.dtpNextPtmDate.CustomFormat = "dd-MM-yyyy hh:mm tt";
            this.dtpNextPtmDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNextPtmDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNextPtmDate.Location = new System.Drawing.Point(124, 296);
            this.dtpNextPtmDate.Name = "dtpNextPtmDate";
            this.dtpNextPtmDate.Size = new System.Drawing.Size(181, 22);
            this.dtpNextPtmDate.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 303);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Next PTM Date";
            // 
            // btnCreateSession
            // 
            this.btnCreateSession.BackColor = System.Drawing.Color.Brown;
            this.btnCreateSession.ForeColor = System.Drawing.Color.White;
            this.btnCreateSession.Location = new System.Drawing.Point(348, 237);
            this.btnCreateSession.Name = "btnCreateSession";
            this.btnCreateSession.Size = new System.Drawing.Size(85, 43);
            this.btnCreateSession.TabIndex = 26;
            this.btnCreateSession.Text = "Create \r\nNew Session";
            this.btnCreateSession.UseVisualStyleBackColor = false;
            this.btnCreateSession.Click += new System.EventHandler(this.btnCreateSession_Click);
            // 
            // btnStudentSetting
            // 
            this.btnStudentSetting.BackColor = System.Drawing.Color.Brown;
            this.btnStudentSetting.ForeColor = System.Drawing.Color.White;
            this.btnStudentSetting.Location = new System.Drawing.Point(348, 159);
            this.btnStudentSetting.Name = "btnStudentSetting";
            this.btnStudentSetting.Size = new System.Drawing.Size(85, 43);
            this.btnStudentSetting.TabIndex = 25;
            this.btnStudentSetting.Text = "Student Setting";
            this.btnStudentSetting.UseVisualStyleBackColor = false;
            this.btnStudentSetting.Click += new System.EventHandler(this.btnStudentSetting_Click);
            // 
            // cbTransportFeeCalcFrom
            // 
            this.cbTransportFeeCalcFrom.BackColor = System.Drawing.Color.MistyRose;
            this.cbTransportFeeCalcFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTransportFeeCalcFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTransportFeeCalcFrom.FormattingEnabled = true;
            this.cbTransportFeeCalcFrom.Items.AddRange(new object[] {
            "Stop",
            "Student"});
            this.cbTransportFeeCalcFrom.Location = new System.Drawing.Point(124, 263);
            this.cbTransportFeeCalcFrom.Name = "cbTransportFeeCalcFrom";
            this.cbTransportFeeCalcFrom.Size = new System.Drawing.Size(181, 21);
            this.cbTransportFeeCalcFrom.TabIndex = 24;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 261);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 26);
            this.label9.TabIndex = 23;
            this.label9.Text = "Transport Fee\r\nCalculate From";
            // 
            // btnNewSession
            // 
            this.btnNewSession.BackColor = System.Drawing.Color.Brown;
            this.btnNewSession.ForeColor = System.Drawing.Color.White;
            this.btnNewSession.Location = new System.Drawing.Point(348, 79);
            this.btnNewSession.Name = "btnNewSession";
            this.btnNewSession.Size = new System.Drawing.Size(85, 43);
            this.btnNewSession.TabIndex = 22;
            this.btnNewSession.Text = "Transfer Students";
            this.btnNewSession.UseVisualStyleBackColor = false;
            this.btnNewSession.Click += new System.EventHandler(this.btnNewSession_Click);
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.Location = new System.Drawing.Point(18, 237);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(69, 13);
            this.lblServerName.TabIndex = 21;
            this.lblServerName.Text = "Server Name";
            // 
            // txtServerName
            // 
            this.txtServerName.BackColor = System.Drawing.Color.Snow;
            this.txtServerName.Location = new System.Drawing.Point(124, 234);
            this.txtServerName.MaxLength = 20;
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(181, 20);
            this.txtServerName.TabIndex = 20;
            // 
            // txtFinePerDay
            // 
            this.txtFinePerDay.BackColor = System.Drawing.Color.Snow;
            this.txtFinePerDay.Location = new System.Drawing.Point(124, 208);
            this.txtFinePerDay.MaxLength = 3;
            this.txtFinePerDay.Name = "txtFinePerDay";
            this.txtFinePerDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFinePerDay.Size = new System.Drawing.Size(181, 20);
            this.txtFinePerDay.TabIndex = 19;
            this.txtFinePerDay.Text = "0";
            this.txtFinePerDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFinePerDay_KeyPress);
            // 
            // lblFine
            // 
            this.lblFine.AutoSize = true;
            this.lblFine.Location = new System.Drawing.Point(18, 211);
            this.lblFine.Name = "lblFine";
            this.lblFine.Size = new System.Drawing.Size(93, 13);
            this.lblFine.TabIndex = 18;
            this.lblFine.Text = "Fine Per Day (Rs.)";
            // 
            // cmbDiscountName
            // 
            this.cmbDiscountName.BackColor = System.Drawing.Color.MistyRose;
            this.cmbDiscountName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiscountName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDiscountName.FormattingEnabled = true;
            this.cmbDiscountName.Items.AddRange(new object[] {
            "Discount",
            "Scholarship"});
            this.cmbDiscountName.Location = new System.Drawing.Point(124, 181);
            this.cmbDiscountName.Name = "cmbDiscountName";
            this.cmbDiscountName.Size = new System.Drawing.Size(181, 21);
            this.cmbDiscountName.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 184);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Discount Name";
            // 
            // txtaffliatedupto
            // 
            this.txtaffliatedupto.BackColor = System.Drawing.Color.Snow;
            this.txtaffliatedupto.Location = new System.Drawing.Point(124, 154);
            this.txtaffliatedupto.Name = "txtaffliatedupto";
            this.txtaffliatedupto.Size = new System.Drawing.Size(181, 20);
            this.txtaffliatedupto.TabIndex = 14;
            // 
            // txtclassupto
            // 
            this.txtclassupto.BackColor = System.Drawing.Color.Snow;
            this.txtclassupto.Location = new System.Drawing.Point(124, 128);
            this.txtclassupto.Name = "txtclassupto";
            this.txtclassupto.Size = new System.Drawing.Size(181, 20);
            this.txtclassupto.TabIndex = 13;
            // 
            // txtSuppStaff
            // 
            this.txtSuppStaff.BackColor = System.Drawing.Color.Snow;
            this.txtSuppStaff.Location = new System.Drawing.Point(124, 102);
            this.txtSuppStaff.Name = "txtSuppStaff";
            this.txtSuppStaff.Size = new System.Drawing.Size(181, 20);
            this.txtSuppStaff.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 157);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Affliated Upto";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Class Upto";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Supp. Staff";
            // 
            // txtstrengthofstaff
            // 
            this.txtstrengthofstaff.BackColor = System.Drawing.Color.Snow;
            this.txtstrengthofstaff.Location = new System.Drawing.Point(124, 76);
            this.txtstrengthofstaff.Name = "txtstrengthofstaff";
            this.txtstrengthofstaff.Size = new System.Drawing.Size(181, 20);
            this.txtstrengthofstaff.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Strength Of Staff";
            // 
            // cmbDefFeeMode
            // 
            this.cmbDefFeeMode.BackColor = System.Drawing.Color.MistyRose;
            this.cmbDefFeeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefFeeMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDefFeeMode.FormattingEnabled = true;
            this.cmbDefFeeMode.Items.AddRange(new object[] {
            "CASH",
            "CHEQUE",
            "DD",
            "RECEIPT"});
            this.cmbDefFeeMode.Location = new System.Drawing.Point(124, 49);
            this.cmbDefFeeMode.Name = "cmbDefFeeMode";
            this.cmbDefFeeMode.Size = new System.Drawing.Size(181, 21);
            this.cmbDefFeeMode.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Default Fee Mode";
            // 
            // btnDbUpdate
            // 
            this.btnDbUpdate.BackColor = System.Drawing.Color.Brown;
            this.btnDbUpdate.ForeColor = System.Drawing.Color.White;
            this.btnDbUpdate.Location = new System.Drawing.Point(348, 17);
            this.btnDbUpdate.Name = "btnDbUpdate";
            this.btnDbUpdate.Size = new System.Drawing.Size(85, 26);
            this.btnDbUpdate.TabIndex = 4;
            this.btnDbUpdate.Text = "Db Update";
            this.btnDbUpdate.UseVisualStyleBackColor = false;
            this.btnDbUpdate.Click += new System.EventHandler(this.btnDbUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Brown;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(81, 416);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 33);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Brown;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(7, 416);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 33);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbFeeDay
            // 
            this.cmbFeeDay.BackColor = System.Drawing.Color.MistyRose;
            this.cmbFeeDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeeDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFeeDay.FormattingEnabled = true;
            this.cmbFeeDay.Location = new System.Drawing.Point(124, 22);
            this.cmbFeeDay.Name = "cmbFeeDay";
            this.cmbFeeDay.Size = new System.Drawing.Size(181, 21);
            this.cmbFeeDay.TabIndex = 1;
            this.cmbFeeDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFeeDay_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fee Day";
            // 
            // tbPgKeys
            // 
            this.tbPgKeys.Controls.Add(this.btnUpdateFeeDetails);
            this.tbPgKeys.Controls.Add(this.txtPassFeeDetails);
            this.tbPgKeys.Location = new System.Drawing.Point(4, 22);
            this.tbPgKeys.Name = "tbPgKeys";
            this.tbPgKeys.Padding = new System.Windows.Forms.Padding(3);
            this.tbPgKeys.Size = new System.Drawing.Size(452, 455);
            this.tbPgKeys.TabIndex = 1;
            this.tbPgKeys.Text = "Keys";
            this.tbPgKeys.UseVisualStyleBackColor = true;
            // 
            // btnUpdateFeeDetails
            // 
            this.btnUpdateFeeDetails.Location = new System.Drawing.Point(49, 65);
            this.btnUpdateFeeDetails.Name = "btnUpdateFeeDetails";
            this.btnUpdateFeeDetails.Size = new System.Drawing.Size(112, 23);
            this.btnUpdateFeeDetails.TabIndex = 1;
            this.btnUpdateFeeDetails.Text = "Update Fee Details";
            this.btnUpdateFeeDetails.UseVisualStyleBackColor = true;
            this.btnUpdateFeeDetails.Click += new System.EventHandler(this.btnUpdateFeeDetails_Click);
            // 
            // txtPassFeeDetails
            // 
            this.txtPassFeeDetails.Location = new System.Drawing.Point(24, 28);
            this.txtPassFeeDetails.Name = "txtPassFeeDetails";
            this.txtPassFeeDetails.PasswordChar = '*';
            this.txtPassFeeDetails.Size = new System.Drawing.Size(137, 20);
            this.txtPassFeeDetails.TabIndex = 0;
            this.txtPassFeeDetails.UseSystemPasswordChar = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnImportFeeStruc);
            this.tabPage1.Controls.Add(this.txtImportFeePwd);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(452, 455);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Database Details";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnImportFeeStruc
            // 
            this.btnImportFeeStruc.BackColor = System.Drawing.Color.Brown;
            this.btnImportFeeStruc.ForeColor = System.Drawing.Color.White;
            this.btnImportFeeStruc.Location = new System.Drawing.Point(192, 14);
            this.btnImportFeeStruc.Name = "btnImportFeeStruc";
            this.btnImportFeeStruc.Size = new System.Drawing.Size(243, 26);
            this.btnImportFeeStruc.TabIndex = 24;
            this.btnImportFeeStruc.Text = "Import Fee Structure from Last Session";
            this.btnImportFeeStruc.UseVisualStyleBackColor = false;
            this.btnImportFeeStruc.Click += new System.EventHandler(this.btnImportFeeStruc_Click);
            // 
            // txtImportFeePwd
            // 
            this.txtImportFeePwd.BackColor = System.Drawing.Color.Snow;
            this.txtImportFeePwd.Location = new System.Drawing.Point(6, 16);
            this.txtImportFeePwd.MaxLength = 30;
            this.txtImportFeePwd.Name = "txtImportFeePwd";
            this.txtImportFeePwd.PasswordChar = '*';
            this.txtImportFeePwd.Size = new System.Drawing.Size(181, 20);
            this.txtImportFeePwd.TabIndex = 23;
            // 
            // tbPgSMS
            // 
            this.tbPgSMS.Controls.Add(this.txtMessageEnd);
            this.tbPgSMS.Controls.Add(this.label38);
            this.tbPgSMS.Controls.Add(this.txtMessageStart);
            this.tbPgSMS.Controls.Add(this.label37);
            this.tbPgSMS.Controls.Add(this.txtSmsSenderId);
            this.tbPgSMS.Controls.Add(this.label36);
            this.tbPgSMS.Controls.Add(this.chbSMSafterReceiptReqrd);
            this.tbPgSMS.Controls.Add(this.label12);
            this.tbPgSMS.Controls.Add(this.txtSmsUserId);
            this.tbPgSMS.Controls.Add(this.label11);
            this.tbPgSMS.Controls.Add(this.txtSmsPwd);
            this.tbPgSMS.Controls.Add(this.label10);
            this.tbPgSMS.Controls.Add(this.txtSmsWebsite);
            this.tbPgSMS.Controls.Add(this.btnSaveSMS);
            this.tbPgSMS.Location = new System.Drawing.Point(4, 22);
            this.tbPgSMS.Name = "tbPgSMS";
            this.tbPgSMS.Padding = new System.Windows.Forms.Padding(3);
            this.tbPgSMS.Size = new System.Drawing.Size(452, 455);
            this.tbPgSMS.TabIndex = 3;
            this.tbPgSMS.Text = "SMS";
            this.tbPgSMS.UseVisualStyleBackColor = true;
            // 
            // txtMessageEnd
            // 
            this.txtMessageEnd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessageEnd.Location = new System.Drawing.Point(102, 145);
            this.txtMessageEnd.MaxLength = 50;
            this.txtMessageEnd.Name = "txtMessageEnd";
            this.txtMessageEnd.Size = new System.Drawing.Size(197, 21);
            this.txtMessageEnd.TabIndex = 335;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(5, 147);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(81, 13);
            this.label38.TabIndex = 334;
            this.label38.Text = "Message End";
            // 
            // txtMessageStart
            // 
            this.txtMessageStart.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessageStart.Location = new System.Drawing.Point(102, 117);
            this.txtMessageStart.MaxLength = 50;
            this.txtMessageStart.Name = "txtMessageStart";
            this.txtMessageStart.Size = new System.Drawing.Size(197, 21);
            this.txtMessageStart.TabIndex = 333;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(5, 119);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(88, 13);
            this.label37.TabIndex = 332;
            this.label37.Text = "Message Start";
            // 
            // txtSmsSenderId
            // 
            this.txtSmsSenderId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSmsSenderId.Location = new System.Drawing.Point(102, 89);
            this.txtSmsSenderId.MaxLength = 50;
            this.txtSmsSenderId.Name = "txtSmsSenderId";
            this.txtSmsSenderId.Size = new System.Drawing.Size(197, 21);
            this.txtSmsSenderId.TabIndex = 331;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(5, 91);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(66, 13);
            this.label36.TabIndex = 330;
            this.label36.Text = "Sender ID";
            // 
            // chbSMSafterReceiptReqrd
            // 
            this.chbSMSafterReceiptReqrd.AutoSize = true;
            this.chbSMSafterReceiptReqrd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbSMSafterReceiptReqrd.ForeColor = System.Drawing.Color.Black;
            this.chbSMSafterReceiptReqrd.Location = new System.Drawing.Point(6, 185);
            this.chbSMSafterReceiptReqrd.Name = "chbSMSafterReceiptReqrd";
            this.chbSMSafterReceiptReqrd.Size = new System.Drawing.Size(201, 20);
            this.chbSMSafterReceiptReqrd.TabIndex = 324;
            this.chbSMSafterReceiptReqrd.Text = "SMS After Receipt Reqrd";
            this.chbSMSafterReceiptReqrd.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(5, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "User ID";
            // 
            // txtSmsUserId
            // 
            this.txtSmsUserId.BackColor = System.Drawing.Color.Snow;
            this.txtSmsUserId.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSmsUserId.Location = new System.Drawing.Point(102, 35);
            this.txtSmsUserId.MaxLength = 50;
            this.txtSmsUserId.Name = "txtSmsUserId";
            this.txtSmsUserId.Size = new System.Drawing.Size(344, 21);
            this.txtSmsUserId.TabIndex = 27;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(5, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Password";
            // 
            // txtSmsPwd
            // 
            this.txtSmsPwd.BackColor = System.Drawing.Color.Snow;
            this.txtSmsPwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSmsPwd.Location = new System.Drawing.Point(102, 61);
            this.txtSmsPwd.MaxLength = 50;
            this.txtSmsPwd.Name = "txtSmsPwd";
            this.txtSmsPwd.PasswordChar = '#';
            this.txtSmsPwd.Size = new System.Drawing.Size(344, 21);
            this.txtSmsPwd.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Website";
            // 
            // txtSmsWebsite
            // 
            this.txtSmsWebsite.BackColor = System.Drawing.Color.Snow;
            this.txtSmsWebsite.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSmsWebsite.Location = new System.Drawing.Point(102, 9);
            this.txtSmsWebsite.MaxLength = 100;
            this.txtSmsWebsite.Name = "txtSmsWebsite";
            this.txtSmsWebsite.Size = new System.Drawing.Size(344, 21);
            this.txtSmsWebsite.TabIndex = 23;
            // 
            // btnSaveSMS
            // 
            this.btnSaveSMS.BackColor = System.Drawing.Color.Brown;
            this.btnSaveSMS.ForeColor = System.Drawing.Color.White;
            this.btnSaveSMS.Location = new System.Drawing.Point(102, 221);
            this.btnSaveSMS.Name = "btnSaveSMS";
            this.btnSaveSMS.Size = new System.Drawing.Size(75, 33);
            this.btnSaveSMS.TabIndex = 22;
            this.btnSaveSMS.Text = "&Save";
            this.btnSaveSMS.UseVisualStyleBackColor = false;
            this.btnSaveSMS.Click += new System.EventHandler(this.btnSaveSMS_Click);
            // 
            // cbFeeApplyFrom
            // 
            this.cbFeeApplyFrom.BackColor = System.Drawing.Color.MistyRose;
            this.cbFeeApplyFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFeeApplyFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFeeApplyFrom.FormattingEnabled = true;
            this.cbFeeApplyFrom.Items.AddRange(new object[] {
            "Year Start Date",
            "Admission Date"});
            this.cbFeeApplyFrom.Location = new System.Drawing.Point(124, 389);
            this.cbFeeApplyFrom.Name = "cbFeeApplyFrom";
            this.cbFeeApplyFrom.Size = new System.Drawing.Size(181, 21);
            this.cbFeeApplyFrom.TabIndex = 33;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 392);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Fee Apply From";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(468, 493);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSettings_KeyPress);
            this.panel1.ResumeLayout(false);
            this.pnlSecurity.ResumeLayout(false);
            this.pnlSecurity.PerformLayout();
            this.tlbSettings.ResumeLayout(false);
            this.tabGeneralSetting.ResumeLayout(false);
            this.tabGeneralSetting.PerformLayout();
            this.tbPgKeys.ResumeLayout(false);
            this.tbPgKeys.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tbPgSMS.ResumeLayout(false);
            this.tbPgSMS.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
