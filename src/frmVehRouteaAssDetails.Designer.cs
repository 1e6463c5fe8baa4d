namespace E_MelneLor
{
    partial class frmVehRouteaAssDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveUpdate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTimeTo = new System.Windows.Forms.TextBox();
            this.txttimeFrom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbShift = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRouteNos = new System.Windows.Forms.ComboBox();
            this.lbStopNames = new System.Windows.Forms.ListBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.cmbVehNo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvStopPoints = new System.Windows.Forms.DataGridView();
            this.ASMID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VEHID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShiftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ROUTENO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStopPoints)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSaveUpdate);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(429, 326);
            this.panel1.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Brown;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(151, 285);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 36);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Brown;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(82, 285);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 36);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveUpdate
            // 
            this.btnSaveUpdate.BackColor = System.Drawing.Color.Brown;
            this.btnSaveUpdate.ForeColor = System.Drawing.Color.White;
            this.btnSaveUpdate.Location = new System.Drawing.Point(3, 285);
            this.btnSaveUpdate.Name = "btnSaveUpdate";
            this.btnSaveUpdate.Size = new System.Drawing.Size(80, 36);
            this.btnSaveUpdate.TabIndex = 1;
            this.btnSaveUpdate.Text = "&Save";
            this.btnSaveUpdate.UseVisualStyleBackColor = false;
            this.btnSaveUpdate.Click += new System.EventHandler(this.btnSaveUpdate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtTimeTo);
            this.groupBox1.Controls.Add(this.txttimeFrom);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbShift);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbRouteNos);
            this.groupBox1.Controls.Add(this.lbStopNames);
            this.groupBox1.Controls.Add(this.btnRemove);
            this.groupBox1.Controls.Add(this.cmbVehNo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.dgvStopPoints);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(423, 276);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(297, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "To";
            // 
            // txtTimeTo
            // 
            this.txtTimeTo.BackColor = System.Drawing.Color.Snow;
            this.txtTimeTo.Location = new System.Drawing.Point(317, 40);
            this.txtTimeTo.Name = "txtTimeTo";
            this.txtTimeTo.ReadOnly = true;
            this.txtTimeTo.Size = new System.Drawing.Size(61, 20);
            this.txtTimeTo.TabIndex = 13;
            // 
            // txttimeFrom
            // 
            this.txttimeFrom.BackColor = System.Drawing.Color.Snow;
            this.txttimeFrom.Location = new System.Drawing.Point(231, 40);
            this.txttimeFrom.Name = "txttimeFrom";
            this.txttimeFrom.ReadOnly = true;
            this.txttimeFrom.Size = new System.Drawing.Size(60, 20);
            this.txttimeFrom.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(199, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "From";
            // 
            // cmbShift
            // 
            this.cmbShift.BackColor = System.Drawing.Color.MistyRose;
            this.cmbShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift.Enabled = false;
            this.cmbShift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbShift.FormattingEnabled = true;
            this.cmbShift.Location = new System.Drawing.Point(231, 13);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new System.Drawing.Size(147, 21);
            this.cmbShift.TabIndex = 10;
            this.cmbShift.SelectedIndexChanged += new System.EventHandler(this.cmbShift_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(197, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Shift";
            // 
            // cmbRouteNos
            // 
            this.cmbRouteNos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbRouteNos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRouteNos.BackColor = System.Drawing.Color.MistyRose;
            this.cmbRouteNos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRouteNos.Enabled = false;
            this.cmbRouteNos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRouteNos.FormattingEnabled = true;
            this.cmbRouteNos.Location = new System.Drawing.Point(72, 39);
            this.cmbRouteNos.Name = "cmbRouteNos";
            this.cmbRouteNos.Size = new System.Drawing.Size(121, 21);
            this.cmbRouteNos.TabIndex = 8;
            this.cmbRouteNos.SelectedIndexChanged += new System.EventHandler(this.cmbRouteNos_SelectedIndexChanged);
            // 
            // lbStopNames
            // 
            this.lbStopNames.FormattingEnabled = true;
            this.lbStopNames.Location = new System.Drawing.Point(280, 71);
            this.lbStopNames.Name = "lbStopNames";
            this.lbStopNames.Size = new System.Drawing.Size(136, 199);
            this.lbStopNames.TabIndex = 7;
            // 
            // btnRemove
            // 
            this.btnRemove.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Snow;
            this.btnRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Image = global::E_MelneLor.Properties.Resources.RemoveButtonSmall;
            this.btnRemove.Location = new System.Drawing.Point(378, 35);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(34, 30);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // cmbVehNo
            // 
            this.cmbVehNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVehNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVehNo.BackColor = System.Drawing.Color.MistyRose;
            this.cmbVehNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVehNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbVehNo.FormattingEnabled = true;
            this.cmbVehNo.Location = new System.Drawing.Point(72, 12);
            this.cmbVehNo.Name = "cmbVehNo";
            this.cmbVehNo.Size = new System.Drawing.Size(121, 21);
            this.cmbVehNo.TabIndex = 0;
            this.cmbVehNo.SelectedIndexChanged += new System.EventHandler(this.cmbVehNo_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Vehicle No.";
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAdd.FlatAppearance.BorderSize = 3;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Snow;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Image = global::E_MelneLor.Properties.Resources.AddButtonSmall;
            this.btnAdd.Location = new System.Drawing.Point(377, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(35, 30);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvStopPoints
            // 
            this.dgvStopPoints.AllowUserToAddRows = false;
            this.dgvStopPoints.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStopPoints.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStopPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStopPoints.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ASMID,
            this.VEHID,
            this.ShiftName,
            this.ROUTENO});
            this.dgvStopPoints.Location = new System.Drawing.Point(5, 71);
            this.dgvStopPoints.Name = "dgvStopPoints";
            this.dgvStopPoints.ReadOnly = true;
            this.dgvStopPoints.RowHeadersVisible = false;
            this.dgvStopPoints.Size = new System.Drawing.Size(271, 199);
            this.dgvStopPoints.TabIndex = 5;
            this.dgvStopPoints.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStopPoints_CellDoubleClick);
            this.dgvStopPoints.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvStopPoints_RowsAdded);
            // 
            // ASMID
            // 
            this.ASMID.HeaderText = "ASMID";
            this.ASMID.Name = "ASMID";
            this.ASMID.ReadOnly = true;
            this.ASMID.Visible = false;
            // 
            // VEHID
            // 
            this.VEHID.HeaderText = "Veh Number";
            this.VEHID.Name = "VEHID";
            this.VEHID.ReadOnly = true;
            // 
            // ShiftName
            // 
            this.ShiftName.HeaderText = "Shift";
            this.ShiftName.Name = "ShiftName";
            this.ShiftName.ReadOnly = true;
            // 
            // ROUTENO
            // 
            this.ROUTENO.HeaderText = "ROUTE NO";
            this.ROUTENO.Name = "ROUTENO";
            this.ROUTENO.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Route No.";
            // 
            // frmVehRouteaAssDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(431, 328);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVehRouteaAssDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Route Details";
            this.Load += new System.EventHandler(this.frmVehRouteaAssDetails_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmVehRouteaAssDetails_KeyPress);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStopPoints)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveUpdate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvStopPoints;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ComboBox cmbVehNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.ListBox lbStopNames;
        private System.Windows.Forms.ComboBox cmbRouteNos;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTimeTo;
        private System.Windows.Forms.TextBox txttimeFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbShift;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ASMID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VEHID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShiftName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ROUTENO;
    }
}
