/*
 * Records absences for one class and section on a chosen date, then saves attendance for the whole
 * section in the current session. Choosing a class loads its sections. Choosing a section loads
 * its pupils into dt and the roll-number list, and offers to reload absentees already saved for
 * that day. Choosing a roll number shows that pupil's details, and Add puts the pupil in the grid
 * marked "A". Proceed writes each grid row through a stored procedure, then marks every other
 * pupil of the section "P". Each combo box keeps a placeholder at index 0, so an item's index
 * minus one is its row in dtClass or dtSec.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

namespace E_MelneLor
{
    public partial class frmattendencestudent : Form
    {
        /// <summary>
        /// Incremented for each pupil Add puts in the grid and zeroed by reset_form. Being static,
        /// it is shared by every instance of the form.
        /// </summary>
        public static int addedPupils = 0;
        /// <summary>
        /// Counts the absentees reloaded into the grid for the chosen section and day. Proceed
        /// deletes that day's saved rows only when this is non-zero.
        /// </summary>
        public static int reloadedAbsentees = 0;
        public frmattendencestudent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the pupils of the chosen class and section. The roll-number list, the detail
        /// labels and Proceed's Student_Id lookup all read from it.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Row i lines up with cmbclass item i + 1, because the placeholder sits at index 0.
        /// </summary>
        DataTable dtClass = null;
        /// <summary>
        /// Row i lines up with cmbsection item i + 1, as with dtClass.
        /// </summary>
        DataTable dtSec = null;
        General_Used_Functions guf = new General_Used_Functions();
        /// <summary>
        /// Holds the answer to the most recent Yes/No prompt.
        /// </summary>
        DialogResult DR = DialogResult.None;

        /// <summary>
        /// Runs a query with positional "?" parameters. OLE DB binds them in order, so values must
        /// come in the same order as the placeholders. Fill names its first table "Table". The name
        /// lookup here falls back to a case-insensitive match, so "table" still finds it.
        /// </summary>
        private DataTable Selectionfunction(string sql, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", value);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataTable dtSC = new DataTable();
            dtSC = ds.Tables["table"];
            return dtSC;
        }

        private void frmattendencestudent_Load(object sender, EventArgs e)
        {
            // Places the form near the top-left corner, since StartPosition is Manual.
            Top = 4;
            Left = 15;
            // The placeholder must be added before the class names so that it stays at index 0,
            // which keeps the minus-one offset to dtClass valid.
            cmbclass.Items.Add("---Select---");

            string SqlSQC = "Select Class_Id, ClassName from Master_Class";
            fill_info(SqlSQC, "Class");
            cmbclass.SelectedIndex = 0;

            // Single throws unless exactly one rights row names this form. An empty SaveName
            // leaves the form usable for entry but unable to save.
            DataRow dr = Connection_Class.dtUserRightsCL.AsEnumerable().Where(r => r["FrmNameOrg"].ToString() == "frmattendencestudent").Single();
            if (dr["SaveName"].ToString() == "")
                btnproceed.Enabled = false;
        }
        /// <summary>
        /// Parameter picks which query result goes where: "Class" fills dtClass and cmbclass, and
        /// "Student_Number" fills dt and cmbrollno. Any other value does nothing. Errors are shown
        /// rather than thrown.
        /// </summary>
        private void fill_info(string sql, string Parameter, params object[] values)
        {
            try
            {
                int i = 0;
                switch (Parameter)
                {
                    case "Class":
                        dtClass = new DataTable();
                        dtClass = Selectionfunction(sql, values);
                        while (i < dtClass.Rows.Count)
                        {
                            // Column 1 is ClassName, so the list shows names while dtClass keeps
                            // the ids.
                            cmbclass.Items.Add(dtClass.Rows[i][1]);
                            i++;
                        }
                        break;

                    case "Student_Number":
                        // dt is replaced, not merged, so it only ever holds the pupils of the most
                        // recently chosen section.
                        dt = new DataTable();
                        dt = Selectionfunction(sql, values);
                        foreach (DataRow dr in dt.Rows)
                            cmbrollno.Items.Add(dr.ItemArray.GetValue(1));
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbclass_SelectedIndexChanged(object sender, EventArgs e)
        {    
            try
            {
                // Index 0 is the placeholder, and selecting it leaves the section list as it is.
                if (cmbclass.SelectedIndex > 0)
                {
                    cmbsection.Items.Clear();
                    cmbsection.Items.Add("---Select---");

                    string SqlSecSelection = @"SELECT distinct dbo.Master_Section.Section_Id, dbo.Master_Section.Section 
                                                FROM  dbo.Master_Section INNER JOIN dbo.Master_Class_Subjects 
                                                ON dbo.Master_Section.Section_Id = dbo.Master_Class_Subjects.Section_Id
                                               where Master_Class_Subjects.Class_Id=?";
                    dtSec = new DataTable();
                    // For example, choosing the third item (index 2) passes dtClass row 1, column
                    // 0, which is Class_Id.
                    dtSec = Selectionfunction(SqlSecSelection, dtClass.Rows[cmbclass.Items.IndexOf(cmbclass.Text) - 1][0]);

                    int j = 0;
                    while (j < dtSec.Rows.Count)
                    {
                        cmbsection.Items.Add(dtSec.Rows[j][1]);
                        j++;
                    }

                    // Selecting the placeholder raises cmbsection_SelectedIndexChanged, which
                    // ignores index 0. No pupil load happens until a real section is picked.
                    cmbsection.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbsection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbsection.SelectedIndex > 0)
                {
                    object classId = dtClass.Rows[cmbclass.Items.IndexOf(cmbclass.Text) - 1][0];
                    object sectionId = dtSec.Rows[cmbsection.Items.IndexOf(cmbsection.Text) - 1][0];
                    string sqlSel = @"Select Father_Name,Student_Number,First_Name,Last_Name,Student_Id from Master_Student where Class_id =? and Section_Id=?";
                    // The roll list is cleared first, because fill_info only appends.
                    cmbrollno.Items.Clear();
                    fill_info(sqlSel, "Student_Number", classId, sectionId);

                    sqlSel = @"Select * from Attendence_Student where Class_Id=? and Section_Id=? and Attendence_Date=? and AppSession=? and Attendence='A'";

                    var dts = new DataTable();
                    // The date is sent as yyyy-MM-dd text, which matches the format Proceed uses
                    // for its delete.
                    dts = Selectionfunction(sqlSel, classId, sectionId, dtpattendencedate.Value.ToString("yyyy-MM-dd"), Connection_Class.Session);
                    // reloadedAbsentees is set afresh for each section chosen, so only a day
                    // reloaded here is deleted by Proceed.
                    reloadedAbsentees = 0;
                    if (dts.Rows.Count > 0)
                    {
                        // Accepting replaces the grid with the saved absentees. reloadedAbsentees
                        // is then left non-zero, which tells Proceed to delete the day's rows
                        // before reinserting.
                        DR = MessageBox.Show("Attendence Already feeded for today, Do you want to update....?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (DR == DialogResult.Yes)
                        {
                            dgvdailyattendencestudent.Rows.Clear();
                            for (int j = 0; j < dts.Rows.Count; j++)
                            {
                                dgvdailyattendencestudent.Rows.Add();
                                dgvdailyattendencestudent.Rows[j].Cells[0].Value = j + 1;
                                // Select * is read by position: column 0 is the class id, 1 the
                                // section id, 2 the student id, 3 the name, 4 the date and 5 the
                                // mark. Single throws if the saved student id is not among the
                                // pupils just loaded into dt.
                                var rst = dt.AsEnumerable().Where(r => r["Student_Id"].ToString() == dts.Rows[j][2].ToString()).Single();
                                dgvdailyattendencestudent.Rows[j].Cells[1].Value = rst["Student_Number"];
                                dgvdailyattendencestudent.Rows[j].Cells[2].Value = dts.Rows[j][3].ToString();
                                var rc = dtClass.AsEnumerable().Where(r => r.Field<string>("Class_Id") == dts.Rows[j][0].ToString()).Single();
                                dgvdailyattendencestudent.Rows[j].Cells[3].Value = rc.ItemArray.GetValue(1).ToString();
                                var rs = dtSec.AsEnumerable().Where(r => r.Field<string>("Section_Id") == dts.Rows[j][1].ToString()).Single();
                                dgvdailyattendencestudent.Rows[j].Cells[4].Value = rs.ItemArray.GetValue(1);

                                // The reloaded date is shown as dd-MM-yyyy so it matches the
                                // picker format. Proceed parses it back as day-month-year.
                                dgvdailyattendencestudent.Rows[j].Cells[5].Value = Convert.ToDateTime(dts.Rows[j][4]).ToString("dd-MM-yyyy");
                                dgvdailyattendencestudent.Rows[j].Cells[6].Value = dts.Rows[j][5].ToString();
                                reloadedAbsentees++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only a roll number not already in the grid is added. The date and mark come from the
        /// picker and a fixed "A".
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            try
            {
                bool flag = false;
                // This scans every grid row for the chosen roll number. On an empty grid the loop
                // does not run, flag stays false, and the pupil is added.
                for (int j = dgvdailyattendencestudent.Rows.Count - 1; j >= 0; j--)
                {
                    if (dgvdailyattendencestudent.Rows[j].Cells[1].Value.ToString().CompareTo(cmbrollno.Text) == 0)
                    {
                        flag = true;
                        break;
                    }
                    else
                        flag = false;
                }
                if (flag == false)
                {
                    dgvdailyattendencestudent.Rows.Add();
                    // After Rows.Add, the row count equals the new row's 1-based position, so a
                    // third row gets serial 3.
                    dgvdailyattendencestudent.Rows[dgvdailyattendencestudent.Rows.Count - 1].Cells[0].Value = dgvdailyattendencestudent.Rows.Count;
                    dgvdailyattendencestudent.Rows[dgvdailyattendencestudent.Rows.Count - 1].Cells[1].Value = cmbrollno.Text;
                    // The name comes from the hidden label that cmbrollno_SelectedIndexChanged
                    // fills.
                    dgvdailyattendencestudent.Rows[dgvdailyattendencestudent.Rows.Count - 1].Cells[2].Value = lblstudentname.Text;
                    dgvdailyattendencestudent.Rows[dgvdailyattendencestudent.Rows.Count - 1].Cells[3].Value = cmbclass.Text;
                    dgvdailyattendencestudent.Rows[dgvdailyattendencestudent.Rows.Count - 1].Cells[4].Value = cmbsection.Text;
                    // The date is built without zero padding. For example, day 5 of month 3 gives
                    // "5-3-" followed by the year. Proceed reparses it as day-month-year.
                    dgvdailyattendencestudent.Rows[dgvdailyattendencestudent.Rows.Count - 1].Cells[5].Value = dtpattendencedate.Value.Day +
                        "-" + dtpattendencedate.Value.Month + "-" + dtpattendencedate.Value.Year;
                    dgvdailyattendencestudent.Rows[dgvdailyattendencestudent.Rows.Count - 1].Cells[6].Value = "A";
                    addedPupils++;
                }
                else
                    MessageBox.Show("Attendence already added.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                // Focus returns to the roll list so that the next absentee can be picked straight
                // away.
                cmbrollno.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbrollno_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblfathername.Visible = true;
            lblstudentid.Visible = true;
            lblstudentname.Visible = true;
            // Field<long> requires the Student_Number column to hold 64-bit integers.
            // Convert.ToInt64 throws on text that is not a number, and this handler has no catch.
            var query = dt.AsEnumerable().Where(
                            r => r.Field<long>("Student_Number") == Convert.ToInt64(cmbrollno.Text)).
                            Select(r => new
                            {
                                fatherName = r.Field<string>("Father_Name"),
                                studentID = r.Field<long>("Student_Id"),
                                studentname = r.Field<string>("First_Name") + " " + r.Field<string>("Last_Name")
                            });
            // If no pupil matches, the labels keep their previous text. If several match, the last
            // one wins.
            foreach (var r in query)
            {
                lblfathername.Text = r.fatherName;
                lblstudentid.Text = r.studentID.ToString();
                lblstudentname.Text = r.studentname;
            }
        }

        private void btnreset_Click(object sender, EventArgs e)
        {
            reset_form();
        }

        private void reset_form()
        {
            try
            {
                // Index 0 is the placeholder, so the class handler does nothing here. The section
                // list is rebuilt below instead.
                cmbclass.SelectedIndex = 0;
                cmbsection.Items.Clear();
                cmbsection.Items.Add("----Select----");
                cmbsection.SelectedIndex = 0;
                cmbrollno.Items.Clear();        
                cmbrollno.Text = "";
                lblfathername.Text = "";
                lblstudentid.Text = "";
                lblstudentname.Text = "";
                dgvdailyattendencestudent.Rows.Clear();
                // addedPupils counts pupils added since the last reset. It is static, so the
                // count is shared by every open instance of this form.
                addedPupils = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs in three steps: it deletes the day's rows if absentees were reloaded, inserts each
        /// grid row, then inserts "P" for the rest of the roster. The delete must come first, or
        /// the reloaded absentees would be stored twice.
        /// </summary>
        private void btnproceed_Click(object sender, EventArgs e)
        {
            try
            {
                if (reloadedAbsentees != 0)
                {
                    string sqlDelete = "Delete from Attendence_Student where Class_Id=? and Section_Id=? and Attendence_Date=? and appSession=?";
                    OleDbCommand cmd1 = new OleDbCommand(sqlDelete, Connection_Class.con);
                    cmd1.CommandType = CommandType.Text;
                    // The four values follow the order of the "?" placeholders: class, section,
                    // date and session.
                    cmd1.Parameters.AddWithValue("?", dtClass.Rows[cmbclass.Items.IndexOf(cmbclass.Text) - 1][0]);
                    cmd1.Parameters.AddWithValue("?", dtSec.Rows[cmbsection.Items.IndexOf(cmbsection.Text) - 1][0]);
                    cmd1.Parameters.AddWithValue("?", dtpattendencedate.Value.ToString("yyyy-MM-dd"));
                    cmd1.Parameters.AddWithValue("?", Connection_Class.Session);
                    cmd1.ExecuteNonQuery();
                }

                DataRow sr;
                for (int j = 0; j < dgvdailyattendencestudent.Rows.Count; j++)
                {
                    // Rows without a serial in cell 0 are skipped.
                    if (dgvdailyattendencestudent.Rows[j].Cells[0].Value != null)
                    {
                        // With OLE DB the procedure's parameters are bound by position, not by the
                        // "@" names. The seven values must stay in the procedure's parameter
                        // order.
                        OleDbCommand cmd = new OleDbCommand("SP_INSERT_ATTENDENCE");
                        cmd.Connection = Connection_Class.con;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The class id comes from the grid cell's text: its index in cmbclass
                        // minus one gives the dtClass row. Each row therefore uses its own class
                        // even if the selection has changed.
                        cmd.Parameters.Add("@Class", OleDbType.VarChar).Value = dtClass.Rows[cmbclass.Items.IndexOf(dgvdailyattendencestudent.Rows[j].Cells[3].Value) - 1][0];
                        cmd.Parameters.Add("@Section", OleDbType.VarChar).Value = dtSec.Rows[cmbsection.Items.IndexOf(dgvdailyattendencestudent.Rows[j].Cells[4].Value) - 1][0];
                        // The roll number is mapped back to Student_Id through dt, and that
                        // Student_Id is what @Roll_No receives.
                        sr = dt.AsEnumerable().Where(r => r.Field<long>("Student_Number") == Convert.ToInt64(dgvdailyattendencestudent.Rows[j].Cells[1].Value)).Single();
                        cmd.Parameters.Add("@Roll_No", OleDbType.BigInt).Value = sr.Field<long>("Student_Id");
                        cmd.Parameters.Add("@Student_Name", OleDbType.VarChar).Value = dgvdailyattendencestudent.Rows[j].Cells[2].Value;
                        // The pattern "d-M-yyyy" accepts one- or two-digit day and month. Both
                        // Add's "5-3-" form and a reloaded "05-03-" form parse as day 5, month 3
                        // with the year that follows.
                        cmd.Parameters.Add("@Attendence_Date", OleDbType.Date).Value = DateTime.ParseExact(dgvdailyattendencestudent.Rows[j].Cells[5].Value.ToString(), "d-M-yyyy", null).ToString("yyyy-MM-dd");
                        cmd.Parameters.Add("@Attendence", OleDbType.VarChar).Value = dgvdailyattendencestudent.Rows[j].Cells[6].Value;
                        cmd.Parameters.Add("@Session", OleDbType.VarChar).Value = Connection_Class.Session;
                        cmd.ExecuteNonQuery();
                    }
                }

                var sqlRoster = "Select Student_Id,Student_Number, First_Name,Last_Name,Class_ID,Section_Id from Master_Student where Class_ID=? and Section_Id=?";
                DataTable dt1 = new DataTable();
                // The class and section chosen supply the roster, as for the delete above, so a
                // day with no absentee stores everyone present.
                dt1 = Selectionfunction(sqlRoster, dtClass.Rows[cmbclass.Items.IndexOf(cmbclass.Text) - 1][0],
                              dtSec.Rows[cmbsection.Items.IndexOf(cmbsection.Text) - 1][0]);

                // Each grid row removes its pupil from the roster copy, leaving only those
                // present. Single throws if a grid roll number is absent from the roster, and the
                // catch then shows the message after the absentee inserts have already run.
                dgvdailyattendencestudent.Rows.Cast<DataGridViewRow>().ToArray().ToList().ForEach(row =>
                {
                    DataRow ro = dt1.AsEnumerable().Where(r => r["Student_Number"].ToString() == row.Cells[1].Value.ToString()).Single();
                    dt1.Rows.Remove(ro);
                });

                // Every pupil left in the roster is stored as "P" with the picker's date.
                foreach (DataRow r1 in dt1.Rows)
                {
                    OleDbCommand cmd = new OleDbCommand("SP_INSERT_ATTENDENCE");
                    cmd.Connection = Connection_Class.con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Class", OleDbType.VarChar).Value = r1["Class_ID"];
                    cmd.Parameters.Add("@Section", OleDbType.VarChar).Value = r1["Section_ID"];
                    cmd.Parameters.Add("@Roll_No", OleDbType.BigInt).Value = r1["Student_Id"];
                    cmd.Parameters.Add("@Student_Name", OleDbType.VarChar).Value = r1["First_Name"].ToString() + " " + r1["Last_Name"].ToString();
                    cmd.Parameters.Add("@Attendence_Date", OleDbType.Date).Value = dtpattendencedate.Value.ToString("yyyy-MM-dd");
                    cmd.Parameters.Add("@Attendence", OleDbType.VarChar).Value = "P";
                    cmd.Parameters.Add("@Session", OleDbType.VarChar).Value = Connection_Class.Session;
                    cmd.ExecuteNonQuery();
                }
                MessageBox.Show("Attendecne added successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The reset clears the grid, so pressing Proceed again does not resubmit the same
                // rows.
                reset_form();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvdailyattendencestudent_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string Name = "";
                // Double-clicking the header gives RowIndex -1, so the indexer throws and the
                // catch shows the message.
                Name = dgvdailyattendencestudent.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
                String Messagestr = "Are You Sure To Remove " + Name + " From The Attendence List";
                DR = MessageBox.Show(Messagestr, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Later rows keep their serials after a removal, which leaves a gap in the
                // numbering.
                if (DR == DialogResult.Yes)
                    dgvdailyattendencestudent.Rows.RemoveAt(e.RowIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The form sees keys first because KeyPreview is on.
        /// </summary>
        private void frmattendencestudent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) on any control except a button moves focus to the next control.
            if (e.KeyChar == 13 && !(ActiveControl is Button))
                SendKeys.Send("{TAB}");

            // Space (32) on a button also sends Tab, moving focus on.
            if (ActiveControl is Button && e.KeyChar == 32)
                SendKeys.Send("{TAB}");
        }
    }
}
