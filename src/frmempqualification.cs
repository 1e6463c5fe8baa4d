/*
 * Edits an employee's educational qualification rows in a grid and writes them through the shared
 * connection in Connection_Class. On load, the employee id list and the name autocomplete are
 * filled from EmpPersonalInfo. Picking an id, or leaving the name box on a matching full name,
 * loads that employee's EmpQualification rows into the grid and switches the save button between
 * Save and Update. Rows are added or removed through the "+"/"-" button column, where only the
 * last row carries "+". Save inserts each complete row through SPEmpQualification; Update and
 * Delete first delete all of the employee's rows in transaction t1, and the button handlers commit
 * and call reset only when Tflag is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace E_MelneLor
{
    public partial class frmempqualification : Form
    {
        #region Constructor and variable declaration
        /// <summary>
        /// Set by insertion while checking a row whose first seven cells include a null; that row
        /// is then skipped. Reset clears it.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// True once any command has run; the button handlers commit and reset only when it is set,
        /// and reset or a rollback clears it.
        /// </summary>
        bool Tflag = false;
        /// <summary>
        /// One transaction shared by delete() and insertion(), so an update's delete and inserts
        /// commit or roll back together; reset or a rollback sets it back to null.
        /// </summary>
        OleDbTransaction t1;
        /// <summary>
        /// Holds "first name + space + last name" for each employee row, in dt's order, and is used
        /// as txtempname's autocomplete source; each fillId call builds a new one.
        /// </summary>
        AutoCompleteStringCollection namesCollection;
        public frmempqualification()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Employee rows filled by fillId in the same order as the cmbempID items, so SelectedIndex
        /// indexes straight into it: the third id in the list is dt.Rows[2].
        /// </summary>
        DataTable dt;
        #endregion

        #region Functions
        /// <summary>
        /// Uses t1 if delete already opened it, otherwise begins a transaction. A grid row is sent
        /// to the stored procedure only when all seven data cells are non-null; incomplete rows are
        /// skipped without a message. The transaction is not committed here; btnsave_Click commits
        /// when Tflag is set.
        /// </summary>
        private void insertion()
        {
            try
            {
                if (t1 == null)
                    t1 = Connection_Class.con.BeginTransaction();
                for (int i = 0; i < dgvempqualification.Rows.Count; i++)
                {
                    flag = false;
                    // Columns 0 to 6 are required; column 7 is the +/- button and is not checked.
                    for (int j = 0; j < 7; j++)
                        if (dgvempqualification.Rows[i].Cells[j].Value == null)
                        {
                            flag = true;
                            break;
                        }

                    if (flag != true)
                    {
                        OleDbCommand cmd = new OleDbCommand("SPEmpQualification");
                        cmd.Transaction = t1;
                        cmd.Connection = Connection_Class.con;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // OleDb binds parameters by position, so the order of these Add calls has
                        // to match the procedure's parameter order.
                        cmd.Parameters.Add("@EmpId", OleDbType.VarChar).Value = cmbempID.Text;
                        cmd.Parameters.Add("@EmpQualiExam", OleDbType.VarChar).Value = dgvempqualification.Rows[i].Cells[1].Value;
                        cmd.Parameters.Add("@EmpQualiYear", OleDbType.Integer).Value = dgvempqualification.Rows[i].Cells[2].Value;
                        cmd.Parameters.Add("@EmpQualiUniv", OleDbType.VarChar).Value = dgvempqualification.Rows[i].Cells[3].Value;
                        cmd.Parameters.Add("@EmpQualiMaxMarks", OleDbType.Integer).Value = dgvempqualification.Rows[i].Cells[4].Value;
                        cmd.Parameters.Add("@EmpQualiObtainedMarks", OleDbType.Integer).Value = dgvempqualification.Rows[i].Cells[5].Value;
                        cmd.Parameters.Add("@EmpQualiDiv", OleDbType.VarChar).Value = dgvempqualification.Rows[i].Cells[6].Value;
                        cmd.ExecuteNonQuery();
                        // Any single insert is enough for the caller to commit.
                        Tflag = true;
                    }
                }
                // Nothing was inserted or deleted: the transaction is rolled back so that none stays
                // open on the connection.
                if (Tflag == false)
                {
                    t1.Rollback();
                    t1 = null;
                }
            }
            catch (Exception ex)
            {
                // Undoes everything in the transaction, including the delete already run during an
                // Update, so nothing is committed and the next save begins a new one.
                t1.Rollback();
                t1 = null;
                Tflag = false;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads every employee once and fills both the id list and the name suggestions from the
        /// same rows, keeping the combo indexes aligned with dt.
        /// </summary>
        private void fillId()
        {
            string strcmd = "Select EmpId, EmpFirstName, EmpLastName, EmpEduQualification from EmpPersonalInfo";
            OleDbCommand cmd = new OleDbCommand(strcmd, Connection_Class.con);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.TableMappings.Add("table", "EmpPersonalInfo");
            DataSet ds = new DataSet();
            da.Fill(ds);
            dt = ds.Tables["table"];
            int i = 0;
            // Clearing first keeps a repeated call from listing ids twice.
            cmbempID.Items.Clear();
            namesCollection = new AutoCompleteStringCollection();
            while (i < dt.Rows.Count)
            {
                cmbempID.Items.Add(dt.Rows[i][0].ToString());
                namesCollection.Add(dt.Rows[i][1].ToString() + " " + dt.Rows[i][2].ToString());
                i++;
            }
            txtempname.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtempname.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtempname.AutoCompleteCustomSource = namesCollection;
            txtempname.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        }
        /// <summary>
        /// Column 7 is the button column. A "+" validates the current row, which throws on an empty
        /// cell; the throw is caught below and shown, so no row is added. It then appends a row,
        /// turns the clicked row's button to "-", gives the new row "+" and the next serial, and
        /// locks the clicked row. A "-" removes the row and renumbers.
        /// </summary>
        private void dgvempqualification_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int j = e.ColumnIndex;
                if (j == 7)
                {
                    if ((string)dgvempqualification.Rows[e.RowIndex].Cells[7].Value == "+")
                    {
                        validation();
                        dgvempqualification.Rows.Add();
                        dgvempqualification.Rows[e.RowIndex].Cells[7].Value = "-";
                        dgvempqualification.Rows[e.RowIndex + 1].Cells[7].Value = "+";
                        // Serial is the row count after the add: with three rows now present the
                        // new row reads "3.". Because only the last row has "+", e.RowIndex + 1 is
                        // the row just added.
                        dgvempqualification.Rows[e.RowIndex + 1].Cells[0].Value = dgvempqualification.Rows.Count + ".";
                        dgvempqualification.Rows[e.RowIndex].ReadOnly = true;
                    }
                    else if ((string)dgvempqualification.Rows[e.RowIndex].Cells[7].Value == "-")
                    {
                        dgvempqualification.Rows.RemoveAt(e.RowIndex);
                        arrSlNo();
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Replaces the grid with the employee's stored rows, looked up by the combo text. Table
        /// columns 1 to 6 are copied as strings into grid cells 1 to 6, and serials are
        /// regenerated. With three stored rows the buttons read "-", "-", "+", and the form
        /// switches to Update with Delete shown. With none, a single empty "1." row with "+" is
        /// left and the form is in Save mode.
        /// </summary>
        private void fillEdu()
        {
            dgvempqualification.Rows.Clear();
            string strcmd = "Select * from EmpQualification where EmpId=?";
            OleDbCommand cmd = new OleDbCommand(strcmd, Connection_Class.con);
            cmd.Parameters.Add("@EmpId", OleDbType.VarChar).Value = cmbempID.Text;
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.TableMappings.Add("table", "EmpQualification");
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataTable dt = ds.Tables["table"];
            int i = 0;
            if (dt.Rows.Count > 0)
            {
                btndelete.Visible = true;
                btnsave.Text = "&Update";
                while (i < dt.Rows.Count)
                {
                    dgvempqualification.Rows.Add();
                    dgvempqualification.Rows[i].Cells[0].Value = (i + 1) + ".";
                    dgvempqualification.Rows[i].Cells[1].Value = dt.Rows[i][1].ToString();
                    dgvempqualification.Rows[i].Cells[2].Value = dt.Rows[i][2].ToString();
                    dgvempqualification.Rows[i].Cells[3].Value = dt.Rows[i][3].ToString();
                    dgvempqualification.Rows[i].Cells[4].Value = dt.Rows[i][4].ToString();
                    dgvempqualification.Rows[i].Cells[5].Value = dt.Rows[i][5].ToString();
                    dgvempqualification.Rows[i].Cells[6].Value = dt.Rows[i][6].ToString();

                    if (dt.Rows.Count - 1 == i)
                        dgvempqualification.Rows[i].Cells[7].Value = "+";
                    else
                        dgvempqualification.Rows[i].Cells[7].Value = "-";
                    i++;
                }
            }
            else
            {
                dgvempqualification.Rows.Add();
                dgvempqualification.Rows[dgvempqualification.RowCount - 1].Cells[7].Value = "+";
                dgvempqualification.Rows[dgvempqualification.RowCount - 1].Cells[0].Value =
                    dgvempqualification.RowCount + ".";
                dgvempqualification.Rows[dgvempqualification.RowCount - 1].Cells[0].ReadOnly = true;
                btndelete.Visible = false;
                btnsave.Text = "&Save";
            }

        }
        /// <summary>
        /// Renumbers the serial cells from 1 after a removal; removing the second of three rows
        /// leaves "1." and "2.".
        /// </summary>
        private void arrSlNo()
        {
            for (int i = 0; i < dgvempqualification.RowCount; i++)
                dgvempqualification.Rows[i].Cells[0].Value = i + 1 + ".";
        }
        /// <summary>
        /// Begins a new transaction in t1 and deletes every EmpQualification row for the combo
        /// text, setting Tflag so the caller commits. Nothing is committed here: btndelete_Click
        /// commits it alone, and Update continues it with insertion. On failure the transaction is
        /// rolled back and t1 is nulled, which stops btnsave_Click from inserting.
        /// </summary>
        private void delete()
        {
            try
            {
                if (cmbempID.Text != null || cmbempID.Text.Trim() != "")
                {
                    t1 = Connection_Class.con.BeginTransaction();
                    string strcmd = "Delete from EmpQualification where EmpId=?";
                    OleDbCommand cmd = new OleDbCommand(strcmd, Connection_Class.con);
                    cmd.Parameters.Add("@EmpId", OleDbType.VarChar).Value = cmbempID.Text;
                    cmd.Transaction = t1;
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                    Tflag = true;
                }

            }
            catch (Exception ex)
            {
                t1.Rollback();
                t1 = null;
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region Buttons and Dropdown list
        /// <summary>
        /// Starts with one empty row numbered "1." carrying "+". The grid itself stays disabled, as
        /// set by the designer, until an employee is chosen.
        /// </summary>
        private void frmempqualification_Load(object sender, EventArgs e)
        {
           
            dgvempqualification.Rows.Add();
            dgvempqualification.Rows[0].Cells[7].Value = "+";
            dgvempqualification.Rows[0].Cells[0].Value = "1.";
            dgvempqualification.Rows[0].Cells[0].ReadOnly = true;
            fillId();
        }
        /// <summary>
        /// The row added first is discarded when fillEdu clears the grid. Setting
        /// txtQualification.Text also fires its TextChanged handler, but the Enabled values set
        /// below are the ones that remain.
        /// </summary>
        private void cmbempID_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvempqualification.Rows.Add();
            if (cmbempID.SelectedIndex >= 0)
            {
                txtempname.Text = dt.Rows[cmbempID.SelectedIndex][1].ToString() + " " + dt.Rows[cmbempID.SelectedIndex][2].ToString();
                txtQualification.Text = dt.Rows[cmbempID.SelectedIndex][3].ToString();
                fillEdu();
                // The grid and Save are enabled only when the composed name is not blank.
                if (txtempname.Text.Trim().Length > 0)
                {
                    dgvempqualification.Enabled = true;
                    btnsave.Enabled = true;
                }
                else
                {
                    dgvempqualification.Enabled = false;
                    btnsave.Enabled = false;
                }
            }
        }
        /// <summary>
        /// The mode comes from the button text set by fillEdu or reset. If no row was complete,
        /// insertion has already rolled back and cleared Tflag, so nothing is committed and no
        /// message appears.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            if (btnsave.Text.CompareTo("&Save") == 0)
            {
                insertion();
                if (Tflag == true)
                {
                    t1.Commit();
                    MessageBox.Show("Employee Qulification saved successfully");
                    reset();
                }
            }
            else if (btnsave.Text.CompareTo("&Update") == 0)
            {
                // An update replaces all of the employee's rows: delete every row, then insert the
                // grid rows, in one transaction. A delete that failed leaves t1 null, and nothing is
                // inserted.
                delete();
                if (t1 != null)
                    insertion();
                if (Tflag == true)
                {
                    t1.Commit();
                    MessageBox.Show("Employee Qulification updated successfully");
                    reset();
                }
            }
        }
        /// <summary>
        /// Checks the previous column when the user moves on. Entering column 3 checks that the
        /// year in column 2 has four digits: 2015 passes, while 95 or an empty cell fails
        /// (Convert.ToInt32 gives 0, so its text has length 1). Entering 5 and 6 checks that max
        /// marks (column 4) and obtained marks (column 5) convert to integers. Only a message is
        /// shown; the edit is not blocked.
        /// </summary>
        private void dgvempqualification_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            long iTemp = 0;
            switch (e.ColumnIndex)
            {
                case 3: //year
                    try
                    {
                        iTemp = Convert.ToInt32(dgvempqualification.Rows[e.RowIndex].Cells[2].Value);
                        string s = iTemp.ToString();
                        if (s.Length != 4)
                            throw new Exception();
                    }
                    catch (Exception)
                    { MessageBox.Show("Not a valid year"); }
                    break;
                case 5:// Max Marks
                    try
                    {
                        iTemp = Convert.ToInt32(dgvempqualification.Rows[e.RowIndex].Cells[4].Value);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Max marks are not in valid format");
                    }
                    break;
                case 6:
                     try
                     {
                         iTemp = Convert.ToInt32(dgvempqualification.Rows[e.RowIndex].Cells[5].Value);
                     }
                     catch (Exception)
                     {
                         MessageBox.Show("Obtained marks are not in valid format");
                     }
                     break;
            }
        }
        /// <summary>
        /// Checks the first seven cells of the grid's current row, selects the first null one, and
        /// throws with the message the callers display.
        /// </summary>
        private void validation()
        {
            for (int i = 0; i < 7; i++)
            {
                if (dgvempqualification.Rows[dgvempqualification.CurrentRow.Index].Cells[i].Value == null)
                {
                    dgvempqualification.Rows[dgvempqualification.CurrentRow.Index].Cells[i].Selected = true;
                    throw new Exception("Mandetory fields can not be left blank");
                }
            }
        }
        /// <summary>
        /// Refreshes the name when a listed id is selected. Otherwise it clears the fields,
        /// disables the grid and the buttons, and empties the grid.
        /// </summary>
        private void cmbempID_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbempID.SelectedIndex >= 0)
                {
                    
                        txtempname.Text = dt.Rows[cmbempID.Items.IndexOf(cmbempID.Text)][1].ToString() +" "+ dt.Rows[cmbempID.Items.IndexOf(cmbempID.Text)][2].ToString();
                   
                }
                else
                {
                    txtempname.Text = null;
                    dgvempqualification.Enabled = false;
                    btnsave.Enabled = false;
                    btndelete.Enabled = false;
                    txtQualification.Text = null;
                    dgvempqualification.Rows.Clear();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Removes the rows from last to first and returns the form to a disabled Save mode. The
        /// grid is left with no rows until fillEdu runs for an employee. t1 is only dropped here,
        /// since callers reach this after a commit.
        /// </summary>
        private void reset()
        {
            for (int i = dgvempqualification.RowCount - 1; i >= 0; i--)
            {
                dgvempqualification.Rows.RemoveAt(i);
            }
            cmbempID.Text = null;
            txtempname.Text = null;
            txtQualification.Text = null;
            dgvempqualification.Enabled = true;
            btnsave.Text = "&Save";
            btnsave.Enabled = false;
            flag = false;
            Tflag = false;
            btndelete.Visible = false;
            t1 = null;
        }
        /// <summary>
        /// Delete is visible only when fillEdu found stored rows; a successful delete is committed
        /// on its own.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            delete();
            if (Tflag == true)
            {
                t1.Commit();
                MessageBox.Show("Deleted successfully");
                reset();
            }
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Allows grid editing only when the employee has a qualification text.
        /// </summary>
        private void txtQualification_TextChanged(object sender, EventArgs e)
        {
            if (txtQualification.Text == null || txtQualification.Text.Trim() == "")
                dgvempqualification.Enabled = false;
            else
                dgvempqualification.Enabled = true;
        }
        /// <summary>
        /// Pressing Enter on the button column does what a click does, but on the current row.
        /// </summary>
        private void dgvempqualification_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (dgvempqualification.CurrentCell.ColumnIndex == 7)
                    {
                        if ((string)dgvempqualification.Rows[dgvempqualification.CurrentRow.Index].Cells[7].Value == "+")
                        {
                            validation();
                            dgvempqualification.Rows.Add();
                            dgvempqualification.Rows[dgvempqualification.CurrentRow.Index].Cells[7].Value = "-";
                            dgvempqualification.Rows[dgvempqualification.CurrentRow.Index + 1].Cells[7].Value = "+";
                            dgvempqualification.Rows[dgvempqualification.CurrentRow.Index + 1].Cells[0].Value = dgvempqualification.Rows.Count + ".";
                            dgvempqualification.Rows[dgvempqualification.CurrentRow.Index].ReadOnly = true;
                        }
                        else if ((string)dgvempqualification.Rows[dgvempqualification.CurrentRow.Index].Cells[7].Value == "-")
                        {
                            dgvempqualification.Rows.RemoveAt(dgvempqualification.CurrentRow.Index);
                            arrSlNo();
                        }
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }

        }

        /// <summary>
        /// Finds the id for a typed full name by splitting at the first space: "Ab Cd Ef" gives
        /// first name "Ab" and last name "Cd Ef". A name with no space makes Substring throw, and
        /// the empty catch leaves the selection unchanged.
        /// </summary>
        private void txtempname_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtempname.Text != null || txtempname.Text.Trim() != "")
                {
                    EnumerableRowCollection<string> query = from r in dt.AsEnumerable()
                                                            where
                                                            r.Field<string>("EmpFirstName").CompareTo(txtempname.Text.Substring(0,txtempname.Text.IndexOf(" ")))==0 &&
                                                            r.Field<string>("EmpLastName").CompareTo(txtempname.Text.Substring(txtempname.Text.IndexOf(" ")+1,txtempname.Text.Length-txtempname.Text.Substring(0,txtempname.Text.IndexOf(" ")).Length-1))==0
                                                            select r.Field<string>("EmpId");
                    // When several employees match, the last one wins; with no match loc stays
                    // empty, IndexOf returns -1, and the selection is cleared.
                    string loc = "";
                    foreach (string name in query)
                        loc = name.ToString();

                    // When the index changes, SelectedIndexChanged fires and loads the employee's
                    // details and rows.
                    cmbempID.SelectedIndex = cmbempID.Items.IndexOf(loc);
                }
            }
            catch (Exception)
            { }
        }
        #endregion

    }
}
