namespace E_MelneLor
{
    partial class frmFeePaymentForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbclass = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbsearchbystudent = new System.Windows.Forms.ComboBox();
            this.txtstudentparameter = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbstudent = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblstudentid = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblfathername = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblmobileno = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblsession = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblAdmType = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtppaymentdate = new System.Windows.Forms.DateTimePicker();
            this.grpmonths = new System.Windows.Forms.GroupBox();
            this.chkApr = new System.Windows.Forms.CheckBox();
            this.chkMay = new System.Windows.Forms.CheckBox();
            this.chkJun = new System.Windows.Forms.CheckBox();
            this.chkJul = new System.Windows.Forms.CheckBox();
            this.chkAug = new System.Windows.Forms.CheckBox();
            this.chkSep = new System.Windows.Forms.CheckBox();
            this.chkOct = new System.Windows.Forms.CheckBox();
            this.chkNov = new System.Windows.Forms.CheckBox();
            this.chkDec = new System.Windows.Forms.CheckBox();
            this.chkJan = new System.Windows.Forms.CheckBox();
            this.chkFeb = new System.Windows.Forms.CheckBox();
            this.chkMar = new System.Windows.Forms.CheckBox();
            this.dgvStudentDetails = new System.Windows.Forms.DataGridView();
            this.dgvfeeamount = new System.Windows.Forms.DataGridView();
            this.colMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMonths = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbfeeMode = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbFeeName = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalPaybleAmt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lbltotalamount = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtdiscountpercentage = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtdiscountamount = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRoundOff = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtamountpaid = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtRecdAmount = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtFine = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbpaymenttype = new System.Windows.Forms.ComboBox();
            this.pnlBankDetails = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbBankName = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtchequeddrecptNo = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.dtpchequeddrecioeptDate = new System.Windows.Forms.DateTimePicker();
            this.label27 = new System.Windows.Forms.Label();
            this.dgvPreviousPayments = new System.Windows.Forms.DataGridView();
            this.label28 = new System.Windows.Forms.Label();
            this.txtTotalAmt = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtTotalDiscount = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtnetPaybleAmt = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtTotalPaid = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtTotalBalLeft = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudentDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvfeeamount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousPayments)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpmonths.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlBankDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbclass);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbsearchbystudent);
            this.groupBox1.Controls.Add(this.txtstudentparameter);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbstudent);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblstudentid);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblfathername);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblmobileno);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblsession);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.lblAdmType);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dtppaymentdate);
            this.groupBox1.Location = new System.Drawing.Point(12, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(836, 104);
            this.groupBox1.Text = "Student";
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Class";
            // 
            // cmbclass
            // 
            this.cmbclass.Location = new System.Drawing.Point(60, 20);
            this.cmbclass.Name = "cmbclass";
            this.cmbclass.Size = new System.Drawing.Size(150, 21);
            this.cmbclass.BackColor = System.Drawing.Color.Snow;
            this.cmbclass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbclass.TabIndex = 0;
            this.cmbclass.SelectedIndexChanged += new System.EventHandler(this.cmbclass_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 23);
            this.label2.Name = "label2";
            this.label2.Text = "Search By";
            // 
            // cmbsearchbystudent
            // 
            this.cmbsearchbystudent.Location = new System.Drawing.Point(295, 20);
            this.cmbsearchbystudent.Name = "cmbsearchbystudent";
            this.cmbsearchbystudent.Size = new System.Drawing.Size(110, 21);
            this.cmbsearchbystudent.BackColor = System.Drawing.Color.Snow;
            this.cmbsearchbystudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsearchbystudent.Items.AddRange(new object[] {
            "Student Id",
            "Student Name"});
            this.cmbsearchbystudent.TabIndex = 1;
            // 
            // txtstudentparameter
            // 
            this.txtstudentparameter.Location = new System.Drawing.Point(410, 20);
            this.txtstudentparameter.Name = "txtstudentparameter";
            this.txtstudentparameter.Size = new System.Drawing.Size(110, 20);
            this.txtstudentparameter.BackColor = System.Drawing.Color.Snow;
            this.txtstudentparameter.TabIndex = 2;
            this.txtstudentparameter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtstudentparameter_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(535, 23);
            this.label3.Name = "label3";
            this.label3.Text = "Student";
            // 
            // cmbstudent
            // 
            this.cmbstudent.Location = new System.Drawing.Point(590, 20);
            this.cmbstudent.Name = "cmbstudent";
            this.cmbstudent.Size = new System.Drawing.Size(235, 21);
            this.cmbstudent.BackColor = System.Drawing.Color.Snow;
            this.cmbstudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstudent.TabIndex = 3;
            this.cmbstudent.SelectedIndexChanged += new System.EventHandler(this.cmbstudent_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 53);
            this.label4.Name = "label4";
            this.label4.Text = "Id";
            // 
            // lblstudentid
            // 
            this.lblstudentid.AutoSize = true;
            this.lblstudentid.Location = new System.Drawing.Point(60, 53);
            this.lblstudentid.Name = "lblstudentid";
            this.lblstudentid.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(225, 53);
            this.label5.Name = "label5";
            this.label5.Text = "Father";
            // 
            // lblfathername
            // 
            this.lblfathername.AutoSize = true;
            this.lblfathername.Location = new System.Drawing.Point(295, 53);
            this.lblfathername.Name = "lblfathername";
            this.lblfathername.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(535, 53);
            this.label6.Name = "label6";
            this.label6.Text = "Mobile";
            // 
            // lblmobileno
            // 
            this.lblmobileno.AutoSize = true;
            this.lblmobileno.Location = new System.Drawing.Point(590, 53);
            this.lblmobileno.Name = "lblmobileno";
            this.lblmobileno.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 80);
            this.label7.Name = "label7";
            this.label7.Text = "Session";
            // 
            // lblsession
            // 
            this.lblsession.AutoSize = true;
            this.lblsession.Location = new System.Drawing.Point(60, 80);
            this.lblsession.Name = "lblsession";
            this.lblsession.Text = "";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(225, 80);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "";
            // 
            // lblAdmType
            // 
            this.lblAdmType.AutoSize = true;
            this.lblAdmType.Location = new System.Drawing.Point(535, 80);
            this.lblAdmType.Name = "lblAdmType";
            this.lblAdmType.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(660, 80);
            this.label8.Name = "label8";
            this.label8.Text = "Date";
            // 
            // dtppaymentdate
            // 
            this.dtppaymentdate.Location = new System.Drawing.Point(705, 76);
            this.dtppaymentdate.Name = "dtppaymentdate";
            this.dtppaymentdate.Size = new System.Drawing.Size(120, 20);
            this.dtppaymentdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtppaymentdate.TabIndex = 4;
            // 
            // grpmonths
            // 
            this.grpmonths.Controls.Add(this.chkApr);
            this.grpmonths.Controls.Add(this.chkMay);
            this.grpmonths.Controls.Add(this.chkJun);
            this.grpmonths.Controls.Add(this.chkJul);
            this.grpmonths.Controls.Add(this.chkAug);
            this.grpmonths.Controls.Add(this.chkSep);
            this.grpmonths.Controls.Add(this.chkOct);
            this.grpmonths.Controls.Add(this.chkNov);
            this.grpmonths.Controls.Add(this.chkDec);
            this.grpmonths.Controls.Add(this.chkJan);
            this.grpmonths.Controls.Add(this.chkFeb);
            this.grpmonths.Controls.Add(this.chkMar);
            this.grpmonths.Location = new System.Drawing.Point(12, 110);
            this.grpmonths.Name = "grpmonths";
            this.grpmonths.Size = new System.Drawing.Size(836, 48);
            this.grpmonths.Text = "Months";
            this.grpmonths.TabIndex = 1;
            this.grpmonths.TabStop = false;
            // 
            // chkApr
            // 
            this.chkApr.Location = new System.Drawing.Point(10, 20);
            this.chkApr.Name = "chkApr";
            this.chkApr.Size = new System.Drawing.Size(62, 20);
            this.chkApr.Text = "Apr";
            this.chkApr.TabIndex = 0;
            this.chkApr.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkMay
            // 
            this.chkMay.Location = new System.Drawing.Point(78, 20);
            this.chkMay.Name = "chkMay";
            this.chkMay.Size = new System.Drawing.Size(62, 20);
            this.chkMay.Text = "May";
            this.chkMay.TabIndex = 1;
            this.chkMay.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkJun
            // 
            this.chkJun.Location = new System.Drawing.Point(146, 20);
            this.chkJun.Name = "chkJun";
            this.chkJun.Size = new System.Drawing.Size(62, 20);
            this.chkJun.Text = "Jun";
            this.chkJun.TabIndex = 2;
            this.chkJun.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkJul
            // 
            this.chkJul.Location = new System.Drawing.Point(214, 20);
            this.chkJul.Name = "chkJul";
            this.chkJul.Size = new System.Drawing.Size(62, 20);
            this.chkJul.Text = "Jul";
            this.chkJul.TabIndex = 3;
            this.chkJul.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkAug
            // 
            this.chkAug.Location = new System.Drawing.Point(282, 20);
            this.chkAug.Name = "chkAug";
            this.chkAug.Size = new System.Drawing.Size(62, 20);
            this.chkAug.Text = "Aug";
            this.chkAug.TabIndex = 4;
            this.chkAug.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkSep
            // 
            this.chkSep.Location = new System.Drawing.Point(350, 20);
            this.chkSep.Name = "chkSep";
            this.chkSep.Size = new System.Drawing.Size(62, 20);
            this.chkSep.Text = "Sep";
            this.chkSep.TabIndex = 5;
            this.chkSep.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkOct
            // 
            this.chkOct.Location = new System.Drawing.Point(418, 20);
            this.chkOct.Name = "chkOct";
            this.chkOct.Size = new System.Drawing.Size(62, 20);
            this.chkOct.Text = "Oct";
            this.chkOct.TabIndex = 6;
            this.chkOct.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkNov
            // 
            this.chkNov.Location = new System.Drawing.Point(486, 20);
            this.chkNov.Name = "chkNov";
            this.chkNov.Size = new System.Drawing.Size(62, 20);
            this.chkNov.Text = "Nov";
            this.chkNov.TabIndex = 7;
            this.chkNov.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkDec
            // 
            this.chkDec.Location = new System.Drawing.Point(554, 20);
            this.chkDec.Name = "chkDec";
            this.chkDec.Size = new System.Drawing.Size(62, 20);
            this.chkDec.Text = "Dec";
            this.chkDec.TabIndex = 8;
            this.chkDec.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkJan
            // 
            this.chkJan.Location = new System.Drawing.Point(622, 20);
            this.chkJan.Name = "chkJan";
            this.chkJan.Size = new System.Drawing.Size(62, 20);
            this.chkJan.Text = "Jan";
            this.chkJan.TabIndex = 9;
            this.chkJan.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkFeb
            // 
            this.chkFeb.Location = new System.Drawing.Point(690, 20);
            this.chkFeb.Name = "chkFeb";
            this.chkFeb.Size = new System.Drawing.Size(62, 20);
            this.chkFeb.Text = "Feb";
            this.chkFeb.TabIndex = 10;
            this.chkFeb.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // chkMar
            // 
            this.chkMar.Location = new System.Drawing.Point(758, 20);
            this.chkMar.Name = "chkMar";
            this.chkMar.Size = new System.Drawing.Size(62, 20);
            this.chkMar.Text = "Mar";
            this.chkMar.TabIndex = 11;
            this.chkMar.CheckedChanged += new System.EventHandler(this.Month_CheckedChanged);
            // 
            // dgvStudentDetails
            // 
            this.dgvStudentDetails.Location = new System.Drawing.Point(21, 187);
            this.dgvStudentDetails.Name = "dgvStudentDetails";
            this.dgvStudentDetails.Size = new System.Drawing.Size(816, 135);
            this.dgvStudentDetails.AllowUserToAddRows = false;
            this.dgvStudentDetails.AllowUserToDeleteRows = false;
            this.dgvStudentDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvStudentDetails.Visible = false;
            this.dgvStudentDetails.TabIndex = 2;
            this.dgvStudentDetails.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudentDetails_CellValueChanged);
            // 
            // dgvfeeamount
            // 
            this.dgvfeeamount.Location = new System.Drawing.Point(12, 326);
            this.dgvfeeamount.Name = "dgvfeeamount";
            this.dgvfeeamount.Size = new System.Drawing.Size(836, 124);
            this.dgvfeeamount.AllowUserToAddRows = false;
            this.dgvfeeamount.AllowUserToDeleteRows = false;
            this.dgvfeeamount.BackgroundColor = System.Drawing.Color.White;
            this.dgvfeeamount.ReadOnly = true;
            this.dgvfeeamount.RowHeadersVisible = false;
            this.dgvfeeamount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMode,
            this.colFeeName,
            this.colDetails,
            this.colAmount,
            this.colDiscount,
            this.colRemark,
            this.colNet,
            this.colFeeId,
            this.colMonths});
            this.dgvfeeamount.TabIndex = 3;
            // 
            // colMode
            // 
            this.colMode.HeaderText = "Mode";
            this.colMode.Name = "colMode";
            this.colMode.Width = 90;
            // 
            // colFeeName
            // 
            this.colFeeName.HeaderText = "Fee Name";
            this.colFeeName.Name = "colFeeName";
            this.colFeeName.Width = 180;
            // 
            // colDetails
            // 
            this.colDetails.HeaderText = "Details";
            this.colDetails.Name = "colDetails";
            this.colDetails.Width = 150;
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Width = 80;
            // 
            // colDiscount
            // 
            this.colDiscount.HeaderText = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Width = 80;
            // 
            // colRemark
            // 
            this.colRemark.HeaderText = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Width = 90;
            // 
            // colNet
            // 
            this.colNet.HeaderText = "Net Amt";
            this.colNet.Name = "colNet";
            this.colNet.Width = 80;
            // 
            // colFeeId
            // 
            this.colFeeId.HeaderText = "Fee Id";
            this.colFeeId.Name = "colFeeId";
            this.colFeeId.Width = 60;
            this.colFeeId.Visible = false;
            // 
            // colMonths
            // 
            this.colMonths.HeaderText = "Months";
            this.colMonths.Name = "colMonths";
            this.colMonths.Width = 100;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.cmbfeeMode);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.cmbFeeName);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtAmount);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtDiscount);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtTotalPaybleAmt);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtRemark);
            this.groupBox2.Location = new System.Drawing.Point(12, 454);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(752, 48);
            this.groupBox2.Text = "Fee";
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 21);
            this.label9.Name = "label9";
            this.label9.Text = "Mode";
            // 
            // cmbfeeMode
            // 
            this.cmbfeeMode.Location = new System.Drawing.Point(50, 18);
            this.cmbfeeMode.Name = "cmbfeeMode";
            this.cmbfeeMode.Size = new System.Drawing.Size(90, 21);
            this.cmbfeeMode.BackColor = System.Drawing.Color.Snow;
            this.cmbfeeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfeeMode.Enabled = false;
            this.cmbfeeMode.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(148, 21);
            this.label10.Name = "label10";
            this.label10.Text = "Fee";
            // 
            // cmbFeeName
            // 
            this.cmbFeeName.Location = new System.Drawing.Point(175, 18);
            this.cmbFeeName.Name = "cmbFeeName";
            this.cmbFeeName.Size = new System.Drawing.Size(140, 21);
            this.cmbFeeName.BackColor = System.Drawing.Color.Snow;
            this.cmbFeeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeeName.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(322, 21);
            this.label11.Name = "label11";
            this.label11.Text = "Amt";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(350, 18);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(60, 20);
            this.txtAmount.Text = "0.00";
            this.txtAmount.BackColor = System.Drawing.Color.Snow;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(418, 21);
            this.label12.Name = "label12";
            this.label12.Text = "Disc.";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(450, 18);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(55, 20);
            this.txtDiscount.Text = "0.00";
            this.txtDiscount.BackColor = System.Drawing.Color.Snow;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(512, 21);
            this.label13.Name = "label13";
            this.label13.Text = "Payable";
            // 
            // txtTotalPaybleAmt
            // 
            this.txtTotalPaybleAmt.Location = new System.Drawing.Point(560, 18);
            this.txtTotalPaybleAmt.Name = "txtTotalPaybleAmt";
            this.txtTotalPaybleAmt.Size = new System.Drawing.Size(60, 20);
            this.txtTotalPaybleAmt.Text = "0.00";
            this.txtTotalPaybleAmt.BackColor = System.Drawing.Color.Snow;
            this.txtTotalPaybleAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPaybleAmt.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(628, 21);
            this.label14.Name = "label14";
            this.label14.Text = "Remark";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(675, 18);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(70, 20);
            this.txtRemark.BackColor = System.Drawing.Color.Snow;
            this.txtRemark.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.lbltotalamount);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtdiscountpercentage);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtdiscountamount);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtRoundOff);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtamountpaid);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.txtRecdAmount);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtBalance);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.txtFine);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.cmbpaymenttype);
            this.groupBox3.Controls.Add(this.pnlBankDetails);
            this.groupBox3.Location = new System.Drawing.Point(12, 506);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(752, 100);
            this.groupBox3.Text = "Payment";
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 23);
            this.label15.Name = "label15";
            this.label15.Text = "Total";
            // 
            // lbltotalamount
            // 
            this.lbltotalamount.Location = new System.Drawing.Point(70, 20);
            this.lbltotalamount.Name = "lbltotalamount";
            this.lbltotalamount.Size = new System.Drawing.Size(80, 20);
            this.lbltotalamount.Text = "0.00";
            this.lbltotalamount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltotalamount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(160, 23);
            this.label16.Name = "label16";
            this.label16.Text = "Disc. %";
            // 
            // txtdiscountpercentage
            // 
            this.txtdiscountpercentage.Location = new System.Drawing.Point(215, 20);
            this.txtdiscountpercentage.Name = "txtdiscountpercentage";
            this.txtdiscountpercentage.Size = new System.Drawing.Size(70, 20);
            this.txtdiscountpercentage.Text = "0.00";
            this.txtdiscountpercentage.BackColor = System.Drawing.Color.Snow;
            this.txtdiscountpercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtdiscountpercentage.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(300, 23);
            this.label17.Name = "label17";
            this.label17.Text = "Disc. Amt";
            // 
            // txtdiscountamount
            // 
            this.txtdiscountamount.Location = new System.Drawing.Point(365, 20);
            this.txtdiscountamount.Name = "txtdiscountamount";
            this.txtdiscountamount.Size = new System.Drawing.Size(80, 20);
            this.txtdiscountamount.Text = "0.00";
            this.txtdiscountamount.BackColor = System.Drawing.Color.Snow;
            this.txtdiscountamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtdiscountamount.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(455, 23);
            this.label18.Name = "label18";
            this.label18.Text = "Round Off";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.Location = new System.Drawing.Point(515, 20);
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.Size = new System.Drawing.Size(70, 20);
            this.txtRoundOff.Text = "0.00";
            this.txtRoundOff.BackColor = System.Drawing.Color.Snow;
            this.txtRoundOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRoundOff.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 49);
            this.label19.Name = "label19";
            this.label19.Text = "Paid";
            // 
            // txtamountpaid
            // 
            this.txtamountpaid.Location = new System.Drawing.Point(70, 46);
            this.txtamountpaid.Name = "txtamountpaid";
            this.txtamountpaid.Size = new System.Drawing.Size(80, 20);
            this.txtamountpaid.Text = "0.00";
            this.txtamountpaid.BackColor = System.Drawing.Color.Snow;
            this.txtamountpaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtamountpaid.TabIndex = 3;
            this.txtamountpaid.TextChanged += new System.EventHandler(this.txtamountpaid_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(160, 49);
            this.label20.Name = "label20";
            this.label20.Text = "Recd. Amt";
            // 
            // txtRecdAmount
            // 
            this.txtRecdAmount.Location = new System.Drawing.Point(215, 46);
            this.txtRecdAmount.Name = "txtRecdAmount";
            this.txtRecdAmount.Size = new System.Drawing.Size(70, 20);
            this.txtRecdAmount.Text = "0.00";
            this.txtRecdAmount.BackColor = System.Drawing.Color.Snow;
            this.txtRecdAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRecdAmount.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(300, 49);
            this.label21.Name = "label21";
            this.label21.Text = "Balance";
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(365, 46);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(80, 20);
            this.txtBalance.Text = "0.00";
            this.txtBalance.BackColor = System.Drawing.Color.Snow;
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalance.ReadOnly = true;
            this.txtBalance.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(455, 49);
            this.label22.Name = "label22";
            this.label22.Text = "Fine";
            // 
            // txtFine
            // 
            this.txtFine.Location = new System.Drawing.Point(515, 46);
            this.txtFine.Name = "txtFine";
            this.txtFine.Size = new System.Drawing.Size(70, 20);
            this.txtFine.Text = "0.00";
            this.txtFine.BackColor = System.Drawing.Color.Snow;
            this.txtFine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFine.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 75);
            this.label23.Name = "label23";
            this.label23.Text = "Pay Type";
            // 
            // cmbpaymenttype
            // 
            this.cmbpaymenttype.Location = new System.Drawing.Point(70, 72);
            this.cmbpaymenttype.Name = "cmbpaymenttype";
            this.cmbpaymenttype.Size = new System.Drawing.Size(120, 21);
            this.cmbpaymenttype.BackColor = System.Drawing.Color.Snow;
            this.cmbpaymenttype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbpaymenttype.Items.AddRange(new object[] {
            "CASH",
            "CHEQUE",
            "DD",
            "RECEIPT"});
            this.cmbpaymenttype.TabIndex = 7;
            this.cmbpaymenttype.SelectedIndexChanged += new System.EventHandler(this.cmbpaymenttype_SelectedIndexChanged);
            // 
            // pnlBankDetails
            // 
            this.pnlBankDetails.Controls.Add(this.label24);
            this.pnlBankDetails.Controls.Add(this.cmbBankName);
            this.pnlBankDetails.Controls.Add(this.label25);
            this.pnlBankDetails.Controls.Add(this.txtchequeddrecptNo);
            this.pnlBankDetails.Controls.Add(this.label26);
            this.pnlBankDetails.Controls.Add(this.dtpchequeddrecioeptDate);
            this.pnlBankDetails.Location = new System.Drawing.Point(200, 68);
            this.pnlBankDetails.Name = "pnlBankDetails";
            this.pnlBankDetails.Size = new System.Drawing.Size(545, 28);
            this.pnlBankDetails.Visible = false;
            this.pnlBankDetails.TabIndex = 8;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(0, 7);
            this.label24.Name = "label24";
            this.label24.Text = "Bank";
            // 
            // cmbBankName
            // 
            this.cmbBankName.Location = new System.Drawing.Point(35, 4);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Size = new System.Drawing.Size(140, 21);
            this.cmbBankName.BackColor = System.Drawing.Color.Snow;
            this.cmbBankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankName.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(185, 7);
            this.label25.Name = "label25";
            this.label25.Text = "No.";
            // 
            // txtchequeddrecptNo
            // 
            this.txtchequeddrecptNo.Location = new System.Drawing.Point(210, 4);
            this.txtchequeddrecptNo.Name = "txtchequeddrecptNo";
            this.txtchequeddrecptNo.Size = new System.Drawing.Size(120, 20);
            this.txtchequeddrecptNo.BackColor = System.Drawing.Color.Snow;
            this.txtchequeddrecptNo.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(340, 7);
            this.label26.Name = "label26";
            this.label26.Text = "Date";
            // 
            // dtpchequeddrecioeptDate
            // 
            this.dtpchequeddrecioeptDate.Location = new System.Drawing.Point(375, 4);
            this.dtpchequeddrecioeptDate.Name = "dtpchequeddrecioeptDate";
            this.dtpchequeddrecioeptDate.Size = new System.Drawing.Size(140, 20);
            this.dtpchequeddrecioeptDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpchequeddrecioeptDate.ShowCheckBox = true;
            this.dtpchequeddrecioeptDate.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 162);
            this.label27.Name = "label27";
            this.label27.Text = "Receipts of this session";
            // 
            // dgvPreviousPayments
            // 
            this.dgvPreviousPayments.Location = new System.Drawing.Point(12, 180);
            this.dgvPreviousPayments.Name = "dgvPreviousPayments";
            this.dgvPreviousPayments.Size = new System.Drawing.Size(600, 140);
            this.dgvPreviousPayments.AllowUserToAddRows = false;
            this.dgvPreviousPayments.AllowUserToDeleteRows = false;
            this.dgvPreviousPayments.BackgroundColor = System.Drawing.Color.White;
            this.dgvPreviousPayments.ReadOnly = true;
            this.dgvPreviousPayments.RowHeadersVisible = false;
            this.dgvPreviousPayments.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(620, 183);
            this.label28.Name = "label28";
            this.label28.Text = "Total";
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Location = new System.Drawing.Point(695, 180);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.Size = new System.Drawing.Size(75, 20);
            this.txtTotalAmt.Text = "0.00";
            this.txtTotalAmt.BackColor = System.Drawing.Color.Snow;
            this.txtTotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.TabIndex = 7;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(620, 205);
            this.label29.Name = "label29";
            this.label29.Text = "Discount";
            // 
            // txtTotalDiscount
            // 
            this.txtTotalDiscount.Location = new System.Drawing.Point(695, 202);
            this.txtTotalDiscount.Name = "txtTotalDiscount";
            this.txtTotalDiscount.Size = new System.Drawing.Size(75, 20);
            this.txtTotalDiscount.Text = "0.00";
            this.txtTotalDiscount.BackColor = System.Drawing.Color.Snow;
            this.txtTotalDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDiscount.ReadOnly = true;
            this.txtTotalDiscount.TabIndex = 8;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(620, 227);
            this.label30.Name = "label30";
            this.label30.Text = "Payable";
            // 
            // txtnetPaybleAmt
            // 
            this.txtnetPaybleAmt.Location = new System.Drawing.Point(695, 224);
            this.txtnetPaybleAmt.Name = "txtnetPaybleAmt";
            this.txtnetPaybleAmt.Size = new System.Drawing.Size(75, 20);
            this.txtnetPaybleAmt.Text = "0.00";
            this.txtnetPaybleAmt.BackColor = System.Drawing.Color.Snow;
            this.txtnetPaybleAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtnetPaybleAmt.ReadOnly = true;
            this.txtnetPaybleAmt.TabIndex = 9;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(620, 249);
            this.label31.Name = "label31";
            this.label31.Text = "Paid";
            // 
            // txtTotalPaid
            // 
            this.txtTotalPaid.Location = new System.Drawing.Point(695, 246);
            this.txtTotalPaid.Name = "txtTotalPaid";
            this.txtTotalPaid.Size = new System.Drawing.Size(75, 20);
            this.txtTotalPaid.Text = "0.00";
            this.txtTotalPaid.BackColor = System.Drawing.Color.Snow;
            this.txtTotalPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPaid.ReadOnly = true;
            this.txtTotalPaid.TabIndex = 10;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(620, 271);
            this.label32.Name = "label32";
            this.label32.Text = "Balance Left";
            // 
            // txtTotalBalLeft
            // 
            this.txtTotalBalLeft.Location = new System.Drawing.Point(695, 268);
            this.txtTotalBalLeft.Name = "txtTotalBalLeft";
            this.txtTotalBalLeft.Size = new System.Drawing.Size(75, 20);
            this.txtTotalBalLeft.Text = "0.00";
            this.txtTotalBalLeft.BackColor = System.Drawing.Color.Snow;
            this.txtTotalBalLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalBalLeft.ReadOnly = true;
            this.txtTotalBalLeft.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(772, 462);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 40);
            this.btnSave.Text = "&Save";
            this.btnSave.BackColor = System.Drawing.Color.Brown;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.TabIndex = 12;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(772, 516);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(76, 40);
            this.btnPrint.Text = "&Print";
            this.btnPrint.BackColor = System.Drawing.Color.Brown;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmFeePaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(860, 612);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpmonths);
            this.Controls.Add(this.dgvStudentDetails);
            this.Controls.Add(this.dgvfeeamount);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.dgvPreviousPayments);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtTotalAmt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtTotalDiscount);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txtnetPaybleAmt);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtTotalPaid);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txtTotalBalLeft);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFeePaymentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Fee Reciept";
            this.Load += new System.EventHandler(this.frmFeePaymentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudentDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvfeeamount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreviousPayments)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpmonths.ResumeLayout(false);
            this.grpmonths.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlBankDetails.ResumeLayout(false);
            this.pnlBankDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbclass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbsearchbystudent;
        private System.Windows.Forms.TextBox txtstudentparameter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbstudent;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblstudentid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblfathername;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblmobileno;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblsession;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblAdmType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtppaymentdate;
        private System.Windows.Forms.GroupBox grpmonths;
        private System.Windows.Forms.CheckBox chkApr;
        private System.Windows.Forms.CheckBox chkMay;
        private System.Windows.Forms.CheckBox chkJun;
        private System.Windows.Forms.CheckBox chkJul;
        private System.Windows.Forms.CheckBox chkAug;
        private System.Windows.Forms.CheckBox chkSep;
        private System.Windows.Forms.CheckBox chkOct;
        private System.Windows.Forms.CheckBox chkNov;
        private System.Windows.Forms.CheckBox chkDec;
        private System.Windows.Forms.CheckBox chkJan;
        private System.Windows.Forms.CheckBox chkFeb;
        private System.Windows.Forms.CheckBox chkMar;
        private System.Windows.Forms.DataGridView dgvStudentDetails;
        private System.Windows.Forms.DataGridView dgvfeeamount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMonths;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbfeeMode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbFeeName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTotalPaybleAmt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbltotalamount;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtdiscountpercentage;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtdiscountamount;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtRoundOff;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtamountpaid;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtRecdAmount;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtFine;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbpaymenttype;
        private System.Windows.Forms.Panel pnlBankDetails;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbBankName;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtchequeddrecptNo;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker dtpchequeddrecioeptDate;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DataGridView dgvPreviousPayments;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtTotalAmt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtTotalDiscount;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtnetPaybleAmt;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtTotalPaid;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtTotalBalLeft;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
    }
}
