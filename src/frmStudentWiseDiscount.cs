/*
 * Lets a user pick a class, section and student from database-filled combo boxes and save a
 * percentage discount for that student, per discount type and session, into mStudentWiseDiscount.
 * Choosing a class fills the sections, choosing a section fills the students and fees, and
 * choosing a student shows contact and fee details plus a grid of linked siblings with their
 * recorded discounts. Each combo lists one field of a matching DataTable in row order, so a
 * selected position or text is turned back into a database id by indexing that table. All queries
 * go through Selectionfunction, using positional parameters on the shared Connection_Class
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace E_MelneLor
{
    public partial class frmStudentWiseDiscount : Form
    {
        /// <summary>
        /// Classes in the order they were added to cmbClass, so the position of the chosen class
        /// name in cmbClass.Items is also its row index here; column 0 is Class_Id.
        /// </summary>
        DataTable dtClassInfo = new DataTable();
        /// <summary>
        /// Section rows for the current class, in the same order as cmbSection.Items; column 0 is
        /// Section_Id.
        /// </summary>
        DataTable dtSection = new DataTable();
        /// <summary>
        /// Student rows for the current class and section; row i matches cmbStudent item i, and
        /// column 2 is Student_Id.
        /// </summary>
        DataTable dtStudentDetails = new DataTable();
        /// <summary>
        /// Fee rows for the current class, section and session; row i matches cmbFee item i, and
        /// column 0 is the Fee_Id saved with a discount.
        /// </summary>
        DataTable dtFeeDetails = new DataTable();

        public frmStudentWiseDiscount()
        {
            InitializeComponent();
        }

        private void frmStudentWiseDiscount_Load(object sender, EventArgs e)
        {
            this.Top = 03;
            this.Left = 65;
            Form_Reset();
            fill_Class();
        }

        private void RefreshForm()
        {
            lblFatherName.Text = "";
            lblMobileNo.Text = "";
            lblStudentId.Text = "";
            txtFee.Text = "0";
            txtDiscAmt.Text = "0";
            txtDiscount.Text = "0";
            fill_Class();
        } 

        private void fill_Class()
        {
            int i = 0;
            string sql = " Select Class_Id,ClassName from Master_Class order by ClassName";
            dtClassInfo = Selectionfunction(sql);
            while (i < dtClassInfo.Rows.Count)
            {
                cmbClass.Items.Add(dtClassInfo.Rows[i][1]);
                i = i + 1;
            }
        }

        private void fill_Section()
        {
            try
            {
                cmbSection.Items.Clear();
                // Lists only sections that have at least one Master_Class_Subjects row for the
                // class, each once because of distinct.
                string sql = "SELECT distinct dbo.Master_Section.Section_Id,dbo.Master_Section.Section FROM  dbo.Master_Section INNER JOIN dbo.Master_Class_Subjects ON dbo.Master_Section.Section_Id = dbo.Master_Class_Subjects.Section_Id  where Master_Class_Subjects.Class_Id=?";
                // Class_Id comes from finding the chosen name in cmbClass.Items and reading column
                // 0 of the dtClassInfo row at that position; if two classes share a name, IndexOf
                // returns the first.
                dtSection = Selectionfunction(sql, dtClassInfo.Rows[cmbClass.Items.IndexOf(cmbClass.Text)][0]);
                int i = 0;
                while (i < dtSection.Rows.Count)
                {
                    cmbSection.Items.Add(dtSection.Rows[i][1].ToString());
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                // A failure in the query or the lookup is shown as a message, and cmbSection stays
                // cleared or partly filled.
                MessageBox.Show(ex.Message);
            }
        }

        private void fillStudent()
        {
            string sql = string.Empty;
            if (cmbSection.SelectedIndex >= 0)
            {
                // Index 0 of cmbDiscountType is "Girls", which limits the list to Gender='Girl';
                // any other type, or no type chosen (index -1), lists every student of the class
                // and section.
                if (cmbDiscountType.SelectedIndex != 0)
                {
                    // The left join keeps students whose Stop_Id matches no VehStopMaster row;
                    // their stop columns are null.
                    sql = " Select First_Name,Last_Name,Student_Id, Father_Name, Mobile_No, AppSession, SiblingStudent_Id, TptFeeRate," +
                               " Stop_Id, StopName, Distance, Fare from Master_Student Left Join VehStopMaster on Master_Student.Stop_Id=VehStopMaster.StopId where " +
                               " Class_Id=? and " +
                               " Section_Id=?" +
                               " Order by First_Name";
                }
                else
                {
                    sql = " Select First_Name,Last_Name,Student_Id, Father_Name, Mobile_No, AppSession, SiblingStudent_Id, TptFeeRate, " +
                               " Stop_Id, StopName, Distance, Fare from Master_Student Left Join VehStopMaster on Master_Student.Stop_Id=VehStopMaster.StopId where " +
                               " Class_Id=? and " +
                               " Section_Id=?" +
                               " and " +
                               " Gender='Girl' Order by First_Name";
                }
                dtStudentDetails = Selectionfunction(sql,
                    dtClassInfo.Rows[cmbClass.Items.IndexOf(cmbClass.Text)][0],
                    dtSection.Rows[cmbSection.Items.IndexOf(cmbSection.Text)][0]);
                cmbStudent.Items.Clear();
                int i = 0;
                while (i < dtStudentDetails.Rows.Count)
                {
                    // Each item is the first and last name joined by a space, added in row order
                    // so that SelectedIndex indexes dtStudentDetails.
                    cmbStudent.Items.Add(dtStudentDetails.Rows[i].ItemArray.GetValue(0).ToString() + " " + dtStudentDetails.Rows[i].ItemArray.GetValue(1).ToString());
                    i = i + 1;
                }
            }
            else
                MessageBox.Show("Please select student properly");
        }

        private void fillFees()
        {
            // The placeholders bind in the order Class_Id, Section_Id, AppSession, matching the
            // three values passed below.
            string sql = " Select Fee_Id, Fee_Name from VFeeDetailsList where Class_Id=?" +
                               " And Section_Id=?" +
                               " and AppSession=? " ;
            dtFeeDetails = new DataTable();
            dtFeeDetails = Selectionfunction(sql,
                dtClassInfo.Rows[cmbClass.Items.IndexOf(cmbClass.Text)][0],
                dtSection.Rows[cmbSection.Items.IndexOf(cmbSection.Text)][0],
                Connection_Class.Session);
            cmbFee.Items.Clear();
            int i = 0;
            while (i < dtFeeDetails.Rows.Count)
            {
                // Only Fee_Name is shown; btnSave maps the chosen name back to Fee_Id by its
                // position, taking the first match if names repeat.
                cmbFee.Items.Add(dtFeeDetails.Rows[i].ItemArray.GetValue(1).ToString());
                i = i + 1;
            }
        }

        /// <summary>
        /// OleDb ignores the "?" names and binds parameters by position, so values must be passed
        /// in the order their placeholders appear; null becomes DBNull.Value. The adapter names its
        /// filled table "Table", and the lookup below finds it despite the different case. Fill
        /// opens a closed connection for the call and closes it again.
        /// </summary>
        private DataTable Selectionfunction(string sql, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds.Tables["table"];
        }

        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbClass.SelectedIndex >= 0)
                fill_Section();
        }

        private void cmbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSection.SelectedIndex >= 0)
            {
                // fillStudent runs before fillFees; both read the section id from the current
                // cmbSection text.
                fillStudent();
                fillFees();
            }
        }

        private void cmbStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Collects student ids as strings: position 0 is the selected student, position 1
            // their SiblingStudent_Id, then any further ids found by the sibling queries below.
            List<string> lstStu = new List<string>();
            if (cmbStudent.SelectedIndex >= 0)
            {
                // Picks every row whose Student_Id equals column 2 of the row at the selected
                // index; Field<long> and Field<decimal> require those columns to be Int64 and
                // decimal.
                var FatherDetailsTable = from r in dtStudentDetails.AsEnumerable()
                                         where r.Field<long>("Student_Id") == Convert.ToInt64(dtStudentDetails.Rows[cmbStudent.SelectedIndex][2])
                                         select new
                                         {
                                             FathersNm = r.Field<string>("Father_Name"),
                                             MobileNo = r.Field<string>("Mobile_No"),
                                             AppSession = r.Field<string>("AppSession"),
                                             StudentId = r.Field<long>("Student_Id"),
                                             SibStuId = r.Field<long>("SiblingStudent_Id"),
                                             FeeAmt = r.Field<decimal>("TptFeeRate"),
                                             StopName = r.Field<string>("StopName")
                                         };
                // If several rows match, the labels end up showing the last one and lstStu gets
                // repeated ids, which Distinct removes later.
                foreach (var l in FatherDetailsTable)
                {
                    lblFatherName.Text = l.FathersNm;
                    lblMobileNo.Text = l.MobileNo;
                    lblStudentId.Text = l.StudentId.ToString();
                    lstStu.Add(lblStudentId.Text);
                    lstStu.Add(l.SibStuId.ToString());
                    // TptFeeRate is the default fee; when Connection_Class.TransportFeeCalcFrom is
                    // "Stop" it is replaced just below by the Fare of the first matching row.
                    txtFee.Text = l.FeeAmt.ToString();
                    // StopName is null for a student with no matching stop, because of the left
                    // join, and the label is then left empty.
                    try
                    {
                        lblStop.Text = Convert.ToString(l.StopName);
                    }
                    catch (Exception ex) { ;}
                }

                // Fare wise trasport fees
                if (Connection_Class.TransportFeeCalcFrom == "Stop")
                    txtFee.Text = dtStudentDetails.AsEnumerable().Where(r => Convert.ToInt64(r["Student_Id"]) == Convert.ToInt64(dtStudentDetails.Rows[cmbStudent.SelectedIndex][2])).Select(d => d["Fare"].ToString()).First();

                // Reads the selected student's SiblingStudent_Id again, returning it only when it
                // differs from the id already at position 1.
                string sql = " Select SiblingStudent_Id from Master_Student Where Student_Id=?" + 
                             " and SiblingStudent_Id !=? ";
                DataTable dt = Selectionfunction(sql, lstStu[0], lstStu[1]);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        lstStu.Add(dt.Rows[0][i].ToString());
                    }
                }

                // Reads the sibling's own SiblingStudent_Id, so the list reaches one link beyond
                // the direct sibling.
                sql = " Select SiblingStudent_Id from Master_Student Where Student_Id=? ";
                dt = Selectionfunction(sql, lstStu[1]);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        lstStu.Add(dt.Rows[0][i].ToString());
                    }
                }

                // Drops repeats: student 12 with sibling 15, whose own sibling is 12, gives [12,
                // 15, 12] and becomes [12, 15].
                lstStu = lstStu.Distinct().ToList();

                // The left joins return one row per student per discount, with null DiscPer and
                // Fee_Name when a student has none; the whole view is loaded and filtered in
                // memory.
                sql = " Select Admission_Number,V_StudentMaster.Student_Id,First_Name,Last_Name,Father_Name, Gender, DiscPer, Fee_Name from V_StudentMaster " +
                            " Left Join mStudentWiseDiscount on V_StudentMaster.Student_Id=mStudentWiseDiscount.Student_ID " +
                            " left join  Master_Fee on mStudentWiseDiscount.Fee_Id = Master_Fee.Fee_Id ";
                DataTable dtstu = Selectionfunction(sql);
                DataTable dtNew = new DataTable();
                dtNew.Columns.Add("AdmNo", typeof(string));
                dtNew.Columns.Add("StuId", typeof(string));
                dtNew.Columns.Add("FirstName", typeof(string));
                dtNew.Columns.Add("LastName", typeof(string));
                dtNew.Columns.Add("FatherName", typeof(string));
                dtNew.Columns.Add("Gender", typeof(string));
                dtNew.Columns.Add("DiscPer", typeof(string));
                dtNew.Columns.Add("FeeName", typeof(string));

                lstStu.ForEach(r => {
                    DataRow dr;
                    // Ids are compared as strings. An id with no row, or with an empty
                    // Admission_Number, is left out of the grid.
                    string AdmNo = dtstu.AsEnumerable().Where(s => s["Student_Id"].ToString() == r).Select(n => n["Admission_Number"].ToString()).FirstOrDefault();
                    if (AdmNo != null && AdmNo != "")
                    {
                        dr = dtNew.NewRow();
                        dr[0] = AdmNo;
                        // Each field comes from the first row for the id, so a student with
                        // several discounts shows only one of them.
                        dr[1] = dtstu.AsEnumerable().Where(s => s["Student_Id"].ToString() == r).Select(n => n["Student_Id"].ToString()).FirstOrDefault();
                        dr[2] = dtstu.AsEnumerable().Where(s => s["Student_Id"].ToString() == r).Select(n => n["First_Name"].ToString()).FirstOrDefault();
                        dr[3] = dtstu.AsEnumerable().Where(s => s["Student_Id"].ToString() == r).Select(n => n["Last_Name"].ToString()).FirstOrDefault();
                        // Values are placed and later read by position, not by dtNew column name:
                        // position 4 holds Gender and position 5 Father_Name, matching grid cells
                        // 4 and 5.
                        dr[4] = dtstu.AsEnumerable().Where(s => s["Student_Id"].ToString() == r).Select(n => n["Gender"].ToString()).FirstOrDefault();
                        dr[5] = dtstu.AsEnumerable().Where(s => s["Student_Id"].ToString() == r).Select(n => n["Father_Name"].ToString()).FirstOrDefault();
                        dr[6] = dtstu.AsEnumerable().Where(s => s["Student_Id"].ToString() == r).Select(n => n["DiscPer"].ToString()).FirstOrDefault();
                        dr[7] = dtstu.AsEnumerable().Where(s => s["Student_Id"].ToString() == r).Select(n => n["Fee_Name"].ToString()).FirstOrDefault();
                        dtNew.Rows.Add(dr);
                    }
                });

                // The grid is rebuilt from scratch; cell 0 is a running number starting at 1, and
                // cell 2 receives Student_Id.
                dgvSiblings.Rows.Clear();
                int x = 0;
                foreach (DataRow dr in dtNew.AsEnumerable())
                {
                    dgvSiblings.Rows.Add();
                    dgvSiblings.Rows[x].Cells[0].Value = (x + 1).ToString();
                    dgvSiblings.Rows[x].Cells[1].Value = dr[0].ToString();
                    dgvSiblings.Rows[x].Cells[2].Value = dr[1].ToString();
                    dgvSiblings.Rows[x].Cells[3].Value = dr[2].ToString() + " " + dr[3].ToString();
                    dgvSiblings.Rows[x].Cells[4].Value = dr[4].ToString();
                    dgvSiblings.Rows[x].Cells[5].Value = dr[5].ToString();
                    dgvSiblings.Rows[x].Cells[6].Value = dr[6].ToString();
                    dgvSiblings.Rows[x].Cells[7].Value = dr[7].ToString();
                    x++;
                }
            }
        }

        /// <summary>
        /// Throws with the message to show; btnSave catches and displays it, so nothing is saved.
        /// Transport discounts need no fee.
        /// </summary>
        private void Validation()
        {
            if (cmbStudent.Text.Trim() == "")
                throw (new Exception("Plese select any Student"));
            if (!cmbDiscountType.Text.Trim().Equals("Transport"))
            {
                if (cmbFee.Text.Trim() == "")
                    throw (new Exception("Please Select any one fee"));
            }
        }

        private void Form_Reset()
        {
            // Clears the student and fee choices but not the labels, fee text or grid; because
            // Validation checks cmbStudent.Text, another save needs a student picked again.
            cmbStudent.SelectedIndex = -1;
            cmbFee.SelectedIndex = -1;
            txtDiscount.Text = "0";
            btnSave.Text = "SAVE";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string sql = string.Empty;
            try
            {
                Validation();
                sql = " Select Student_Id from mStudentWiseDiscount Where Student_Id=? and " +
                    " AppSession=?" + 
                    " and DiscType=? ";
                // An existing row for the same student, session and discount type means update,
                // otherwise insert, so this form keeps at most one row for each such triple.
                DataTable dt = Selectionfunction(sql, lblStudentId.Text, Connection_Class.Session, cmbDiscountType.Text);
                object[] values;
                if (dt.Rows.Count>0)
                {
                    if (!cmbDiscountType.Text.Trim().Equals("Transport"))
                    {
                        sql = " Update mStudentWiseDiscount Set DiscType=?, DiscPer=?, " +
                              " Fee_Id=?" +
                              " Where Student_Id=?" +
                              " and AppSession=? and DiscType=? ";
                        // Fee_Id is read from the dtFeeDetails row at the position of the chosen
                        // fee name.
                        values = new object[] { cmbDiscountType.Text, txtDiscount.Text, dtFeeDetails.Rows[cmbFee.Items.IndexOf(cmbFee.Text)][0], lblStudentId.Text, Connection_Class.Session, cmbDiscountType.Text };
                    }
                    else
                    {
                        // For Transport, the existing Fee_Id is left as it is.
                        sql = " Update mStudentWiseDiscount Set DiscType=?, DiscPer=? " +
                              " Where Student_Id=?" +
                              " and AppSession=? and DiscType=? ";
                        values = new object[] { cmbDiscountType.Text, txtDiscount.Text, lblStudentId.Text, Connection_Class.Session, cmbDiscountType.Text };
                    }
                    // ExecuteNonQuery, unlike Fill, needs Connection_Class.con to be open already.
                    OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
                    cmd.CommandType = CommandType.Text;
                    foreach (object value in values)
                        cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    if (!cmbDiscountType.Text.Trim().Equals("Transport"))
                    {
                        // The insert names no columns, so the five values bind to the table's
                        // columns in its declared order, following the order of the values array.
                        sql = " Insert Into mStudentWiseDiscount Values(?,?,?, " +
                              " ?," +
                              "? ) ";
                        values = new object[] { lblStudentId.Text, cmbDiscountType.Text, txtDiscount.Text, dtFeeDetails.Rows[cmbFee.Items.IndexOf(cmbFee.Text)][0], Connection_Class.Session };
                    }
                    else
                    {
                        sql = " Insert Into mStudentWiseDiscount Values(?,?,?, " +
                              " ?," +
                              "? ) ";
                        values = new object[] { lblStudentId.Text, cmbDiscountType.Text, txtDiscount.Text, cmbDiscountType.Text, Connection_Class.Session };
                    }
                    OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
                    cmd.CommandType = CommandType.Text;
                    foreach (object value in values)
                        cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
                // Reached only when the command ran without throwing; the catch below shows any
                // failure, including validation messages.
                MessageBox.Show("Discount Saved Successfully", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Form_Reset();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            // An empty field becomes "0.00" when focus leaves it.
            if (txtDiscount.Text.Trim() == "")
                txtDiscount.Text = "0.00";
        }

        private void txtDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows control keys such as backspace, digits and a decimal point; a second point is
            // refused when the text already holds one, so "12.5" rejects another '.'.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.'))
                e.Handled = true;
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                e.Handled = true;
        }

        private void txtDiscAmt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Percent = amount × 100 / fee, rounded to 2 places: amount 100 on a fee of 300
                // gives 33.33. Empty or non-numeric text, or a fee of 0, throws and is ignored,
                // which leaves txtDiscount unchanged.
                txtDiscount.Text = Math.Round( ( ( Convert.ToDecimal(txtDiscAmt.Text) * 100 ) / Convert.ToDecimal(txtFee.Text)), 2).ToString();
            }
            catch (Exception ex)
            {
                ;
            }
        }
    }
}
