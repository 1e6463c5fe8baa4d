namespace E_MelneLor
{
    partial class frmclasssubjects
    {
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
            this.btndelete = new System.Windows.Forms.Button();
            this.btnupdate = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnremoveall = new System.Windows.Forms.Button();
            this.btnremove = new System.Windows.Forms.Button();
            this.btncopy = new System.Windows.Forms.Button();
            this.btncopyall = new System.Windows.Forms.Button();
            this.lbimportedclass = new System.Windows.Forms.ListBox();
            this.lbclass = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chklbsection = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chklbclass = new System.Windows.Forms.CheckedListBox();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btndelete);
            this.panel1.Controls.Add(this.btnupdate);
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.btnadd);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(655, 408);
            this.panel1.TabIndex = 0;
            // 
            // btndelete
            // 
            this.btndelete.BackColor = System.Drawing.Color.Brown;
            this.btndelete.ForeColor = System.Drawing.Color.White;
            this.btndelete.Location = new System.Drawing.Point(6, 371);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(50, 32);
            this.btndelete.TabIndex = 9;
            this.btndelete.Text = "&Delete";
            this.btndelete.UseVisualStyleBackColor = false;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnupdate
            // 
            this.btnupdate.BackColor = System.Drawing.Color.Brown;
            this.btnupdate.ForeColor = System.Drawing.Color.White;
            this.btnupdate.Location = new System.Drawing.Point(104, 371);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(55, 32);
            this.btnupdate.TabIndex = 8;
            this.btnupdate.Text = "&Update";
            this.btnupdate.UseVisualStyleBackColor = false;
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.Brown;
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.Location = new System.Drawing.Point(55, 371);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(50, 32);
            this.btnclose.TabIndex = 7;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnadd
            // 
            this.btnadd.BackColor = System.Drawing.Color.Brown;
            this.btnadd.ForeColor = System.Drawing.Color.White;
            this.btnadd.Location = new System.Drawing.Point(6, 371);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(50, 32);
            this.btnadd.TabIndex = 6;
            this.btnadd.Text = "&Add";
            this.btnadd.UseVisualStyleBackColor = false;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnremoveall);
            this.groupBox3.Controls.Add(this.btnremove);
            this.groupBox3.Controls.Add(this.btncopy);
            this.groupBox3.Controls.Add(this.btncopyall);
            this.groupBox3.Controls.Add(this.lbimportedclass);
            this.groupBox3.Controls.Add(this.lbclass);
            this.groupBox3.Location = new System.Drawing.Point(8, 172);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(638, 193);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Select Subjects";
            // 
            // btnremoveall
            // 
            this.btnremoveall.BackColor = System.Drawing.Color.Brown;
            this.btnremoveall.Enabled = false;
            this.btnremoveall.ForeColor = System.Drawing.Color.White;
            this.btnremoveall.Location = new System.Drawing.Point(278, 129);
            this.btnremoveall.Name = "btnremoveall";
            this.btnremoveall.Size = new System.Drawing.Size(73, 21);
            this.btnremoveall.TabIndex = 1;
            this.btnremoveall.Text = "Remove all";
            this.btnremoveall.UseVisualStyleBackColor = false;
            this.btnremoveall.Click += new System.EventHandler(this.btnremoveall_Click);
            // 
            // btnremove
            // 
            this.btnremove.BackColor = System.Drawing.Color.Brown;
            this.btnremove.Enabled = false;
            this.btnremove.ForeColor = System.Drawing.Color.White;
            this.btnremove.Location = new System.Drawing.Point(278, 107);
            this.btnremove.Name = "btnremove";
            this.btnremove.Size = new System.Drawing.Size(73, 21);
            this.btnremove.TabIndex = 4;
            this.btnremove.Text = "Remove";
            this.btnremove.UseVisualStyleBackColor = false;
            this.btnremove.Click += new System.EventHandler(this.btnremove_Click);
            // 
            // btncopy
            // 
            this.btncopy.BackColor = System.Drawing.Color.Brown;
            this.btncopy.Enabled = false;
            this.btncopy.ForeColor = System.Drawing.Color.White;
            this.btncopy.Location = new System.Drawing.Point(278, 84);
            this.btncopy.Name = "btncopy";
            this.btncopy.Size = new System.Drawing.Size(73, 21);
            this.btncopy.TabIndex = 3;
            this.btncopy.Text = "Copy";
            this.btncopy.UseVisualStyleBackColor = false;
            this.btncopy.Click += new System.EventHandler(this.btncopy_Click);
            // 
            // btncopyall
            // 
            this.btncopyall.BackColor = System.Drawing.Color.Brown;
            this.btncopyall.Enabled = false;
            this.btncopyall.ForeColor = System.Drawing.Color.White;
            this.btncopyall.Location = new System.Drawing.Point(278, 61);
            this.btncopyall.Name = "btncopyall";
            this.btncopyall.Size = new System.Drawing.Size(73, 21);
            this.btncopyall.TabIndex = 2;
            this.btncopyall.Text = "Copy all";
            this.btncopyall.UseCompatibleTextRendering = true;
            this.btncopyall.UseVisualStyleBackColor = false;
            this.btncopyall.Click += new System.EventHandler(this.btncopyall_Click);
            // 
            // lbimportedclass
            // 
            this.lbimportedclass.Enabled = false;
            this.lbimportedclass.FormattingEnabled = true;
            this.lbimportedclass.HorizontalScrollbar = true;
            this.lbimportedclass.Location = new System.Drawing.Point(384, 20);
            this.lbimportedclass.MultiColumn = true;
            this.lbimportedclass.Name = "lbimportedclass";
            this.lbimportedclass.Size = new System.Drawing.Size(235, 160);
            this.lbimportedclass.TabIndex = 1;
            this.lbimportedclass.SelectedIndexChanged += new System.EventHandler(this.lbimportedclass_SelectedIndexChanged);
            this.lbimportedclass.DoubleClick += new System.EventHandler(this.lbimportedclass_DoubleClick);
            this.lbimportedclass.Enter += new System.EventHandler(this.lbimportedclass_Enter);
            this.lbimportedclass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lbimportedclass_KeyPress);
            // 
            // lbclass
            // 
            this.lbclass.Enabled = false;
            this.lbclass.FormattingEnabled = true;
            this.lbclass.HorizontalScrollbar = true;
            this.lbclass.IntegralHeight = false;
            this.lbclass.Location = new System.Drawing.Point(12, 20);
            this.lbclass.Name = "lbclass";
            this.lbclass.Size = new System.Drawing.Size(238, 160);
            this.lbclass.TabIndex = 0;
            this.lbclass.SelectedIndexChanged += new System.EventHandler(this.lbclass_SelectedIndexChanged);
            this.lbclass.DoubleClick += new System.EventHandler(this.lbclass_DoubleClick);
            this.lbclass.Enter += new System.EventHandler(this.lbclass_Enter);
            this.lbclass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lbclass_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chklbsection);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(7, 101);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(638, 65);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Section";
            // 
            // chklbsection
            // 
            this.chklbsection.Enabled = false;
            this.chklbsection.FormattingEnabled = true;
            this.chklbsection.Location = new System.Drawing.Point(13, 19);
            this.chklbsection.MultiColumn = true;
            this.chklbsection.Name = "chklbsection";
            this.chklbsection.Size = new System.Drawing.Size(607, 34);
            this.chklbsection.TabIndex = 0;
            this.chklbsection.SelectedIndexChanged += new System.EventHandler(this.chklbsection_SelectedIndexChanged);
            this.chklbsection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chklbsection_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chklbclass);
            this.groupBox1.Location = new System.Drawing.Point(7, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(639, 91);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Class";
            // 
            // chklbclass
            // 
            this.chklbclass.FormattingEnabled = true;
            this.chklbclass.Location = new System.Drawing.Point(13, 19);
            this.chklbclass.MultiColumn = true;
            this.chklbclass.Name = "chklbclass";
            this.chklbclass.Size = new System.Drawing.Size(607, 64);
            this.chklbclass.TabIndex = 0;
            this.chklbclass.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chklbclass_MouseClick);
            this.chklbclass.SelectedIndexChanged += new System.EventHandler(this.chklbclass_SelectedIndexChanged);
            this.chklbclass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chklbclass_KeyPress);
            // 
            // frmclasssubjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Brown;
            this.ClientSize = new System.Drawing.Size(657, 410);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmclasssubjects";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Add / Edit Grade Subject";
            this.Load += new System.EventHandler(this.frmclasssubjects_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmclasssubjects_KeyPress);
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnremoveall;
        private System.Windows.Forms.Button btnremove;
        private System.Windows.Forms.Button btncopy;
        private System.Windows.Forms.Button btncopyall;
        private System.Windows.Forms.ListBox lbimportedclass;
        private System.Windows.Forms.ListBox lbclass;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox chklbsection;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox chklbclass;
        private System.Windows.Forms.Button btndelete;
        private System.Windows.Forms.Button btnupdate;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnadd;
    }
}
