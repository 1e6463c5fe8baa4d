namespace E_MelneLor
{
    partial class frmempdocupload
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlssc = new System.Windows.Forms.Panel();
            this.txtssm = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtssc = new System.Windows.Forms.TextBox();
            this.btnssc = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnssm = new System.Windows.Forms.Button();
            this.pnlgr = new System.Windows.Forms.Panel();
            this.btngradu = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtgrad = new System.Windows.Forms.TextBox();
            this.pnlpgr = new System.Windows.Forms.Panel();
            this.btnpgradu = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtpgrad = new System.Windows.Forms.TextBox();
            this.pnlhsc = new System.Windows.Forms.Panel();
            this.btnhsm = new System.Windows.Forms.Button();
            this.btnhsc = new System.Windows.Forms.Button();
            this.txthsc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txthsm = new System.Windows.Forms.TextBox();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnupload = new System.Windows.Forms.Button();
            this.btnexpltr = new System.Windows.Forms.Button();
            this.txtexpltr = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnothr = new System.Windows.Forms.Button();
            this.txtother = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnidproof = new System.Windows.Forms.Button();
            this.txtidproof = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbempid = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlssc.SuspendLayout();
            this.pnlgr.SuspendLayout();
            this.pnlpgr.SuspendLayout();
            this.pnlhsc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbempid);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(488, 372);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlssc);
            this.groupBox1.Controls.Add(this.pnlgr);
            this.groupBox1.Controls.Add(this.pnlpgr);
            this.groupBox1.Controls.Add(this.pnlhsc);
            this.groupBox1.Controls.Add(this.btnclose);
            this.groupBox1.Controls.Add(this.btnupload);
            this.groupBox1.Controls.Add(this.btnexpltr);
            this.groupBox1.Controls.Add(this.txtexpltr);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btnothr);
            this.groupBox1.Controls.Add(this.txtother);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnidproof);
            this.groupBox1.Controls.Add(this.txtidproof);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(9, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 326);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Browse Document to upload";
            // 
            // pnlssc
            // 
            this.pnlssc.Controls.Add(this.txtssm);
            this.pnlssc.Controls.Add(this.label3);
            this.pnlssc.Controls.Add(this.txtssc);
            this.pnlssc.Controls.Add(this.btnssc);
            this.pnlssc.Controls.Add(this.label9);
            this.pnlssc.Controls.Add(this.btnssm);
            this.pnlssc.Enabled = false;
            this.pnlssc.Location = new System.Drawing.Point(4, 81);
            this.pnlssc.Name = "pnlssc";
            this.pnlssc.Size = new System.Drawing.Size(449, 56);
            this.pnlssc.TabIndex = 2;
            // 
            // txtssm
            // 
            this.txtssm.BackColor = System.Drawing.Color.Snow;
            this.txtssm.Location = new System.Drawing.Point(171, 30);
            this.txtssm.Name = "txtssm";
            this.txtssm.ReadOnly = true;
            this.txtssm.Size = new System.Drawing.Size(192, 20);
            this.txtssm.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Senior Secondary Cirtificate";
            // 
            // txtssc
            // 
            this.txtssc.BackColor = System.Drawing.Color.Snow;
            this.txtssc.Location = new System.Drawing.Point(171, 4);
            this.txtssc.Name = "txtssc";
            this.txtssc.ReadOnly = true;
            this.txtssc.Size = new System.Drawing.Size(192, 20);
            this.txtssc.TabIndex = 2;
            // 
            // btnssc
            // 
            this.btnssc.Location = new System.Drawing.Point(369, 4);
            this.btnssc.Name = "btnssc";
            this.btnssc.Size = new System.Drawing.Size(53, 21);
            this.btnssc.TabIndex = 0;
            this.btnssc.Text = "Browse";
            this.btnssc.UseVisualStyleBackColor = true;
            this.btnssc.Click += new System.EventHandler(this.btnssc_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Senior Secondary Marksheet";
            // 
            // btnssm
            // 
            this.btnssm.Location = new System.Drawing.Point(369, 30);
            this.btnssm.Name = "btnssm";
            this.btnssm.Size = new System.Drawing.Size(53, 23);
            this.btnssm.TabIndex = 1;
            this.btnssm.Text = "Browse";
            this.btnssm.UseVisualStyleBackColor = true;
            this.btnssm.Click += new System.EventHandler(this.btnssm_Click);
            // 
            // pnlgr
            // 
            this.pnlgr.Controls.Add(this.btngradu);
            this.pnlgr.Controls.Add(this.label4);
            this.pnlgr.Controls.Add(this.txtgrad);
            this.pnlgr.Enabled = false;
            this.pnlgr.Location = new System.Drawing.Point(4, 51);
            this.pnlgr.Name = "pnlgr";
            this.pnlgr.Size = new System.Drawing.Size(449, 28);
            this.pnlgr.TabIndex = 1;
            // 
            // btngradu
            // 
            this.btngradu.Location = new System.Drawing.Point(369, 3);
            this.btngradu.Name = "btngradu";
            this.btngradu.Size = new System.Drawing.Size(53, 21);
            this.btngradu.TabIndex = 0;
            this.btngradu.Text = "Browse";
            this.btngradu.UseVisualStyleBackColor = true;
            this.btngradu.Click += new System.EventHandler(this.btngradu_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Graduation";
            // 
            // txtgrad
            // 
            this.txtgrad.BackColor = System.Drawing.Color.Snow;
            this.txtgrad.Location = new System.Drawing.Point(171, 4);
            this.txtgrad.Name = "txtgrad";
            this.txtgrad.ReadOnly = true;
            this.txtgrad.Size = new System.Drawing.Size(192, 20);
            this.txtgrad.TabIndex = 1;
            // 
            // pnlpgr
            // 
            this.pnlpgr.Controls.Add(this.btnpgradu);
            this.pnlpgr.Controls.Add(this.label5);
            this.pnlpgr.Controls.Add(this.txtpgrad);
            this.pnlpgr.Enabled = false;
            this.pnlpgr.Location = new System.Drawing.Point(4, 19);
            this.pnlpgr.Name = "pnlpgr";
            this.pnlpgr.Size = new System.Drawing.Size(449, 30);
            this.pnlpgr.TabIndex = 0;
            // 
            // btnpgradu
            // 
            this.btnpgradu.Location = new System.Drawing.Point(369, 5);
            this.btnpgradu.Name = "btnpgradu";
            this.btnpgradu.Size = new System.Drawing.Size(53, 21);
            this.btnpgradu.TabIndex = 0;
            this.btnpgradu.Text = "Browse";
            this.btnpgradu.UseVisualStyleBackColor = true;
            this.btnpgradu.Click += new System.EventHandler(this.btnpgradu_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Post Graduation";
            // 
            // txtpgrad
            // 
            this.txtpgrad.BackColor = System.Drawing.Color.Snow;
            this.txtpgrad.Location = new System.Drawing.Point(171, 7);
            this.txtpgrad.Name = "txtpgrad";
            this.txtpgrad.ReadOnly = true;
            this.txtpgrad.Size = new System.Drawing.Size(192, 20);
            this.txtpgrad.TabIndex = 1;
            // 
            // pnlhsc
            // 
            this.pnlhsc.Controls.Add(this.btnhsm);
            this.pnlhsc.Controls.Add(this.btnhsc);
            this.pnlhsc.Controls.Add(this.txthsc);
            this.pnlhsc.Controls.Add(this.label2);
            this.pnlhsc.Controls.Add(this.label8);
            this.pnlhsc.Controls.Add(this.txthsm);
            this.pnlhsc.Enabled = false;
            this.pnlhsc.Location = new System.Drawing.Point(4, 139);
            this.pnlhsc.Name = "pnlhsc";
            this.pnlhsc.Size = new System.Drawing.Size(449, 57);
            this.pnlhsc.TabIndex = 3;
            // 
            // btnhsm
            // 
            this.btnhsm.Location = new System.Drawing.Point(369, 30);
            this.btnhsm.Name = "btnhsm";
            this.btnhsm.Size = new System.Drawing.Size(53, 23);
            this.btnhsm.TabIndex = 1;
            this.btnhsm.Text = "Browse";
            this.btnhsm.UseVisualStyleBackColor = true;
            this.btnhsm.Click += new System.EventHandler(this.btnhsm_Click);
            // 
            // btnhsc
            // 
            this.btnhsc.Location = new System.Drawing.Point(369, 4);
            this.btnhsc.Name = "btnhsc";
            this.btnhsc.Size = new System.Drawing.Size(53, 21);
            this.btnhsc.TabIndex = 0;
            this.btnhsc.Text = "Browse";
            this.btnhsc.UseVisualStyleBackColor = true;
            this.btnhsc.Click += new System.EventHandler(this.btnhsc_Click);
            // 
            // txthsc
            // 
            this.txthsc.BackColor = System.Drawing.Color.Snow;
            this.txthsc.Location = new System.Drawing.Point(171, 6);
            this.txthsc.Name = "txthsc";
            this.txthsc.ReadOnly = true;
            this.txthsc.Size = new System.Drawing.Size(192, 20);
            this.txthsc.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Higher Secondary Cirtificate";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(145, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Higher Secondary Marksheet";
            // 
            // txthsm
            // 
            this.txthsm.BackColor = System.Drawing.Color.Snow;
            this.txthsm.Location = new System.Drawing.Point(171, 32);
            this.txthsm.Name = "txthsm";
            this.txthsm.ReadOnly = true;
            this.txthsm.Size = new System.Drawing.Size(192, 20);
            this.txthsm.TabIndex = 3;
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.Maroon;
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.Location = new System.Drawing.Point(92, 290);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 30);
            this.btnclose.TabIndex = 7;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnupload
            // 
            this.btnupload.BackColor = System.Drawing.Color.Maroon;
            this.btnupload.Enabled = false;
            this.btnupload.ForeColor = System.Drawing.Color.White;
            this.btnupload.Location = new System.Drawing.Point(11, 290);
            this.btnupload.Name = "btnupload";
            this.btnupload.Size = new System.Drawing.Size(75, 30);
            this.btnupload.TabIndex = 6;
            this.btnupload.Text = "Upload";
            this.btnupload.UseVisualStyleBackColor = false;
            this.btnupload.Click += new System.EventHandler(this.btnupload_Click);
            // 
            // btnexpltr
            // 
            this.btnexpltr.Location = new System.Drawing.Point(373, 225);
            this.btnexpltr.Name = "btnexpltr";
            this.btnexpltr.Size = new System.Drawing.Size(53, 23);
            this.btnexpltr.TabIndex = 1;
            this.btnexpltr.Text = "Browse";
            this.btnexpltr.UseVisualStyleBackColor = true;
            this.btnexpltr.Click += new System.EventHandler(this.btnexpltr_Click);
            // 
            // txtexpltr
            // 
            this.txtexpltr.BackColor = System.Drawing.Color.Snow;
            this.txtexpltr.Location = new System.Drawing.Point(175, 228);
            this.txtexpltr.Name = "txtexpltr";
            this.txtexpltr.ReadOnly = true;
            this.txtexpltr.Size = new System.Drawing.Size(192, 20);
            this.txtexpltr.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 235);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Experiance Letter";
            // 
            // btnothr
            // 
            this.btnothr.Location = new System.Drawing.Point(373, 254);
            this.btnothr.Name = "btnothr";
            this.btnothr.Size = new System.Drawing.Size(53, 21);
            this.btnothr.TabIndex = 2;
            this.btnothr.Text = "Browse";
            this.btnothr.UseVisualStyleBackColor = true;
            this.btnothr.Click += new System.EventHandler(this.btnothr_Click);
            // 
            // txtother
            // 
            this.txtother.BackColor = System.Drawing.Color.Snow;
            this.txtother.Location = new System.Drawing.Point(175, 255);
            this.txtother.Name = "txtother";
            this.txtother.ReadOnly = true;
            this.txtother.Size = new System.Drawing.Size(192, 20);
            this.txtother.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 262);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Other";
            // 
            // btnidproof
            // 
            this.btnidproof.Location = new System.Drawing.Point(373, 198);
            this.btnidproof.Name = "btnidproof";
            this.btnidproof.Size = new System.Drawing.Size(53, 21);
            this.btnidproof.TabIndex = 0;
            this.btnidproof.Text = "Browse";
            this.btnidproof.UseVisualStyleBackColor = true;
            this.btnidproof.Click += new System.EventHandler(this.btnidproof_Click);
            // 
            // txtidproof
            // 
            this.txtidproof.BackColor = System.Drawing.Color.Snow;
            this.txtidproof.Location = new System.Drawing.Point(175, 201);
            this.txtidproof.Name = "txtidproof";
            this.txtidproof.ReadOnly = true;
            this.txtidproof.Size = new System.Drawing.Size(192, 20);
            this.txtidproof.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 208);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Id Proof";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Employee Id";
            // 
            // cmbempid
            // 
            this.cmbempid.FormattingEnabled = true;
            this.cmbempid.Location = new System.Drawing.Point(101, 10);
            this.cmbempid.Name = "cmbempid";
            this.cmbempid.Size = new System.Drawing.Size(147, 21);
            this.cmbempid.TabIndex = 0;
            this.cmbempid.SelectedIndexChanged += new System.EventHandler(this.cmbempid_SelectedIndexChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmempdocupload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Brown;
            this.ClientSize = new System.Drawing.Size(495, 377);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmempdocupload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmempdocupload";
            this.Load += new System.EventHandler(this.frmempdocupload_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlssc.ResumeLayout(false);
            this.pnlssc.PerformLayout();
            this.pnlgr.ResumeLayout(false);
            this.pnlgr.PerformLayout();
            this.pnlpgr.ResumeLayout(false);
            this.pnlpgr.PerformLayout();
            this.pnlhsc.ResumeLayout(false);
            this.pnlhsc.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnupload;
        private System.Windows.Forms.Button btnexpltr;
        private System.Windows.Forms.Button btnssm;
        private System.Windows.Forms.Button btnhsm;
        private System.Windows.Forms.TextBox txtexpltr;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtssm;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txthsm;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnothr;
        private System.Windows.Forms.TextBox txtother;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnidproof;
        private System.Windows.Forms.TextBox txtidproof;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnpgradu;
        private System.Windows.Forms.TextBox txtpgrad;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btngradu;
        private System.Windows.Forms.TextBox txtgrad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnssc;
        private System.Windows.Forms.TextBox txtssc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txthsc;
        private System.Windows.Forms.Button btnhsc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbempid;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel pnlssc;
        private System.Windows.Forms.Panel pnlgr;
        private System.Windows.Forms.Panel pnlpgr;
        private System.Windows.Forms.Panel pnlhsc;
    }
}
