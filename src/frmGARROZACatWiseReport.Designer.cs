namespace E_MelneLor
{
    partial class frmGARROZACatWiseReport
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.cls8 = new System.Windows.Forms.Label();
            this.cls7 = new System.Windows.Forms.Label();
            this.cls6 = new System.Windows.Forms.Label();
            this.cls5 = new System.Windows.Forms.Label();
            this.cls4 = new System.Windows.Forms.Label();
            this.cls3 = new System.Windows.Forms.Label();
            this.cls2 = new System.Windows.Forms.Label();
            this.cls1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvrpt = new System.Windows.Forms.DataGridView();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Boy1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Girl1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Boy2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Girl2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Boy3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Girl3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Boy4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Girl4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Boy5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Girl5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Boy6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Girl6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Boy7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Girl7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Boy8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Girl8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrpt)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.dgvrpt);
            this.panel1.Controls.Add(this.cmbCategory);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 474);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cls8);
            this.panel2.Controls.Add(this.cls7);
            this.panel2.Controls.Add(this.cls6);
            this.panel2.Controls.Add(this.cls5);
            this.panel2.Controls.Add(this.cls4);
            this.panel2.Controls.Add(this.cls3);
            this.panel2.Controls.Add(this.cls2);
            this.panel2.Controls.Add(this.cls1);
            this.panel2.Location = new System.Drawing.Point(3, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(844, 29);
            this.panel2.TabIndex = 5;
            // 
            // cls8
            // 
            this.cls8.AutoSize = true;
            this.cls8.BackColor = System.Drawing.SystemColors.Control;
            this.cls8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cls8.Location = new System.Drawing.Point(770, 8);
            this.cls8.Name = "cls8";
            this.cls8.Size = new System.Drawing.Size(43, 15);
            this.cls8.TabIndex = 7;
            this.cls8.Text = "Class 8";
            // 
            // cls7
            // 
            this.cls7.AutoSize = true;
            this.cls7.BackColor = System.Drawing.SystemColors.Control;
            this.cls7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cls7.Location = new System.Drawing.Point(672, 9);
            this.cls7.Name = "cls7";
            this.cls7.Size = new System.Drawing.Size(43, 15);
            this.cls7.TabIndex = 5;
            this.cls7.Text = "Class 7";
            // 
            // cls6
            // 
            this.cls6.AutoSize = true;
            this.cls6.BackColor = System.Drawing.SystemColors.Control;
            this.cls6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cls6.Location = new System.Drawing.Point(575, 8);
            this.cls6.Name = "cls6";
            this.cls6.Size = new System.Drawing.Size(43, 15);
            this.cls6.TabIndex = 4;
            this.cls6.Text = "Class 6";
            // 
            // cls5
            // 
            this.cls5.AutoSize = true;
            this.cls5.BackColor = System.Drawing.SystemColors.Control;
            this.cls5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cls5.Location = new System.Drawing.Point(478, 9);
            this.cls5.Name = "cls5";
            this.cls5.Size = new System.Drawing.Size(43, 15);
            this.cls5.TabIndex = 3;
            this.cls5.Text = "Class 5";
            // 
            // cls4
            // 
            this.cls4.AutoSize = true;
            this.cls4.BackColor = System.Drawing.SystemColors.Control;
            this.cls4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cls4.Location = new System.Drawing.Point(369, 9);
            this.cls4.Name = "cls4";
            this.cls4.Size = new System.Drawing.Size(43, 15);
            this.cls4.TabIndex = 6;
            this.cls4.Text = "Class 4";
            // 
            // cls3
            // 
            this.cls3.AutoSize = true;
            this.cls3.BackColor = System.Drawing.SystemColors.Control;
            this.cls3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cls3.Location = new System.Drawing.Point(272, 8);
            this.cls3.Name = "cls3";
            this.cls3.Size = new System.Drawing.Size(43, 15);
            this.cls3.TabIndex = 2;
            this.cls3.Text = "Class 3";
            // 
            // cls2
            // 
            this.cls2.AutoSize = true;
            this.cls2.BackColor = System.Drawing.SystemColors.Control;
            this.cls2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cls2.Location = new System.Drawing.Point(175, 9);
            this.cls2.Name = "cls2";
            this.cls2.Size = new System.Drawing.Size(43, 15);
            this.cls2.TabIndex = 1;
            this.cls2.Text = "Class 2";
            // 
            // cls1
            // 
            this.cls1.AutoSize = true;
            this.cls1.BackColor = System.Drawing.SystemColors.Control;
            this.cls1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cls1.Location = new System.Drawing.Point(72, 9);
            this.cls1.Name = "cls1";
            this.cls1.Size = new System.Drawing.Size(43, 15);
            this.cls1.TabIndex = 0;
            this.cls1.Text = "Class 1";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Brown;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(77, 436);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 32);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Brown;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(2, 436);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 32);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvrpt
            // 
            this.dgvrpt.AllowUserToAddRows = false;
            this.dgvrpt.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvrpt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvrpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Age,
            this.Boy1,
            this.Girl1,
            this.Boy2,
            this.Girl2,
            this.Boy3,
            this.Girl3,
            this.Boy4,
            this.Girl4,
            this.Boy5,
            this.Girl5,
            this.Boy6,
            this.Girl6,
            this.Boy7,
            this.Girl7,
            this.Boy8,
            this.Girl8});
            this.dgvrpt.Location = new System.Drawing.Point(3, 74);
            this.dgvrpt.Name = "dgvrpt";
            this.dgvrpt.RowHeadersVisible = false;
            this.dgvrpt.Size = new System.Drawing.Size(844, 358);
            this.dgvrpt.TabIndex = 2;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.BackColor = System.Drawing.Color.MistyRose;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(66, 13);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(155, 21);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Category";
            // 
            // Age
            // 
            this.Age.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Age.Frozen = true;
            this.Age.HeaderText = "Age";
            this.Age.Name = "Age";
            this.Age.Width = 51;
            // 
            // Boy1
            // 
            this.Boy1.HeaderText = "Boy";
            this.Boy1.Name = "Boy1";
            this.Boy1.Width = 50;
            // 
            // Girl1
            // 
            this.Girl1.HeaderText = "Girl";
            this.Girl1.Name = "Girl1";
            this.Girl1.Width = 50;
            // 
            // Boy2
            // 
            this.Boy2.HeaderText = "Boy";
            this.Boy2.Name = "Boy2";
            this.Boy2.Width = 50;
            // 
            // Girl2
            // 
            this.Girl2.HeaderText = "Girl";
            this.Girl2.Name = "Girl2";
            this.Girl2.Width = 50;
            // 
            // Boy3
            // 
            this.Boy3.HeaderText = "Boy";
            this.Boy3.Name = "Boy3";
            this.Boy3.Width = 50;
            // 
            // Girl3
            // 
            this.Girl3.HeaderText = "Girl";
            this.Girl3.Name = "Girl3";
            this.Girl3.Width = 50;
            // 
            // Boy4
            // 
            this.Boy4.HeaderText = "Boy";
            this.Boy4.Name = "Boy4";
            this.Boy4.Width = 50;
            // 
            // Girl4
            // 
            this.Girl4.HeaderText = "Girl";
            this.Girl4.Name = "Girl4";
            this.Girl4.Width = 50;
            // 
            // Boy5
            // 
            this.Boy5.HeaderText = "Boy";
            this.Boy5.Name = "Boy5";
            this.Boy5.Width = 50;
            // 
            // Girl5
            // 
            this.Girl5.HeaderText = "Girl";
            this.Girl5.Name = "Girl5";
            this.Girl5.Width = 50;
            // 
            // Boy6
            // 
            this.Boy6.HeaderText = "Boy";
            this.Boy6.Name = "Boy6";
            this.Boy6.Width = 50;
            // 
            // Girl6
            // 
            this.Girl6.HeaderText = "Girl";
            this.Girl6.Name = "Girl6";
            this.Girl6.Width = 50;
            // 
            // Boy7
            // 
            this.Boy7.HeaderText = "Boy";
            this.Boy7.Name = "Boy7";
            this.Boy7.Width = 50;
            // 
            // Girl7
            // 
            this.Girl7.HeaderText = "Girl";
            this.Girl7.Name = "Girl7";
            this.Girl7.Width = 50;
            // 
            // Boy8
            // 
            this.Boy8.HeaderText = "Boy";
            this.Boy8.Name = "Boy8";
            this.Boy8.Width = 50;
            // 
            // Girl8
            // 
            this.Girl8.HeaderText = "Girl";
            this.Girl8.Name = "Girl8";
            this.Girl8.Width = 50;
            // 
            // frmGARROZACatWiseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(852, 476);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGARROZACatWiseReport";
            this.Text = "Category Wise Report";
            this.Load += new System.EventHandler(this.frmGARROZACatWiseReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrpt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView dgvrpt;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label label1;
        private System.Data.DataTable Cat = null;
        private bool IsFilling = false;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label cls8;
        private System.Windows.Forms.Label cls4;
        private System.Windows.Forms.Label cls7;
        private System.Windows.Forms.Label cls6;
        private System.Windows.Forms.Label cls5;
        private System.Windows.Forms.Label cls3;
        private System.Windows.Forms.Label cls2;
        private System.Windows.Forms.Label cls1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Age;
        private System.Windows.Forms.DataGridViewTextBoxColumn Boy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Girl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Boy2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Girl2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Boy3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Girl3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Boy4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Girl4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Boy5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Girl5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Boy6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Girl6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Boy7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Girl7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Boy8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Girl8;
    }
}
