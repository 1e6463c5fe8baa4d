namespace E_MelneLor
{
    partial class frmemprefrence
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btndelete = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnsave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtempname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbempid = new System.Windows.Forms.ComboBox();
            this.dgvemorefrences = new System.Windows.Forms.DataGridView();
            this.SErialno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Designation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OfficeCotctno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobileno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Officeaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResiAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddRemove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvemorefrences)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btndelete);
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.btnsave);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtempname);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbempid);
            this.panel1.Controls.Add(this.dgvemorefrences);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(981, 402);
            this.panel1.TabIndex = 0;
            // 
            // btndelete
            // 
            this.btndelete.BackColor = System.Drawing.Color.Brown;
            this.btndelete.ForeColor = System.Drawing.Color.White;
            this.btndelete.Location = new System.Drawing.Point(155, 374);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(75, 25);
            this.btndelete.TabIndex = 7;
            this.btndelete.Text = "&Delete";
            this.btndelete.UseVisualStyleBackColor = false;
            this.btndelete.Visible = false;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.Brown;
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.Location = new System.Drawing.Point(83, 374);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(66, 25);
            this.btnclose.TabIndex = 6;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.Brown;
            this.btnsave.Enabled = false;
            this.btnsave.ForeColor = System.Drawing.Color.White;
            this.btnsave.Location = new System.Drawing.Point(3, 374);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(74, 25);
            this.btnsave.TabIndex = 5;
            this.btnsave.Text = "&Save";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Employee Name";
            // 
            // txtempname
            // 
            this.txtempname.BackColor = System.Drawing.Color.Snow;
            this.txtempname.Location = new System.Drawing.Point(295, 9);
            this.txtempname.MaxLength = 30;
            this.txtempname.Name = "txtempname";
            this.txtempname.Size = new System.Drawing.Size(173, 20);
            this.txtempname.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Employee Id";
            // 
            // cmbempid
            // 
            this.cmbempid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbempid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbempid.BackColor = System.Drawing.Color.Snow;
            this.cmbempid.FormattingEnabled = true;
            this.cmbempid.Location = new System.Drawing.Point(78, 8);
            this.cmbempid.MaxLength = 8;
            this.cmbempid.Name = "cmbempid";
            this.cmbempid.Size = new System.Drawing.Size(121, 21);
            this.cmbempid.TabIndex = 1;
            this.cmbempid.SelectedIndexChanged += new System.EventHandler(this.cmbempid_SelectedIndexChanged);
            this.cmbempid.Leave += new System.EventHandler(this.cmbempid_Leave);
            // 
            // dgvemorefrences
            // 
            this.dgvemorefrences.AllowUserToAddRows = false;
            this.dgvemorefrences.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvemorefrences.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvemorefrences.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvemorefrences.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SErialno,
            this.RefPerson,
            this.Company,
            this.Designation,
            this.OfficeCotctno,
            this.Mobileno,
            this.Officeaddress,
            this.ResiAddress,
            this.EmailID,
            this.AddRemove});
            this.dgvemorefrences.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvemorefrences.Enabled = false;
            this.dgvemorefrences.Location = new System.Drawing.Point(3, 34);
            this.dgvemorefrences.MultiSelect = false;
            this.dgvemorefrences.Name = "dgvemorefrences";
            this.dgvemorefrences.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvemorefrences.RowHeadersVisible = false;
            this.dgvemorefrences.Size = new System.Drawing.Size(975, 334);
            this.dgvemorefrences.TabIndex = 0;
            this.dgvemorefrences.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvemorefrences_CellClick);
            this.dgvemorefrences.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvemorefrences_CellEnter);
            this.dgvemorefrences.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvemorefrences_PreviewKeyDown);
            // 
            // SErialno
            // 
            this.SErialno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.SErialno.HeaderText = "Slno";
            this.SErialno.MaxInputLength = 3;
            this.SErialno.Name = "SErialno";
            this.SErialno.Width = 53;
            // 
            // RefPerson
            // 
            this.RefPerson.HeaderText = "Ref. Person";
            this.RefPerson.MaxInputLength = 40;
            this.RefPerson.Name = "RefPerson";
            // 
            // Company
            // 
            this.Company.HeaderText = "Company";
            this.Company.MaxInputLength = 80;
            this.Company.Name = "Company";
            // 
            // Designation
            // 
            this.Designation.HeaderText = "Designation";
            this.Designation.MaxInputLength = 20;
            this.Designation.Name = "Designation";
            // 
            // OfficeCotctno
            // 
            this.OfficeCotctno.HeaderText = "Office Contact No";
            this.OfficeCotctno.MaxInputLength = 15;
            this.OfficeCotctno.Name = "OfficeCotctno";
            // 
            // Mobileno
            // 
            this.Mobileno.HeaderText = "Mobile No";
            this.Mobileno.MaxInputLength = 10;
            this.Mobileno.Name = "Mobileno";
            // 
            // Officeaddress
            // 
            this.Officeaddress.HeaderText = "Office Address";
            this.Officeaddress.MaxInputLength = 255;
            this.Officeaddress.Name = "Officeaddress";
            // 
            // ResiAddress
            // 
            this.ResiAddress.HeaderText = "Resi. Address";
            this.ResiAddress.MaxInputLength = 255;
            this.ResiAddress.Name = "ResiAddress";
            // 
            // EmailID
            // 
            this.EmailID.HeaderText = "Email Id";
            this.EmailID.MaxInputLength = 50;
            this.EmailID.Name = "EmailID";
            // 
            // AddRemove
            // 
            this.AddRemove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1);
            this.AddRemove.DefaultCellStyle = dataGridViewCellStyle1;
            this.AddRemove.HeaderText = "Add/Remove";
            this.AddRemove.Name = "AddRemove";
            this.AddRemove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AddRemove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.AddRemove.Width = 96;
            // 
            // frmemprefrence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Firebrick;
            this.ClientSize = new System.Drawing.Size(986, 407);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmemprefrence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmemprefrence";
            this.Load += new System.EventHandler(this.frmemprefrence_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvemorefrences)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtempname;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbempid;
        private System.Windows.Forms.DataGridView dgvemorefrences;
        private System.Windows.Forms.DataGridViewTextBoxColumn SErialno;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn Company;
        private System.Windows.Forms.DataGridViewTextBoxColumn Designation;
        private System.Windows.Forms.DataGridViewTextBoxColumn OfficeCotctno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobileno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Officeaddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResiAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmailID;
        private System.Windows.Forms.DataGridViewButtonColumn AddRemove;
        private System.Windows.Forms.Button btndelete;
    }
}
