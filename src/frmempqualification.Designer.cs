using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;

namespace E_MelneLor
{
    partial class frmempqualification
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtQualification = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btndelete = new System.Windows.Forms.Button();
            this.txtempname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnsave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbempID = new System.Windows.Forms.ComboBox();
            this.dgvempqualification = new System.Windows.Forms.DataGridView();
            this.SerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PassYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CollageUniv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxMArks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObtainedMaks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Divison = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddDeleterow = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvempqualification)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.txtQualification);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btndelete);
            this.panel1.Controls.Add(this.txtempname);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.btnsave);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbempID);
            this.panel1.Controls.Add(this.dgvempqualification);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 433);
            this.panel1.TabIndex = 0;
            // 
            // txtQualification
            // 
            this.txtQualification.BackColor = System.Drawing.Color.Snow;
            this.txtQualification.Location = new System.Drawing.Point(608, 7);
            this.txtQualification.Name = "txtQualification";
            this.txtQualification.ReadOnly = true;
            this.txtQualification.Size = new System.Drawing.Size(145, 20);
            this.txtQualification.TabIndex = 9;
            this.txtQualification.TextChanged += new System.EventHandler(this.txtQualification_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(537, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Qualification";
            // 
            // btndelete
            // 
            this.btndelete.BackColor = System.Drawing.Color.Brown;
            this.btndelete.ForeColor = System.Drawing.Color.White;
            this.btndelete.Location = new System.Drawing.Point(165, 407);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(75, 23);
            this.btndelete.TabIndex = 7;
            this.btndelete.Text = "&Delete";
            this.btndelete.UseVisualStyleBackColor = false;
            this.btndelete.Visible = false;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // txtempname
            // 
            this.txtempname.BackColor = System.Drawing.Color.Snow;
            this.txtempname.Location = new System.Drawing.Point(291, 7);
            this.txtempname.MaxLength = 30;
            this.txtempname.Name = "txtempname";
            this.txtempname.Size = new System.Drawing.Size(240, 20);
            this.txtempname.TabIndex = 6;
            this.txtempname.Leave += new System.EventHandler(this.txtempname_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(201, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Employee Name";
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.Brown;
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.Location = new System.Drawing.Point(84, 407);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 23);
            this.btnclose.TabIndex = 4;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.Brown;
            this.btnsave.Enabled = false;
            this.btnsave.ForeColor = System.Drawing.Color.White;
            this.btnsave.Location = new System.Drawing.Point(3, 407);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.TabIndex = 3;
            this.btnsave.Text = "&Save";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Employee Id";
            // 
            // cmbempID
            // 
            this.cmbempID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbempID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbempID.BackColor = System.Drawing.Color.Snow;
            this.cmbempID.FormattingEnabled = true;
            this.cmbempID.Location = new System.Drawing.Point(74, 7);
            this.cmbempID.MaxLength = 8;
            this.cmbempID.Name = "cmbempID";
            this.cmbempID.Size = new System.Drawing.Size(121, 21);
            this.cmbempID.TabIndex = 1;
            this.cmbempID.SelectedIndexChanged += new System.EventHandler(this.cmbempID_SelectedIndexChanged);
            this.cmbempID.Leave += new System.EventHandler(this.cmbempID_Leave);
            // 
            // dgvempqualification
            // 
            this.dgvempqualification.AllowUserToAddRows = false;
            this.dgvempqualification.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvempqualification.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvempqualification.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvempqualification.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerialNo,
            this.ExamName,
            this.PassYear,
            this.CollageUniv,
            this.MaxMArks,
            this.ObtainedMaks,
            this.Divison,
            this.AddDeleterow});
            this.dgvempqualification.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvempqualification.Enabled = false;
            this.dgvempqualification.GridColor = System.Drawing.Color.Brown;
            this.dgvempqualification.Location = new System.Drawing.Point(3, 33);
            this.dgvempqualification.Name = "dgvempqualification";
            this.dgvempqualification.RowHeadersVisible = false;
            this.dgvempqualification.Size = new System.Drawing.Size(818, 368);
            this.dgvempqualification.TabIndex = 0;
            this.dgvempqualification.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvempqualification_CellClick);
            this.dgvempqualification.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvempqualification_CellEnter);
            this.dgvempqualification.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvempqualification_PreviewKeyDown);
            // 
            // SerialNo
            // 
            this.SerialNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.SerialNo.HeaderText = "Sl.no";
            this.SerialNo.MaxInputLength = 3;
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.Width = 56;
            // 
            // ExamName
            // 
            this.ExamName.HeaderText = "Exam Name";
            this.ExamName.MaxInputLength = 20;
            this.ExamName.Name = "ExamName";
            // 
            // PassYear
            // 
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.PassYear.DefaultCellStyle = dataGridViewCellStyle1;
            this.PassYear.HeaderText = "Pass Year";
            this.PassYear.Name = "PassYear";
            // 
            // CollageUniv
            // 
            this.CollageUniv.HeaderText = "Collage/Univ. Name";
            this.CollageUniv.MaxInputLength = 50;
            this.CollageUniv.Name = "CollageUniv";
            // 
            // MaxMArks
            // 
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.MaxMArks.DefaultCellStyle = dataGridViewCellStyle2;
            this.MaxMArks.HeaderText = "Max Marks";
            this.MaxMArks.Name = "MaxMArks";
            // 
            // ObtainedMaks
            // 
            dataGridViewCellStyle3.Format = "C0";
            dataGridViewCellStyle3.NullValue = null;
            this.ObtainedMaks.DefaultCellStyle = dataGridViewCellStyle3;
            this.ObtainedMaks.HeaderText = "Obtained Mraks";
            this.ObtainedMaks.Name = "ObtainedMaks";
            // 
            // Divison
            // 
            this.Divison.HeaderText = "Div";
            this.Divison.MaxInputLength = 8;
            this.Divison.Name = "Divison";
            // 
            // AddDeleterow
            // 
            this.AddDeleterow.HeaderText = "Add Row";
            this.AddDeleterow.Name = "AddDeleterow";
            // 
            // frmempqualification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Brown;
            this.ClientSize = new System.Drawing.Size(830, 439);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmempqualification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Employee Educational Qualification";
            this.Load += new System.EventHandler(this.frmempqualification_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvempqualification)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        private DataGridView dgvempqualification;
        private TextBox txtempname;
        private Label label2;
        private Button btnclose;
        private Button btnsave;
        private Label label1;
        private ComboBox cmbempID;
        private Button btndelete;
        private DataGridViewTextBoxColumn SerialNo;
        private DataGridViewTextBoxColumn ExamName;
        private DataGridViewTextBoxColumn PassYear;
        private DataGridViewTextBoxColumn CollageUniv;
        private DataGridViewTextBoxColumn MaxMArks;
        private DataGridViewTextBoxColumn ObtainedMaks;
        private DataGridViewTextBoxColumn Divison;
        private DataGridViewButtonColumn AddDeleterow;
        private Label label3;
        private TextBox txtQualification;
    }
}
