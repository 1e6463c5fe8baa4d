/*
 * A Windows Forms dialog that adds, edits or deletes one row of MMExamMaster through the shared
 * connection Connection_Class.con. The mode depends on Connection_Class.id: when it is blank the
 * form is in Save mode and proposes the next serial number and Id, and when it is set the form is
 * in Update mode and loads that row. Save, update and delete each reset the fields, clear the
 * shared id, rebuild the form in Save mode and raise ButtonWasClicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace E_MelneLor
{
    public class frmExamDetails : Form
    {
        public delegate void Clickbutton();
        /// <summary>
        /// Raised after each successful save, update or delete, and invoked directly, so a handler
        /// should be attached before those buttons are used.
        /// </summary>
        public event Clickbutton ButtonWasClicked;

        private Panel panel1;
        private Button btnDelete;
        private Button btnClose;
        private Button btnSaveUpdate;
        private GroupBox groupBox1;
        private TextBox txtExamName;
        private ComboBox cmbExamType;
        private TextBox txtExamId;
        private TextBox txtSrNo;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private IContainer components = null;

        public frmExamDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes Max(SerialNo)+1 as the next serial number and builds the Id from it. For example,
        /// a highest serial of 7 gives "EXM8" and "8". An empty table yields DBNull, so it falls
        /// back to "EXM1" and "1".
        /// </summary>
        private void genrateId()
        {
            string query = "Select Max(SerialNo)+1 from MMExamMaster";
            OleDbCommand cmd = new OleDbCommand(query, Connection_Class.con);
            OleDbDataReader dre = cmd.ExecuteReader();
            while (dre.Read())
            {
                if (dre.GetValue(0) is DBNull)
                {                    
                    txtExamId.Text = "EXM1";
                    txtSrNo.Text = "1";
                }
                else
                {                    
                    txtExamId.Text = "EXM" + dre.GetValue(0).ToString();
                    txtSrNo.Text = dre.GetValue(0).ToString();
                }
            }
            dre.Close();
        }
        /// <summary>
        /// Loads the row whose ExamId equals the shared id, reading serial from column 0, type from
        /// column 2 and name from column 3. If no row matches, the loop never runs and the fields
        /// stay as they were.
        /// </summary>
        private void fillDetails()
        {
            string query = "Select * from MMExamMaster where ExamId=?";
            OleDbCommand cmd = new OleDbCommand(query,Connection_Class.con);
            cmd.Parameters.Add("@ExamId", OleDbType.VarChar).Value = Connection_Class.id ?? "";
            OleDbDataReader dre = cmd.ExecuteReader();
            while (dre.Read())
            {
                if (dre.GetValue(0) is DBNull)
                {
                    MessageBox.Show("No Record Found");
                }
                else
                {
                    txtSrNo.Text =dre.GetValue(0).ToString();
                    txtExamId.Text = Connection_Class.id;
                    txtExamName.Text=dre.GetValue(3).ToString();
                    cmbExamType.Text =dre.GetValue(2).ToString();
                }
            }
            dre.Close();
        }
        /// <summary>
        /// Throws on the first blank text box in groupBox1 and names it by dropping the control
        /// name's three-letter prefix, so txtExamName gives "ExamName ...". It also throws when no
        /// exam type is selected. insertionOrUpdate catches these exceptions and shows them.
        /// </summary>
        private void validation()
        {
                foreach (TextBox txt in groupBox1.Controls.OfType<TextBox>())
                {
                    if (txt.Text == null || txt.Text.Trim() == "")
                        throw new Exception(txt.Name.Substring(3, txt.Name.Length - 3) + " is a mandetory field can not be left blank");
                }
                if(cmbExamType.SelectedIndex<0)
                    throw new Exception("Please select exam interval");
        }
        /// <summary>
        /// Button text set here later decides which stored procedure insertionOrUpdate calls.
        /// </summary>
        private void ManageControls()
        {
            if (Connection_Class.id == null || Connection_Class.id.Trim() == "")
            {
                btnSaveUpdate.Text = "&Save";
                btnDelete.Visible = false;
                genrateId();
            }
            else
            {
                btnSaveUpdate.Text = "&Update";
                btnDelete.Visible = true;
                fillDetails();
            }
        }
        /// <summary>
        /// cmbExamType is a DropDownList, so setting its Text to null clears the selection.
        /// </summary>
        private void resetform()
        {
            foreach (TextBox txt in groupBox1.Controls.OfType<TextBox>())
            {
                txt.Text = null;
                
            }
            cmbExamType.Text = null;
        }
       
        /// <summary>
        /// Runs validation first, so blank input stops the save before any database call. On any
        /// exception, the message is shown and the form keeps its current values and mode.
        /// </summary>
        private void insertionOrUpdate()
        {
            try
            {
                validation();
                OleDbCommand cmd = null;
                if (btnSaveUpdate.Text.CompareTo("&Save") == 0)
                {
                    cmd = new OleDbCommand("SPMMExamMaster", Connection_Class.con);
                   
                }
                else
                {
                    cmd = new OleDbCommand("SPMMExamMasteruPDATE", Connection_Class.con);
                }                
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@Examid", OleDbType.VarChar).Value =txtExamId.Text;
                cmd.Parameters.Add("@ExamTypeId", OleDbType.VarChar).Value = this.cmbExamType.Text;
                cmd.Parameters.Add("@ExamName", OleDbType.VarChar).Value = txtExamName.Text;
                // Passes the date as an unpadded "year-month-day" string, for example a month part
                // of 3 rather than 03, and leaves OleDb to convert it to a date.
                cmd.Parameters.Add("@ExamCreationDate", OleDbType.Date).Value = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
                // Only the insert procedure gets the session parameter.
                if (btnSaveUpdate.Text.CompareTo("&Save") == 0)
                    cmd.Parameters.Add("@ExamSession", OleDbType.VarChar).Value=Connection_Class.Session;

                cmd.ExecuteNonQuery();
                if (btnSaveUpdate.Text.CompareTo("&Save") == 0)
                    MessageBox.Show("Exam type created successfully");
                else
                    MessageBox.Show("Exam type info updated successfully");
                resetform();
                // The id must be cleared before ManageControls, otherwise it would reload the row
                // just saved instead of switching back to Save mode with a new Id.
                Connection_Class.id = null;
                ManageControls();
                ButtonWasClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSaveUpdate_Click(object sender, EventArgs e)
        {
            insertionOrUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Clears the shared id so that the next time this form opens it starts in Save mode.
            Connection_Class.id = null;
            this.Close();
        }

        /// <summary>
        /// The Delete button is visible only in Update mode, so the shared id names the row that
        /// was loaded.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string query = "Delete from MMExamMaster where ExamId=?";
                OleDbCommand cmd = new OleDbCommand(query, Connection_Class.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@ExamId", OleDbType.VarChar).Value = Connection_Class.id ?? "";
                cmd.ExecuteNonQuery();
                MessageBox.Show("Exam type deleted successfully");
                resetform();
                Connection_Class.id = null;
                ManageControls();
                ButtonWasClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmExamDetails_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual, which is what lets these Top and Left values take effect.
            this.Top = 4;
            this.Left = 15;
            ManageControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Serial No. and Exam Id are read-only, and the exam type is limited to
        /// the six fixed items in the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.btnSaveUpdate = new Button();
            this.groupBox1 = new GroupBox();
            this.txtExamName = new TextBox();
            this.cmbExamType = new ComboBox();
            this.txtExamId = new TextBox();
            this.txtSrNo = new TextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSaveUpdate);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(318, 187);
            this.panel1.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.Brown;
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.Location = new Point(154, 151);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 30);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Brown;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(80, 151);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSaveUpdate
            // 
            this.btnSaveUpdate.BackColor = Color.Brown;
            this.btnSaveUpdate.ForeColor = Color.White;
            this.btnSaveUpdate.Location = new Point(6, 151);
            this.btnSaveUpdate.Name = "btnSaveUpdate";
            this.btnSaveUpdate.Size = new Size(75, 30);
            this.btnSaveUpdate.TabIndex = 2;
            this.btnSaveUpdate.Text = "&Save";
            this.btnSaveUpdate.UseVisualStyleBackColor = false;
            this.btnSaveUpdate.Click += new EventHandler(this.btnSaveUpdate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtExamName);
            this.groupBox1.Controls.Add(this.cmbExamType);
            this.groupBox1.Controls.Add(this.txtExamId);
            this.groupBox1.Controls.Add(this.txtSrNo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(307, 142);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add/Edit Exam Details";
            // 
            // txtExamName
            // 
            this.txtExamName.BackColor = Color.Snow;
            this.txtExamName.Location = new Point(108, 107);
            this.txtExamName.MaxLength = 50;
            this.txtExamName.Name = "txtExamName";
            this.txtExamName.Size = new Size(181, 20);
            this.txtExamName.TabIndex = 7;
            // 
            // cmbExamType
            // 
            this.cmbExamType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbExamType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbExamType.BackColor = Color.MistyRose;
            this.cmbExamType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExamType.FlatStyle = FlatStyle.Flat;
            this.cmbExamType.FormattingEnabled = true;
            this.cmbExamType.Items.AddRange(new object[] { "FA1", "FA2", "SA1", "FA3", "FA4", "SA2" });
            this.cmbExamType.Location = new Point(108, 80);
            this.cmbExamType.Name = "cmbExamType";
            this.cmbExamType.Size = new Size(181, 21);
            this.cmbExamType.TabIndex = 6;
            // 
            // txtExamId
            // 
            this.txtExamId.BackColor = Color.Snow;
            this.txtExamId.Location = new Point(108, 54);
            this.txtExamId.Name = "txtExamId";
            this.txtExamId.ReadOnly = true;
            this.txtExamId.Size = new Size(181, 20);
            this.txtExamId.TabIndex = 5;
            // 
            // txtSrNo
            // 
            this.txtSrNo.BackColor = Color.Snow;
            this.txtSrNo.Location = new Point(108, 28);
            this.txtSrNo.Name = "txtSrNo";
            this.txtSrNo.ReadOnly = true;
            this.txtSrNo.Size = new Size(181, 20);
            this.txtSrNo.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(14, 107);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Exam Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(14, 83);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Exam Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 57);
            this.label2.Name = "label2";
            this.label2.Size = new Size(45, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Exam Id";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serial No.";
            // 
            // frmExamDetails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(320, 189);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExamDetails";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Exam Details";
            this.Load += new EventHandler(this.frmExamDetails_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
     }
}
