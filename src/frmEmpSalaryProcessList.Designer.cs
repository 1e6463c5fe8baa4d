namespace E_MelneLor
{
    partial class frmEmpSalaryProcessList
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
            System.Windows.Forms.DataGridViewCellStyle monthStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle employeeNameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle workingDaysStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle lopStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle lwpStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle weekOffStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle holidaysStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle payDaysStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvSalaryprocess = new System.Windows.Forms.DataGridView();
            this.Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkingDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LWP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WeekOff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Holidays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalaryprocess)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(7, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(722, 474);
            this.panel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Brown;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(91, 445);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Brown;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(10, 445);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvSalaryprocess);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(709, 432);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dgvSalaryprocess
            // 
            this.dgvSalaryprocess.AllowUserToAddRows = false;
            this.dgvSalaryprocess.AllowUserToResizeColumns = false;
            this.dgvSalaryprocess.AllowUserToResizeRows = false;
            this.dgvSalaryprocess.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSalaryprocess.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSalaryprocess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalaryprocess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Month,
            this.EmployeeName,
            this.WorkingDays,
            this.LOP,
            this.LWP,
            this.WeekOff,
            this.Holidays,
            this.PayDays});
            this.dgvSalaryprocess.Location = new System.Drawing.Point(7, 11);
            this.dgvSalaryprocess.Name = "dgvSalaryprocess";
            this.dgvSalaryprocess.RowHeadersVisible = false;
            this.dgvSalaryprocess.Size = new System.Drawing.Size(695, 415);
            this.dgvSalaryprocess.TabIndex = 0;
            this.dgvSalaryprocess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalaryprocess_CellDoubleClick);
            // 
            // Month
            // 
            this.Month.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            monthStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            monthStyle.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.Month.DefaultCellStyle = monthStyle;
            this.Month.HeaderText = "Month";
            this.Month.MaxInputLength = 10;
            this.Month.Name = "Month";
            this.Month.ReadOnly = true;
            this.Month.Width = 62;
            // 
            // EmployeeName
            // 
            employeeNameStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            employeeNameStyle.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.EmployeeName.DefaultCellStyle = employeeNameStyle;
            this.EmployeeName.HeaderText = "Employee Name";
            this.EmployeeName.MaxInputLength = 30;
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.ReadOnly = true;
            // 
            // WorkingDays
            // 
            this.WorkingDays.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            workingDaysStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            workingDaysStyle.Format = "C0";
            workingDaysStyle.NullValue = "0";
            this.WorkingDays.DefaultCellStyle = workingDaysStyle;
            this.WorkingDays.HeaderText = "Working Days";
            this.WorkingDays.MaxInputLength = 2;
            this.WorkingDays.Name = "WorkingDays";
            this.WorkingDays.ReadOnly = true;
            this.WorkingDays.Width = 91;
            // 
            // LOP
            // 
            this.LOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            lopStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            lopStyle.Format = "N0";
            lopStyle.NullValue = "0";
            this.LOP.DefaultCellStyle = lopStyle;
            this.LOP.HeaderText = "LOP";
            this.LOP.MaxInputLength = 2;
            this.LOP.Name = "LOP";
            this.LOP.ReadOnly = true;
            this.LOP.Width = 53;
            // 
            // LWP
            // 
            this.LWP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            lwpStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            lwpStyle.Format = "N0";
            lwpStyle.NullValue = "0";
            this.LWP.DefaultCellStyle = lwpStyle;
            this.LWP.HeaderText = "LWP";
            this.LWP.MaxInputLength = 2;
            this.LWP.Name = "LWP";
            this.LWP.ReadOnly = true;
            this.LWP.Width = 56;
            // 
            // WeekOff
            // 
            this.WeekOff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            weekOffStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            weekOffStyle.Format = "N0";
            weekOffStyle.NullValue = "0";
            this.WeekOff.DefaultCellStyle = weekOffStyle;
            this.WeekOff.HeaderText = "Week Off";
            this.WeekOff.MaxInputLength = 2;
            this.WeekOff.Name = "WeekOff";
            this.WeekOff.ReadOnly = true;
            this.WeekOff.Width = 72;
            // 
            // Holidays
            // 
            this.Holidays.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            holidaysStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            holidaysStyle.Format = "N0";
            holidaysStyle.NullValue = "0";
            this.Holidays.DefaultCellStyle = holidaysStyle;
            this.Holidays.HeaderText = "Holidays";
            this.Holidays.MaxInputLength = 2;
            this.Holidays.Name = "Holidays";
            this.Holidays.ReadOnly = true;
            this.Holidays.Width = 72;
            // 
            // PayDays
            // 
            this.PayDays.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            payDaysStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            payDaysStyle.Format = "N0";
            payDaysStyle.NullValue = "0";
            this.PayDays.DefaultCellStyle = payDaysStyle;
            this.PayDays.HeaderText = "PayDays";
            this.PayDays.MaxInputLength = 2;
            this.PayDays.Name = "PayDays";
            this.PayDays.ReadOnly = true;
            this.PayDays.Width = 74;
            // 
            // frmEmpSalaryProcessList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(737, 484);
            this.Controls.Add(this.panel1);
            this.Name = "frmEmpSalaryProcessList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmEmpSalaryProcessList";
            this.Load += new System.EventHandler(this.frmEmpSalaryProcessList_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalaryprocess)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvSalaryprocess;
        private System.Windows.Forms.DataGridViewTextBoxColumn Month;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkingDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LWP;
        private System.Windows.Forms.DataGridViewTextBoxColumn WeekOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn Holidays;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayDays;
    }
}
