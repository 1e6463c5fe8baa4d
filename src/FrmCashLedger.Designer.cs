namespace E_MelneLor
{
    partial class frmCashLedger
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
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnShow = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDayBook = new System.Windows.Forms.TabPage();
            this.dgvdaybook = new System.Windows.Forms.DataGridView();
            this.btnPrintDayBook = new System.Windows.Forms.Button();
            this.tabDateWise = new System.Windows.Forms.TabPage();
            this.dgvDateWiseFeeRecp = new System.Windows.Forms.DataGridView();
            this.btnPrintDateWise = new System.Windows.Forms.Button();
            this.tabAccounts = new System.Windows.Forms.TabPage();
            this.dgvAccounts = new System.Windows.Forms.DataGridView();
            this.btnPrintAccounts = new System.Windows.Forms.Button();
            this.Sr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Receipt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnnualActivity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TutionFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmartClasses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Computer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScienceLab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Library = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScienceProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiaryIdCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExamFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Transport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabDayBook.SuspendLayout();
            this.tabDateWise.SuspendLayout();
            this.tabAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdaybook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDateWiseFeeRecp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 474);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(45, 11);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(186, 11);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 20);
            this.dtpTo.TabIndex = 3;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Brown;
            this.btnShow.ForeColor = System.Drawing.Color.White;
            this.btnShow.Location = new System.Drawing.Point(302, 6);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 30);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "&Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDayBook);
            this.tabControl1.Controls.Add(this.tabDateWise);
            this.tabControl1.Controls.Add(this.tabAccounts);
            this.tabControl1.Location = new System.Drawing.Point(3, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(912, 429);
            this.tabControl1.TabIndex = 5;
            // 
            // tabDayBook
            // 
            this.tabDayBook.Controls.Add(this.dgvdaybook);
            this.tabDayBook.Controls.Add(this.btnPrintDayBook);
            this.tabDayBook.Location = new System.Drawing.Point(4, 22);
            this.tabDayBook.Name = "tabDayBook";
            this.tabDayBook.Padding = new System.Windows.Forms.Padding(3);
            this.tabDayBook.Size = new System.Drawing.Size(904, 403);
            this.tabDayBook.TabIndex = 0;
            this.tabDayBook.Text = "Day Book";
            this.tabDayBook.UseVisualStyleBackColor = true;
            // 
            // dgvdaybook
            // 
            this.dgvdaybook.AllowUserToAddRows = false;
            this.dgvdaybook.AllowUserToDeleteRows = false;
            this.dgvdaybook.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvdaybook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvdaybook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sr,
            this.Mode,
            this.Receipt,
            this.Payment});
            this.dgvdaybook.Location = new System.Drawing.Point(6, 6);
            this.dgvdaybook.Name = "dgvdaybook";
            this.dgvdaybook.ReadOnly = true;
            this.dgvdaybook.RowHeadersVisible = false;
            this.dgvdaybook.Size = new System.Drawing.Size(434, 350);
            this.dgvdaybook.TabIndex = 0;
            // 
            // Sr
            // 
            this.Sr.HeaderText = "Sr.";
            this.Sr.Name = "Sr";
            this.Sr.Width = 40;
            // 
            // Mode
            // 
            this.Mode.HeaderText = "Mode";
            this.Mode.Name = "Mode";
            this.Mode.Width = 150;
            // 
            // Receipt
            // 
            this.Receipt.HeaderText = "Receipt";
            this.Receipt.Name = "Receipt";
            this.Receipt.Width = 120;
            // 
            // Payment
            // 
            this.Payment.HeaderText = "Payment";
            this.Payment.Name = "Payment";
            this.Payment.Width = 120;
            // 
            // btnPrintDayBook
            // 
            this.btnPrintDayBook.BackColor = System.Drawing.Color.Brown;
            this.btnPrintDayBook.ForeColor = System.Drawing.Color.White;
            this.btnPrintDayBook.Location = new System.Drawing.Point(6, 364);
            this.btnPrintDayBook.Name = "btnPrintDayBook";
            this.btnPrintDayBook.Size = new System.Drawing.Size(75, 32);
            this.btnPrintDayBook.TabIndex = 1;
            this.btnPrintDayBook.Text = "&Print";
            this.btnPrintDayBook.UseVisualStyleBackColor = false;
            this.btnPrintDayBook.Click += new System.EventHandler(this.btnPrintDayBook_Click);
            // 
            // tabDateWise
            // 
            this.tabDateWise.Controls.Add(this.dgvDateWiseFeeRecp);
            this.tabDateWise.Controls.Add(this.btnPrintDateWise);
            this.tabDateWise.Location = new System.Drawing.Point(4, 22);
            this.tabDateWise.Name = "tabDateWise";
            this.tabDateWise.Padding = new System.Windows.Forms.Padding(3);
            this.tabDateWise.Size = new System.Drawing.Size(904, 403);
            this.tabDateWise.TabIndex = 1;
            this.tabDateWise.Text = "Date Wise Fee Receipts";
            this.tabDateWise.UseVisualStyleBackColor = true;
            // 
            // dgvDateWiseFeeRecp
            // 
            this.dgvDateWiseFeeRecp.AllowUserToAddRows = false;
            this.dgvDateWiseFeeRecp.AllowUserToDeleteRows = false;
            this.dgvDateWiseFeeRecp.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDateWiseFeeRecp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDateWiseFeeRecp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SrNo,
            this.PayDate,
            this.AnnualActivity,
            this.TutionFee,
            this.SmartClasses,
            this.Computer,
            this.ScienceLab,
            this.Library,
            this.ScienceProject,
            this.DiaryIdCard,
            this.ExamFee,
            this.Transport,
            this.Total});
            this.dgvDateWiseFeeRecp.Location = new System.Drawing.Point(6, 6);
            this.dgvDateWiseFeeRecp.Name = "dgvDateWiseFeeRecp";
            this.dgvDateWiseFeeRecp.ReadOnly = true;
            this.dgvDateWiseFeeRecp.RowHeadersVisible = false;
            this.dgvDateWiseFeeRecp.Size = new System.Drawing.Size(892, 350);
            this.dgvDateWiseFeeRecp.TabIndex = 0;
            // 
            // SrNo
            // 
            this.SrNo.HeaderText = "Sr.";
            this.SrNo.Name = "SrNo";
            this.SrNo.Width = 35;
            // 
            // PayDate
            // 
            this.PayDate.HeaderText = "Date";
            this.PayDate.Name = "PayDate";
            this.PayDate.Width = 75;
            // 
            // AnnualActivity
            // 
            this.AnnualActivity.HeaderText = "Annual Activity";
            this.AnnualActivity.Name = "AnnualActivity";
            this.AnnualActivity.Width = 70;
            // 
            // TutionFee
            // 
            this.TutionFee.HeaderText = "Tution Fee";
            this.TutionFee.Name = "TutionFee";
            this.TutionFee.Width = 65;
            // 
            // SmartClasses
            // 
            this.SmartClasses.HeaderText = "Smart Classes";
            this.SmartClasses.Name = "SmartClasses";
            this.SmartClasses.Width = 65;
            // 
            // Computer
            // 
            this.Computer.HeaderText = "Computer";
            this.Computer.Name = "Computer";
            this.Computer.Width = 65;
            // 
            // ScienceLab
            // 
            this.ScienceLab.HeaderText = "Science Lab";
            this.ScienceLab.Name = "ScienceLab";
            this.ScienceLab.Width = 65;
            // 
            // Library
            // 
            this.Library.HeaderText = "Library";
            this.Library.Name = "Library";
            this.Library.Width = 60;
            // 
            // ScienceProject
            // 
            this.ScienceProject.HeaderText = "Science Project";
            this.ScienceProject.Name = "ScienceProject";
            this.ScienceProject.Width = 65;
            // 
            // DiaryIdCard
            // 
            this.DiaryIdCard.HeaderText = "Diary ID Card";
            this.DiaryIdCard.Name = "DiaryIdCard";
            this.DiaryIdCard.Width = 65;
            // 
            // ExamFee
            // 
            this.ExamFee.HeaderText = "Exam Fee";
            this.ExamFee.Name = "ExamFee";
            this.ExamFee.Width = 60;
            // 
            // Transport
            // 
            this.Transport.HeaderText = "Transport";
            this.Transport.Name = "Transport";
            this.Transport.Width = 65;
            // 
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.Width = 75;
            // 
            // btnPrintDateWise
            // 
            this.btnPrintDateWise.BackColor = System.Drawing.Color.Brown;
            this.btnPrintDateWise.ForeColor = System.Drawing.Color.White;
            this.btnPrintDateWise.Location = new System.Drawing.Point(6, 364);
            this.btnPrintDateWise.Name = "btnPrintDateWise";
            this.btnPrintDateWise.Size = new System.Drawing.Size(75, 32);
            this.btnPrintDateWise.TabIndex = 1;
            this.btnPrintDateWise.Text = "&Print";
            this.btnPrintDateWise.UseVisualStyleBackColor = false;
            this.btnPrintDateWise.Click += new System.EventHandler(this.btnPrintDateWise_Click);
            // 
            // tabAccounts
            // 
            this.tabAccounts.Controls.Add(this.dgvAccounts);
            this.tabAccounts.Controls.Add(this.btnPrintAccounts);
            this.tabAccounts.Location = new System.Drawing.Point(4, 22);
            this.tabAccounts.Name = "tabAccounts";
            this.tabAccounts.Padding = new System.Windows.Forms.Padding(3);
            this.tabAccounts.Size = new System.Drawing.Size(904, 403);
            this.tabAccounts.TabIndex = 2;
            this.tabAccounts.Text = "Class Wise Accounts";
            this.tabAccounts.UseVisualStyleBackColor = true;
            // 
            // dgvAccounts
            // 
            this.dgvAccounts.AllowUserToAddRows = false;
            this.dgvAccounts.AllowUserToDeleteRows = false;
            this.dgvAccounts.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccounts.Location = new System.Drawing.Point(6, 6);
            this.dgvAccounts.Name = "dgvAccounts";
            this.dgvAccounts.ReadOnly = true;
            this.dgvAccounts.RowHeadersVisible = false;
            this.dgvAccounts.Size = new System.Drawing.Size(892, 350);
            this.dgvAccounts.TabIndex = 0;
            this.dgvAccounts.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvAccounts_DataBindingComplete);
            // 
            // btnPrintAccounts
            // 
            this.btnPrintAccounts.BackColor = System.Drawing.Color.Brown;
            this.btnPrintAccounts.ForeColor = System.Drawing.Color.White;
            this.btnPrintAccounts.Location = new System.Drawing.Point(6, 364);
            this.btnPrintAccounts.Name = "btnPrintAccounts";
            this.btnPrintAccounts.Size = new System.Drawing.Size(75, 32);
            this.btnPrintAccounts.TabIndex = 1;
            this.btnPrintAccounts.Text = "&Print";
            this.btnPrintAccounts.UseVisualStyleBackColor = false;
            this.btnPrintAccounts.Click += new System.EventHandler(this.btnPrintAccounts_Click);
            // 
            // frmCashLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(920, 476);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCashLedger";
            this.Text = "Cash Ledger";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabDayBook.ResumeLayout(false);
            this.tabDateWise.ResumeLayout(false);
            this.tabAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdaybook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDateWiseFeeRecp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDayBook;
        private System.Windows.Forms.DataGridView dgvdaybook;
        private System.Windows.Forms.Button btnPrintDayBook;
        private System.Windows.Forms.TabPage tabDateWise;
        private System.Windows.Forms.DataGridView dgvDateWiseFeeRecp;
        private System.Windows.Forms.Button btnPrintDateWise;
        private System.Windows.Forms.TabPage tabAccounts;
        private System.Windows.Forms.DataGridView dgvAccounts;
        private System.Windows.Forms.Button btnPrintAccounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Receipt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payment;
        private System.Windows.Forms.DataGridViewTextBoxColumn SrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnnualActivity;
        private System.Windows.Forms.DataGridViewTextBoxColumn TutionFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmartClasses;
        private System.Windows.Forms.DataGridViewTextBoxColumn Computer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScienceLab;
        private System.Windows.Forms.DataGridViewTextBoxColumn Library;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScienceProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiaryIdCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExamFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Transport;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        // What Show loads for the fills: dt is the table the fill that runs next reads, and
        // after Show the class-and-section table (empty until then, for a Print before Show).
        private System.Data.DataTable dt = new System.Data.DataTable("Accounts"), dtDate, dtTrans, dtFeeRecp, dtTranFee, dtFees;
        private System.Collections.Generic.List<string> classSections;
        private int RowNo;
    }
}
