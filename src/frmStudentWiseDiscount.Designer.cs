namespace E_MelneLor
{
    partial class frmStudentWiseDiscount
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentWiseDiscount));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvSiblings = new System.Windows.Forms.DataGridView();
            this.Slno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Admno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rollno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Studentname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fathername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Disc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbFee = new System.Windows.Forms.ComboBox();
            this.lblFee = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbDiscountType = new System.Windows.Forms.ComboBox();
            this.lblDiscountType = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblDiscPer = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.lblStudentId = new System.Windows.Forms.Label();
            this.lblFatherName = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.cmbClass = new System.Windows.Forms.ComboBox();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.lblSection = new System.Windows.Forms.Label();
            this.lblStudent = new System.Windows.Forms.Label();
            this.cmbSection = new System.Windows.Forms.ComboBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.txtDiscAmt = new System.Windows.Forms.TextBox();
            this.txtFee = new System.Windows.Forms.TextBox();
            this.lblStop = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiblings)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.txtFee);
            this.panel1.Controls.Add(this.txtDiscAmt);
            this.panel1.Controls.Add(this.dgvSiblings);
            this.panel1.Controls.Add(this.cmbFee);
            this.panel1.Controls.Add(this.lblFee);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.cmbDiscountType);
            this.panel1.Controls.Add(this.lblDiscountType);
            this.panel1.Controls.Add(this.txtDiscount);
            this.panel1.Controls.Add(this.lblDiscPer);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.cmbClass);
            this.panel1.Controls.Add(this.cmbStudent);
            this.panel1.Controls.Add(this.lblSection);
            this.panel1.Controls.Add(this.lblStudent);
            this.panel1.Controls.Add(this.cmbSection);
            this.panel1.Controls.Add(this.lblClass);
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(567, 470);
            this.panel1.TabIndex = 0;
            // 
            // dgvSiblings
            // 
            this.dgvSiblings.AllowUserToAddRows = false;
            this.dgvSiblings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSiblings.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSiblings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSiblings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Slno,
            this.Admno,
            this.Rollno,
            this.Studentname,
            this.Gender,
            this.Fathername,
            this.Disc,
            this.FeeName});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.RosyBrown;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSiblings.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSiblings.GridColor = System.Drawing.Color.Brown;
            this.dgvSiblings.Location = new System.Drawing.Point(9, 175);
            this.dgvSiblings.Name = "dgvSiblings";
            this.dgvSiblings.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.RosyBrown;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSiblings.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSiblings.RowHeadersVisible = false;
            this.dgvSiblings.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSiblings.Size = new System.Drawing.Size(555, 115);
            this.dgvSiblings.TabIndex = 48;
            // 
            // Slno
            // 
            this.Slno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Slno.HeaderText = "Sr.";
            this.Slno.Name = "Slno";
            this.Slno.ReadOnly = true;
            this.Slno.Width = 30;
            // 
            // Admno
            // 
            this.Admno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Admno.HeaderText = "Adm.No.";
            this.Admno.Name = "Admno";
            this.Admno.ReadOnly = true;
            this.Admno.Width = 73;
            // 
            // Rollno
            // 
            this.Rollno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Rollno.HeaderText = "Roll No.";
            this.Rollno.Name = "Rollno";
            this.Rollno.ReadOnly = true;
            this.Rollno.Width = 50;
            // 
            // Studentname
            // 
            this.Studentname.FillWeight = 150F;
            this.Studentname.HeaderText = "Student Name";
            this.Studentname.Name = "Studentname";
            this.Studentname.ReadOnly = true;
            // 
            // Gender
            // 
            this.Gender.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Gender.HeaderText = "Gender";
            this.Gender.Name = "Gender";
            this.Gender.ReadOnly = true;
            this.Gender.Width = 67;
            // 
            // Fathername
            // 
            this.Fathername.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Fathername.HeaderText = "Father Name";
            this.Fathername.Name = "Fathername";
            this.Fathername.ReadOnly = true;
            this.Fathername.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Fathername.Width = 110;
            // 
            // Disc
            // 
            this.Disc.HeaderText = "Disc";
            this.Disc.Name = "Disc";
            this.Disc.ReadOnly = true;
            // 
            // FeeName
            // 
            this.FeeName.HeaderText = "Fee";
            this.FeeName.Name = "FeeName";
            this.FeeName.ReadOnly = true;
            // 
            // cmbFee
            // 
            this.cmbFee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFee.BackColor = System.Drawing.Color.MistyRose;
            this.cmbFee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFee.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbFee.FormattingEnabled = true;
            this.cmbFee.Location = new System.Drawing.Point(97, 121);
            this.cmbFee.MaxLength = 10;
            this.cmbFee.Name = "cmbFee";
            this.cmbFee.Size = new System.Drawing.Size(150, 21);
            this.cmbFee.TabIndex = 46;
            // 
            // lblFee
            // 
            this.lblFee.AutoSize = true;
            this.lblFee.Location = new System.Drawing.Point(34, 125);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(25, 13);
            this.lblFee.TabIndex = 47;
            this.lblFee.Text = "Fee";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Brown;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(429, 134);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 35);
            this.btnSave.TabIndex = 45;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbDiscountType
            // 
            this.cmbDiscountType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDiscountType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDiscountType.BackColor = System.Drawing.Color.MistyRose;
            this.cmbDiscountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiscountType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbDiscountType.FormattingEnabled = true;
            this.cmbDiscountType.Items.AddRange(new object[] {
            "Girls",
            "Sibling",
            "Others",
            "Transport"});
            this.cmbDiscountType.Location = new System.Drawing.Point(97, 17);
            this.cmbDiscountType.MaxDropDownItems = 20;
            this.cmbDiscountType.MaxLength = 50;
            this.cmbDiscountType.Name = "cmbDiscountType";
            this.cmbDiscountType.Size = new System.Drawing.Size(150, 21);
            this.cmbDiscountType.TabIndex = 43;
            // 
            // lblDiscountType
            // 
            this.lblDiscountType.AutoSize = true;
            this.lblDiscountType.Location = new System.Drawing.Point(34, 20);
            this.lblDiscountType.Name = "lblDiscountType";
            this.lblDiscountType.Size = new System.Drawing.Size(31, 13);
            this.lblDiscountType.TabIndex = 44;
            this.lblDiscountType.Text = "Type";
            // 
            // txtDiscount
            // 
            this.txtDiscount.BackColor = System.Drawing.Color.Snow;
            this.txtDiscount.Location = new System.Drawing.Point(97, 149);
            this.txtDiscount.MaxLength = 5;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscount.Size = new System.Drawing.Size(150, 20);
            this.txtDiscount.TabIndex = 42;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscount_KeyPress);
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
            // 
            // lblDiscPer
            // 
            this.lblDiscPer.AutoSize = true;
            this.lblDiscPer.Location = new System.Drawing.Point(34, 152);
            this.lblDiscPer.Name = "lblDiscPer";
            this.lblDiscPer.Size = new System.Drawing.Size(39, 13);
            this.lblDiscPer.TabIndex = 41;
            this.lblDiscPer.Text = "Disc.%";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblStop);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lblMobileNo);
            this.panel3.Controls.Add(this.lblStudentId);
            this.panel3.Controls.Add(this.lblFatherName);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.label74);
            this.panel3.Controls.Add(this.label75);
            this.panel3.Controls.Add(this.lbl1);
            this.panel3.Location = new System.Drawing.Point(321, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(194, 101);
            this.panel3.TabIndex = 40;
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(78, 66);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(13, 13);
            this.lblMobileNo.TabIndex = 6;
            this.lblMobileNo.Text = "0";
            // 
            // lblStudentId
            // 
            this.lblStudentId.AutoSize = true;
            this.lblStudentId.Location = new System.Drawing.Point(78, 47);
            this.lblStudentId.Name = "lblStudentId";
            this.lblStudentId.Size = new System.Drawing.Size(31, 13);
            this.lblStudentId.TabIndex = 5;
            this.lblStudentId.Text = "1000";
            // 
            // lblFatherName
            // 
            this.lblFatherName.AutoSize = true;
            this.lblFatherName.Location = new System.Drawing.Point(78, 27);
            this.lblFatherName.Name = "lblFatherName";
            this.lblFatherName.Size = new System.Drawing.Size(41, 13);
            this.lblFatherName.TabIndex = 4;
            this.lblFatherName.Text = "label20";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Brown;
            this.panel6.Controls.Add(this.label73);
            this.panel6.Location = new System.Drawing.Point(1, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(190, 22);
            this.panel6.TabIndex = 3;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.White;
            this.label73.Location = new System.Drawing.Point(2, 3);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(79, 13);
            this.label73.TabIndex = 0;
            this.label73.Text = "Student Details";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(4, 66);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(55, 13);
            this.label74.TabIndex = 2;
            this.label74.Text = "Mobile No";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(4, 47);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(56, 13);
            this.label75.TabIndex = 1;
            this.label75.Text = "Student Id";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(4, 27);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(68, 13);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "Father Name";
            // 
            // cmbClass
            // 
            this.cmbClass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbClass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbClass.BackColor = System.Drawing.Color.MistyRose;
            this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClass.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Location = new System.Drawing.Point(97, 44);
            this.cmbClass.MaxDropDownItems = 20;
            this.cmbClass.MaxLength = 50;
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Size = new System.Drawing.Size(150, 21);
            this.cmbClass.TabIndex = 33;
            this.cmbClass.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // cmbStudent
            // 
            this.cmbStudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStudent.BackColor = System.Drawing.Color.MistyRose;
            this.cmbStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStudent.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbStudent.FormattingEnabled = true;
            this.cmbStudent.Location = new System.Drawing.Point(97, 94);
            this.cmbStudent.MaxLength = 10;
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(150, 21);
            this.cmbStudent.TabIndex = 37;
            this.cmbStudent.SelectedIndexChanged += new System.EventHandler(this.cmbStudent_SelectedIndexChanged);
            // 
            // lblSection
            // 
            this.lblSection.AutoSize = true;
            this.lblSection.Location = new System.Drawing.Point(34, 72);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(43, 13);
            this.lblSection.TabIndex = 35;
            this.lblSection.Text = "Section";
            // 
            // lblStudent
            // 
            this.lblStudent.AutoSize = true;
            this.lblStudent.Location = new System.Drawing.Point(34, 98);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(44, 13);
            this.lblStudent.TabIndex = 38;
            this.lblStudent.Text = "Student";
            // 
            // cmbSection
            // 
            this.cmbSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSection.BackColor = System.Drawing.Color.MistyRose;
            this.cmbSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbSection.FormattingEnabled = true;
            this.cmbSection.Location = new System.Drawing.Point(97, 69);
            this.cmbSection.MaxLength = 10;
            this.cmbSection.Name = "cmbSection";
            this.cmbSection.Size = new System.Drawing.Size(150, 21);
            this.cmbSection.TabIndex = 34;
            this.cmbSection.SelectedIndexChanged += new System.EventHandler(this.cmbSection_SelectedIndexChanged);
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(34, 47);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(32, 13);
            this.lblClass.TabIndex = 36;
            this.lblClass.Text = "Class";
            // 
            // txtDiscAmt
            // 
            this.txtDiscAmt.BackColor = System.Drawing.Color.Snow;
            this.txtDiscAmt.Location = new System.Drawing.Point(251, 149);
            this.txtDiscAmt.MaxLength = 5;
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscAmt.Size = new System.Drawing.Size(150, 20);
            this.txtDiscAmt.TabIndex = 49;
            this.txtDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiscAmt.TextChanged += new System.EventHandler(this.txtDiscAmt_TextChanged);
            // 
            // txtFee
            // 
            this.txtFee.BackColor = System.Drawing.Color.Snow;
            this.txtFee.Location = new System.Drawing.Point(251, 123);
            this.txtFee.MaxLength = 5;
            this.txtFee.Name = "txtFee";
            this.txtFee.ReadOnly = true;
            this.txtFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFee.Size = new System.Drawing.Size(150, 20);
            this.txtFee.TabIndex = 50;
            this.txtFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblStop
            // 
            this.lblStop.AutoSize = true;
            this.lblStop.Location = new System.Drawing.Point(78, 83);
            this.lblStop.Name = "lblStop";
            this.lblStop.Size = new System.Drawing.Size(29, 13);
            this.lblStop.TabIndex = 10;
            this.lblStop.Text = "Stop";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Stop";
            // 
            // frmStudentWiseDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Brown;
            this.ClientSize = new System.Drawing.Size(573, 477);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStudentWiseDiscount";
            this.Text = "Student Wise Discount";
            this.Load += new System.EventHandler(this.frmStudentWiseDiscount_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiblings)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblMobileNo;
        private System.Windows.Forms.Label lblStudentId;
        private System.Windows.Forms.Label lblFatherName;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.ComboBox cmbClass;
        private System.Windows.Forms.ComboBox cmbStudent;
        private System.Windows.Forms.Label lblSection;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.ComboBox cmbSection;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.ComboBox cmbDiscountType;
        private System.Windows.Forms.Label lblDiscountType;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label lblDiscPer;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cmbFee;
        private System.Windows.Forms.Label lblFee;
        private System.Windows.Forms.DataGridView dgvSiblings;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Admno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rollno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Studentname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fathername;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disc;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeeName;
        private System.Windows.Forms.TextBox txtDiscAmt;
        private System.Windows.Forms.TextBox txtFee;
        private System.Windows.Forms.Label lblStop;
        private System.Windows.Forms.Label label8;
    }
}
