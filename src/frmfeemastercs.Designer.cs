namespace E_MelneLor
{
    partial class frmfeemastercs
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
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle orderNoStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnadd = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnclose = new System.Windows.Forms.Button();
            this.dgvfeemaster = new System.Windows.Forms.DataGridView();
            this.Slno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Feename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.feedescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DcOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvfeemaster)).BeginInit();
            this.SuspendLayout();
            // 
            // btnadd
            // 
            this.btnadd.BackColor = System.Drawing.Color.Brown;
            this.btnadd.ForeColor = System.Drawing.SystemColors.Control;
            this.btnadd.Location = new System.Drawing.Point(4, 419);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(62, 35);
            this.btnadd.TabIndex = 0;
            this.btnadd.Text = "&Add";
            this.btnadd.UseCompatibleTextRendering = true;
            this.btnadd.UseVisualStyleBackColor = false;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.dgvfeemaster);
            this.panel1.Controls.Add(this.btnadd);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(649, 457);
            this.panel1.TabIndex = 2;
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.Brown;
            this.btnclose.ForeColor = System.Drawing.SystemColors.Control;
            this.btnclose.Location = new System.Drawing.Point(66, 419);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 35);
            this.btnclose.TabIndex = 1;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // dgvfeemaster
            // 
            this.dgvfeemaster.AllowUserToAddRows = false;
            alternatingStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvfeemaster.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvfeemaster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvfeemaster.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvfeemaster.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Window;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.Color.RosyBrown;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvfeemaster.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvfeemaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvfeemaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Slno,
            this.FeeID,
            this.Feename,
            this.feedescription,
            this.AccountNo,
            this.DcOrderNo});
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.Color.RosyBrown;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvfeemaster.DefaultCellStyle = defaultStyle;
            this.dgvfeemaster.GridColor = System.Drawing.Color.Brown;
            this.dgvfeemaster.Location = new System.Drawing.Point(4, 6);
            this.dgvfeemaster.Name = "dgvfeemaster";
            this.dgvfeemaster.ReadOnly = true;
            this.dgvfeemaster.RowHeadersVisible = false;
            this.dgvfeemaster.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvfeemaster.Size = new System.Drawing.Size(642, 407);
            this.dgvfeemaster.TabIndex = 2;
            this.dgvfeemaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvfeemaster_CellDoubleClick);
            // 
            // Slno
            // 
            this.Slno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Slno.HeaderText = "Serial No.";
            this.Slno.Name = "Slno";
            this.Slno.ReadOnly = true;
            this.Slno.Width = 78;
            // 
            // FeeID
            // 
            this.FeeID.HeaderText = "FeeId";
            this.FeeID.Name = "FeeID";
            this.FeeID.ReadOnly = true;
            this.FeeID.Visible = false;
            // 
            // Feename
            // 
            this.Feename.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Feename.HeaderText = "Fee Name";
            this.Feename.Name = "Feename";
            this.Feename.ReadOnly = true;
            this.Feename.Width = 81;
            // 
            // feedescription
            // 
            this.feedescription.HeaderText = "Fee Description";
            this.feedescription.Name = "feedescription";
            this.feedescription.ReadOnly = true;
            // 
            // AccountNo
            // 
            this.AccountNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.AccountNo.HeaderText = "Account No";
            this.AccountNo.Name = "AccountNo";
            this.AccountNo.ReadOnly = true;
            this.AccountNo.Width = 89;
            // 
            // DcOrderNo
            // 
            this.DcOrderNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            orderNoStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DcOrderNo.DefaultCellStyle = orderNoStyle;
            this.DcOrderNo.HeaderText = "Order No";
            this.DcOrderNo.Name = "DcOrderNo";
            this.DcOrderNo.ReadOnly = true;
            this.DcOrderNo.Width = 75;
            // 
            // frmfeemastercs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Brown;
            this.ClientSize = new System.Drawing.Size(651, 459);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmfeemastercs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Fee Master List";
            this.Load += new System.EventHandler(this.frmfeemastercs_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmfeemastercs_KeyPress);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvfeemaster)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvfeemaster;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Slno;
        private System.Windows.Forms.DataGridViewTextBoxColumn FeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Feename;
        private System.Windows.Forms.DataGridViewTextBoxColumn feedescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DcOrderNo;
    }
}
