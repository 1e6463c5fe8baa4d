namespace E_MelneLor
{
    partial class frmUserRights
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
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveUpdate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbUsrId = new System.Windows.Forms.ComboBox();
            this.dgvUrights = new System.Windows.Forms.DataGridView();
            this.SrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsrId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UDelete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkSlectAll = new System.Windows.Forms.CheckBox();
            this.chkSelectAllDepart = new System.Windows.Forms.CheckBox();
            this.chklbDepart = new System.Windows.Forms.CheckedListBox();
            this.chklbAction = new System.Windows.Forms.CheckedListBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUrights)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSaveUpdate);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(591, 429);
            this.panel1.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Brown;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(164, 386);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 34);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Brown;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(83, 386);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 34);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveUpdate
            // 
            this.btnSaveUpdate.BackColor = System.Drawing.Color.Brown;
            this.btnSaveUpdate.ForeColor = System.Drawing.Color.White;
            this.btnSaveUpdate.Location = new System.Drawing.Point(2, 386);
            this.btnSaveUpdate.Name = "btnSaveUpdate";
            this.btnSaveUpdate.Size = new System.Drawing.Size(75, 34);
            this.btnSaveUpdate.TabIndex = 1;
            this.btnSaveUpdate.Text = "&Save";
            this.btnSaveUpdate.UseVisualStyleBackColor = false;
            this.btnSaveUpdate.Click += new System.EventHandler(this.btnSaveUpdate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRemove);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.dgvUrights);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(5, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(577, 373);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnRemove
            // 
            this.btnRemove.BackgroundImage = global::E_MelneLor.Properties.Resources.Button_Delete_icon_copy;
            this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemove.Location = new System.Drawing.Point(541, 174);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(30, 26);
            this.btnRemove.TabIndex = 11;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = global::E_MelneLor.Properties.Resources.Button_Add_icon_copy;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.Location = new System.Drawing.Point(505, 174);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 26);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbUsrId);
            this.groupBox3.Location = new System.Drawing.Point(355, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(214, 155);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "User Id";
            // 
            // cmbUsrId
            // 
            this.cmbUsrId.BackColor = System.Drawing.Color.Snow;
            this.cmbUsrId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUsrId.FormattingEnabled = true;
            this.cmbUsrId.Location = new System.Drawing.Point(6, 19);
            this.cmbUsrId.Name = "cmbUsrId";
            this.cmbUsrId.Size = new System.Drawing.Size(202, 124);
            this.cmbUsrId.TabIndex = 8;
            this.cmbUsrId.SelectedIndexChanged += new System.EventHandler(this.cmbUsrId_SelectedIndexChanged);
            // 
            // dgvUrights
            // 
            this.dgvUrights.AllowUserToAddRows = false;
            this.dgvUrights.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUrights.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvUrights.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUrights.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SrNo,
            this.UsrId,
            this.Department,
            this.USave,
            this.UUpdate,
            this.UDelete,
            this.UView});
            this.dgvUrights.Location = new System.Drawing.Point(4, 206);
            this.dgvUrights.Name = "dgvUrights";
            this.dgvUrights.RowHeadersVisible = false;
            this.dgvUrights.Size = new System.Drawing.Size(567, 161);
            this.dgvUrights.TabIndex = 8;
            // 
            // SrNo
            // 
            this.SrNo.HeaderText = "SrNo";
            this.SrNo.Name = "SrNo";
            this.SrNo.ReadOnly = true;
            // 
            // UsrId
            // 
            this.UsrId.HeaderText = "User Id";
            this.UsrId.Name = "UsrId";
            this.UsrId.ReadOnly = true;
            // 
            // Department
            // 
            this.Department.HeaderText = "Department";
            this.Department.Name = "Department";
            this.Department.ReadOnly = true;
            // 
            // USave
            // 
            this.USave.HeaderText = "Save";
            this.USave.Name = "USave";
            this.USave.ReadOnly = true;
            // 
            // UUpdate
            // 
            this.UUpdate.HeaderText = "Update";
            this.UUpdate.Name = "UUpdate";
            this.UUpdate.ReadOnly = true;
            // 
            // UDelete
            // 
            this.UDelete.HeaderText = "Delete";
            this.UDelete.Name = "UDelete";
            this.UDelete.ReadOnly = true;
            // 
            // UView
            // 
            this.UView.HeaderText = "View";
            this.UView.Name = "UView";
            this.UView.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkSlectAll);
            this.groupBox2.Controls.Add(this.chkSelectAllDepart);
            this.groupBox2.Controls.Add(this.chklbDepart);
            this.groupBox2.Controls.Add(this.chklbAction);
            this.groupBox2.Location = new System.Drawing.Point(4, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 187);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "User Rights";
            // 
            // chkSlectAll
            // 
            this.chkSlectAll.AutoSize = true;
            this.chkSlectAll.Location = new System.Drawing.Point(268, 22);
            this.chkSlectAll.Name = "chkSlectAll";
            this.chkSlectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSlectAll.TabIndex = 3;
            this.chkSlectAll.Text = "Select All";
            this.chkSlectAll.UseVisualStyleBackColor = true;
            this.chkSlectAll.CheckedChanged += new System.EventHandler(this.chkSlectAll_CheckedChanged);
            this.chkSlectAll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkSlectAll_KeyPress);
            // 
            // chkSelectAllDepart
            // 
            this.chkSelectAllDepart.AutoSize = true;
            this.chkSelectAllDepart.Location = new System.Drawing.Point(7, 22);
            this.chkSelectAllDepart.Name = "chkSelectAllDepart";
            this.chkSelectAllDepart.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAllDepart.TabIndex = 2;
            this.chkSelectAllDepart.Text = "Select All";
            this.chkSelectAllDepart.UseVisualStyleBackColor = true;
            this.chkSelectAllDepart.CheckedChanged += new System.EventHandler(this.chkSelectAllDepart_CheckedChanged);
            this.chkSelectAllDepart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkSelectAllDepart_KeyPress);
            // 
            // chklbDepart
            // 
            this.chklbDepart.FormattingEnabled = true;
            this.chklbDepart.Items.AddRange(new object[] {
            "Fee",
            "Account",
            "Employee",
            "Store",
            "Library",
            "Student",
            "Masters"});
            this.chklbDepart.Location = new System.Drawing.Point(6, 45);
            this.chklbDepart.Name = "chklbDepart";
            this.chklbDepart.Size = new System.Drawing.Size(256, 124);
            this.chklbDepart.TabIndex = 1;
            // 
            // chklbAction
            // 
            this.chklbAction.FormattingEnabled = true;
            this.chklbAction.Items.AddRange(new object[] {
            "Save",
            "Update",
            "Delete",
            "View"});
            this.chklbAction.Location = new System.Drawing.Point(268, 45);
            this.chklbAction.Name = "chklbAction";
            this.chklbAction.Size = new System.Drawing.Size(71, 124);
            this.chklbAction.TabIndex = 0;
            // 
            // frmUserRights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(597, 435);
            this.Controls.Add(this.panel1);
            this.Name = "frmUserRights";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmUserRights";
            this.Load += new System.EventHandler(this.frmUserRights_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUrights)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox chklbAction;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveUpdate;
        private System.Windows.Forms.CheckBox chkSlectAll;
        private System.Windows.Forms.CheckBox chkSelectAllDepart;
        private System.Windows.Forms.CheckedListBox chklbDepart;
        private System.Windows.Forms.DataGridView dgvUrights;
        private System.Windows.Forms.DataGridViewTextBoxColumn SrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsrId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Department;
        private System.Windows.Forms.DataGridViewTextBoxColumn USave;
        private System.Windows.Forms.DataGridViewTextBoxColumn UUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn UView;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbUsrId;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
    }
}
