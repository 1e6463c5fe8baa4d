namespace E_MelneLor
{
    partial class frmEmpSalaryProcess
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveUpdate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.txtWorkingDays = new System.Windows.Forms.TextBox();
            this.txtLOP = new System.Windows.Forms.TextBox();
            this.txtLWP = new System.Windows.Forms.TextBox();
            this.txtWeekOff = new System.Windows.Forms.TextBox();
            this.txtHolidays = new System.Windows.Forms.TextBox();
            this.txtPayDays = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSaveUpdate);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(318, 295);
            this.panel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Brown;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(80, 259);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveUpdate
            // 
            this.btnSaveUpdate.BackColor = System.Drawing.Color.Brown;
            this.btnSaveUpdate.ForeColor = System.Drawing.Color.White;
            this.btnSaveUpdate.Location = new System.Drawing.Point(6, 259);
            this.btnSaveUpdate.Name = "btnSaveUpdate";
            this.btnSaveUpdate.Size = new System.Drawing.Size(75, 30);
            this.btnSaveUpdate.TabIndex = 1;
            this.btnSaveUpdate.Text = "&Save";
            this.btnSaveUpdate.UseVisualStyleBackColor = false;
            this.btnSaveUpdate.Click += new System.EventHandler(this.btnSaveUpdate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbEmployee);
            this.groupBox1.Controls.Add(this.cmbMonth);
            this.groupBox1.Controls.Add(this.txtWorkingDays);
            this.groupBox1.Controls.Add(this.txtLOP);
            this.groupBox1.Controls.Add(this.txtLWP);
            this.groupBox1.Controls.Add(this.txtWeekOff);
            this.groupBox1.Controls.Add(this.txtHolidays);
            this.groupBox1.Controls.Add(this.txtPayDays);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(307, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add/Edit Salary Process";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.BackColor = System.Drawing.Color.MistyRose;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(108, 25);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(181, 21);
            this.cmbEmployee.TabIndex = 0;
            // 
            // cmbMonth
            // 
            this.cmbMonth.BackColor = System.Drawing.Color.MistyRose;
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Location = new System.Drawing.Point(108, 52);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(181, 21);
            this.cmbMonth.TabIndex = 1;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // txtWorkingDays
            // 
            this.txtWorkingDays.BackColor = System.Drawing.Color.Snow;
            this.txtWorkingDays.Location = new System.Drawing.Point(108, 80);
            this.txtWorkingDays.MaxLength = 6;
            this.txtWorkingDays.Name = "txtWorkingDays";
            this.txtWorkingDays.Size = new System.Drawing.Size(80, 20);
            this.txtWorkingDays.TabIndex = 2;
            this.txtWorkingDays.Text = "0";
            // 
            // txtLOP
            // 
            this.txtLOP.BackColor = System.Drawing.Color.Snow;
            this.txtLOP.Location = new System.Drawing.Point(108, 107);
            this.txtLOP.MaxLength = 6;
            this.txtLOP.Name = "txtLOP";
            this.txtLOP.Size = new System.Drawing.Size(80, 20);
            this.txtLOP.TabIndex = 3;
            this.txtLOP.Text = "0";
            // 
            // txtLWP
            // 
            this.txtLWP.BackColor = System.Drawing.Color.Snow;
            this.txtLWP.Location = new System.Drawing.Point(108, 134);
            this.txtLWP.MaxLength = 6;
            this.txtLWP.Name = "txtLWP";
            this.txtLWP.Size = new System.Drawing.Size(80, 20);
            this.txtLWP.TabIndex = 4;
            this.txtLWP.Text = "0";
            // 
            // txtWeekOff
            // 
            this.txtWeekOff.BackColor = System.Drawing.Color.Snow;
            this.txtWeekOff.Location = new System.Drawing.Point(108, 161);
            this.txtWeekOff.MaxLength = 6;
            this.txtWeekOff.Name = "txtWeekOff";
            this.txtWeekOff.Size = new System.Drawing.Size(80, 20);
            this.txtWeekOff.TabIndex = 5;
            this.txtWeekOff.Text = "0";
            // 
            // txtHolidays
            // 
            this.txtHolidays.BackColor = System.Drawing.Color.Snow;
            this.txtHolidays.Location = new System.Drawing.Point(108, 188);
            this.txtHolidays.MaxLength = 6;
            this.txtHolidays.Name = "txtHolidays";
            this.txtHolidays.Size = new System.Drawing.Size(80, 20);
            this.txtHolidays.TabIndex = 6;
            this.txtHolidays.Text = "0";
            // 
            // txtPayDays
            // 
            this.txtPayDays.BackColor = System.Drawing.Color.Snow;
            this.txtPayDays.Location = new System.Drawing.Point(108, 215);
            this.txtPayDays.MaxLength = 6;
            this.txtPayDays.Name = "txtPayDays";
            this.txtPayDays.Size = new System.Drawing.Size(80, 20);
            this.txtPayDays.TabIndex = 7;
            this.txtPayDays.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Employee";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Month";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Working Days";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "LOP";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "LWP";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Week Off";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 190);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Holidays";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 217);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Pay Days";
            // 
            // frmEmpSalaryProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Brown;
            this.ClientSize = new System.Drawing.Size(320, 297);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmpSalaryProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Employee Salary Process";
            this.Load += new System.EventHandler(this.frmEmpSalaryProcess_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEmpSalaryProcess_KeyPress);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveUpdate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbEmployee;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.TextBox txtWorkingDays;
        private System.Windows.Forms.TextBox txtLOP;
        private System.Windows.Forms.TextBox txtLWP;
        private System.Windows.Forms.TextBox txtWeekOff;
        private System.Windows.Forms.TextBox txtHolidays;
        private System.Windows.Forms.TextBox txtPayDays;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
