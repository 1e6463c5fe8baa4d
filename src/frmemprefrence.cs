/*
 * Lets a user pick a registered employee, see that employee's reference contacts in a grid, and
 * save, replace or delete them in EmpReference over the shared Connection_Class.con OleDb
 * connection. Picking an id fills the name from the cached employee table and loads existing
 * references, switching the button from Save to Update when some exist. Grid rows grow and shrink
 * through the "+"/"-" button in column 9. Writes share the t1 transaction: delete() begins it,
 * insertion() reuses or begins it, both set Tflag when work was done, and the click handlers
 * commit only while Tflag is true, then reset() clears the form and the transaction state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace E_MelneLor
{
    public partial class frmemprefrence : Form
    {
        /// <summary>
        /// Employee rows loaded by fillId(); their order matches the combo items, so a combo index
        /// is also a row index here.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Set per grid row inside insertion() when any of cells 0 to 8 is null, which makes that
        /// row be skipped.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// True once the open transaction holds work to commit; reset() and a failed insertion()
        /// clear it.
        /// </summary>
        bool Tflag = false;
        /// <summary>
        /// Transaction shared by delete(), insertion() and the commit in the click handlers; null
        /// means none is open.
        /// </summary>
        OleDbTransaction t1;
        public frmemprefrence()
        {
            InitializeComponent();
        }

        private void insertion()
        {
            try
            {
                // Reuse a transaction that delete() may already have begun. Begin a new one only
                // when none is open, which holds after reset() or a rollback sets t1 to null.
                if (t1 == null)
                    t1 = Connection_Class.con.BeginTransaction();
                // Only rows with all nine data cells filled are sent; a row left partly blank is
                // skipped without a message.
                for (int i = 0; i < dgvemorefrences.Rows.Count; i++)
                {
                    flag = false;
                    for (int j = 0; j < 9; j++)
                        if (dgvemorefrences.Rows[i].Cells[j].Value == null)
                        {
                            flag = true;
                            break;
                        }
                    if (!flag)
                    {
                        // Runs the stored procedure once per complete row, with the selected
                        // employee id and grid cells 1 to 8 as parameters in that order.
                        OleDbCommand cmdins = new OleDbCommand("SPEmpReference");
                        cmdins.Transaction = t1;
                        cmdins.Connection = Connection_Class.con;
                        cmdins.CommandType = System.Data.CommandType.StoredProcedure;
                        cmdins.Parameters.Add("@EmpId", OleDbType.VarChar).Value = cmbempid.Text;
                        cmdins.Parameters.Add("@EmpRefName", OleDbType.VarChar).Value = dgvemorefrences.Rows[i].Cells[1].Value;
                        cmdins.Parameters.Add("@EmpRefCompany", OleDbType.VarChar).Value = dgvemorefrences.Rows[i].Cells[2].Value;
                        cmdins.Parameters.Add("@EmpRefDesignation", OleDbType.VarChar).Value = dgvemorefrences.Rows[i].Cells[3].Value;
                        cmdins.Parameters.Add("@EmpRefOfficeContactNo", OleDbType.VarChar).Value = dgvemorefrences.Rows[i].Cells[4].Value;
                        cmdins.Parameters.Add("@EmpRefMobileNo", OleDbType.VarChar).Value = dgvemorefrences.Rows[i].Cells[5].Value;
                        cmdins.Parameters.Add("@EmpRefOfficeAddress", OleDbType.VarChar).Value = dgvemorefrences.Rows[i].Cells[6].Value;
                        cmdins.Parameters.Add("@EmpRefResiAddress", OleDbType.VarChar).Value = dgvemorefrences.Rows[i].Cells[7].Value;
                        cmdins.Parameters.Add("@EmpRefEmailId", OleDbType.VarChar).Value = dgvemorefrences.Rows[i].Cells[8].Value;
                        cmdins.ExecuteNonQuery();
                        
                        // Stays true for the rest of the loop and may already be true from
                        // delete(), so one inserted row is enough for the caller to commit.
                        Tflag = true;
                    }
                }
                // Nothing was inserted or deleted: the transaction is rolled back so that none stays
                // open on the connection.
                if (!Tflag)
                {
                    t1.Rollback();
                    t1 = null;
                }
            }
            catch (Exception e)
            {
                // On any failure everything done so far in t1, including a preceding delete, is
                // undone and Tflag is cleared so no commit follows.
                t1.Rollback();
                t1 = null;
                Tflag = false;
                MessageBox.Show(e.Message);
            }
        }

        private void frmemprefrence_Load(object sender, EventArgs e)
        {
            // Seeds the grid with one blank row numbered "1." whose button is "+", the state
            // fillRef() also produces for an employee with no references.
            dgvemorefrences.Rows.Add();
            dgvemorefrences.Rows[0].Cells[9].Value = "+";
            dgvemorefrences.Rows[0].Cells[0].Value = "1.";
            dgvemorefrences.Rows[0].Cells[0].ReadOnly = true;
            fillId();
        }

        private void dgvemorefrences_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int index = e.ColumnIndex;
                switch (index)
                {
                    case 9:
                        {
                            // Only the last row carries "+", so the new row added below sits at
                            // e.RowIndex + 1. Example: with 2 rows, clicking "+" on row index 1
                            // adds row index 2, numbered "3.".
                            if ((string)dgvemorefrences.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == "+")
                            {
                                // Throws when the current row has a blank cell; the catch below
                                // shows the message and no row is added.
                                validation();
                                dgvemorefrences.Rows.Add();
                                dgvemorefrences.Rows[e.RowIndex].Cells[9].Value = "-";
                                dgvemorefrences.Rows[e.RowIndex + 1].Cells[9].Value = "+";
                                dgvemorefrences.Rows[e.RowIndex + 1].Cells[0].Value = dgvemorefrences.Rows.Count + ".";
                                // Once a row has been confirmed by "+" it can no longer be edited;
                                // only "-" on it still works.
                                dgvemorefrences.Rows[e.RowIndex].ReadOnly = true;

                            }
                            else if ((string)dgvemorefrences.Rows[e.RowIndex].Cells[9].Value == "-")
                            {
                                // Removing a row leaves gaps in the serial numbers, which
                                // arrSlNo() closes.
                                dgvemorefrences.Rows.RemoveAt(e.RowIndex);
                                arrSlNo();
                            }
                            break;
                        }

                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        /// <summary>
        /// Rebuilds the combo from scratch, adding the EmpId of each row in dt order, which keeps
        /// item index and dt row index aligned for SelectedIndexChanged and Leave.
        /// </summary>
        private void fillId()
        {
            string strsql = "Select EmpId, EmpFirstName, EmpLastName from EmpPersonalInfo";
            OleDbCommand cmd = new OleDbCommand(strsql, Connection_Class.con);
            OleDbDataAdapter adp = new OleDbDataAdapter(cmd);
            adp.TableMappings.Add("table", "EmpPersonalInfo");
            DataSet ds = new DataSet();
            adp.Fill(ds);
            dt = ds.Tables["table"];
            int count = 0;
            cmbempid.Items.Clear();
            while (count < dt.Rows.Count)
            {
                cmbempid.Items.Add(dt.Rows[count][0].ToString());
                count = count + 1;
            }
        }
        /// <summary>
        /// Clears the grid, then loads the selected employee's references by a parameterised query
        /// on the combo text.
        /// </summary>
        private void fillRef()
        {
            for (int count = dgvemorefrences.RowCount - 1; count >= 0; count--)
            {
                dgvemorefrences.Rows.RemoveAt(count);
            }
            string strsql = "Select * from EmpReference where EmpId=?";
            OleDbCommand cmd = new OleDbCommand(strsql, Connection_Class.con);
            cmd.Parameters.Add("@EmpId", OleDbType.VarChar).Value = cmbempid.Text;
            OleDbDataAdapter adp = new OleDbDataAdapter(cmd);
            adp.TableMappings.Add("table", "EmpReference");
            DataSet ds = new DataSet();
            adp.Fill(ds);
            DataTable dt = ds.Tables["table"];
            int i = 0;
            if (dt.Rows.Count > 0)
            {
                btndelete.Visible = true;
                // Existing references put the form in Update mode, where saving replaces them all.
                btnsave.Text = "&Update";
                while (i < dt.Rows.Count)
                {
                    dgvemorefrences.Rows.Add();
                    dgvemorefrences.Rows[i].Cells[0].Value = (i + 1) + ".";
                    // Result columns 1 to 8 map onto grid cells 1 to 8; cell 0 gets a generated
                    // serial instead.
                    dgvemorefrences.Rows[i].Cells[1].Value = dt.Rows[i][1].ToString();
                    dgvemorefrences.Rows[i].Cells[2].Value = dt.Rows[i][2].ToString();
                    dgvemorefrences.Rows[i].Cells[3].Value = dt.Rows[i][3].ToString();
                    dgvemorefrences.Rows[i].Cells[4].Value = dt.Rows[i][4].ToString();
                    dgvemorefrences.Rows[i].Cells[5].Value = dt.Rows[i][5].ToString();
                    dgvemorefrences.Rows[i].Cells[6].Value = dt.Rows[i][6].ToString();
                    dgvemorefrences.Rows[i].Cells[7].Value = dt.Rows[i][7].ToString();
                    dgvemorefrences.Rows[i].Cells[8].Value = dt.Rows[i][8].ToString();
                    // Only the last loaded row gets "+", the rest "-". Example: 3 references give
                    // serials "1.", "2.", "3." with buttons "-", "-", "+".
                    if ((dt.Rows.Count - 1) == i)
                        dgvemorefrences.Rows[i].Cells[9].Value = "+";
                    else
                        dgvemorefrences.Rows[i].Cells[9].Value = "-";
                    i = i + 1;
                }

            }
            else
            {
                // No references: one blank, numbered row with "+", and the form returns to Save
                // mode.
                dgvemorefrences.Rows.Add();
                dgvemorefrences.Rows[dgvemorefrences.RowCount-1].Cells[9].Value = "+";
                dgvemorefrences.Rows[dgvemorefrences.RowCount - 1].Cells[0].Value = dgvemorefrences.RowCount +".";
                dgvemorefrences.Rows[dgvemorefrences.RowCount - 1].Cells[0].ReadOnly = true;
                btndelete.Visible = false;
                btnsave.Text = "&Save";
            }
        }
        /// <summary>
        /// Renumbers every row from its position. Example: removing the second of three rows leaves
        /// "1." and "2.".
        /// </summary>
        private void arrSlNo()
        {
            for (int j = 0; j < dgvemorefrences.RowCount; j++)
                dgvemorefrences.Rows[j].Cells[0].Value = (j + 1) + ".";
        }
        /// <summary>
        /// Runs only for a non-blank employee id. On failure it rolls back t1, sets it to null and
        /// shows the error, leaving Tflag false so the caller does not commit.
        /// </summary>
        private void delete()
        {
            try
            {
                // A blank id does nothing here, leaving t1 and Tflag as they were.
                if (cmbempid.Text != null && cmbempid.Text.Trim()!="")
                {
                    // Begins the transaction that insertion() reuses when called after this in
                    // Update mode.
                    t1 = Connection_Class.con.BeginTransaction();
                    string strSQL = "Delete from EmpReference where EmpId=?";
                    OleDbCommand cmdins = new OleDbCommand(strSQL,Connection_Class.con);
                    cmdins.Transaction = t1;
                    cmdins.CommandType = CommandType.Text;
                    cmdins.Parameters.Add("@EmpId", OleDbType.VarChar).Value = cmbempid.Text;
                    cmdins.ExecuteNonQuery();
                    Tflag = true;
                }
            }
            catch (Exception e)
            {
                t1.Rollback();
                t1 = null;
                MessageBox.Show(e.Message);
            }
        }

        private void cmbempid_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvemorefrences.Rows.Add();

            // The employee name comes from dt at the same index as the combo, which fillId()
            // guarantees.
            if (cmbempid.SelectedIndex >= 0)
            {
                txtempname.Text = dt.Rows[cmbempid.SelectedIndex][1].ToString() + " " + dt.Rows[cmbempid.SelectedIndex][2].ToString();
                fillRef();
                // The grid and Save button are enabled only when the employee has a non-blank
                // name.
                if(txtempname.Text.Trim().Length>0)
                {
                    dgvemorefrences.Enabled = true;
                    btnsave.Enabled = true;
                }
                else
                {
                    dgvemorefrences.Enabled = false;
                    btnsave.Enabled = false;
                }
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // The button text decides the mode; fillRef() and reset() set it.
            if (btnsave.Text.CompareTo("&Save") == 0)
            {
                insertion();
                // A false Tflag means insertion() found nothing to insert and has already rolled
                // back, so nothing is committed and the form keeps its contents.
                if (Tflag)
                {
                    t1.Commit();
                    MessageBox.Show("Done");
                    reset();
                }

            }
            else if (btnsave.Text.CompareTo("&Update") == 0)
            {
                // Update runs delete() and then insertion() in one transaction: delete() begins
                // t1, and insertion() reuses it because t1 is no longer null, so the single Commit
                // below covers both the removal and the re-insert. A delete that failed leaves t1
                // null, and nothing is inserted.
                delete();
                if (t1 != null)
                    insertion();
                if (Tflag == true)
                {
                    t1.Commit();
                    MessageBox.Show("Done");
                    reset();
                }

            }
        }

        /// <summary>
        /// Each number is checked when the user moves into the following column: entering column 5
        /// checks the office number in cell 4, entering column 6 checks the mobile number in cell
        /// 5.
        /// </summary>
        private void dgvemorefrences_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            long phoneno;
             switch (e.ColumnIndex)
             {
                 case 5:
                    try
                    {
                        
                        // Convert.ToInt64 gives 0 for a null cell, so an empty office number
                        // passes and only non-numeric text is reported.
                        phoneno = Convert.ToInt64(dgvemorefrences.Rows[e.RowIndex].Cells[4].Value);
                    }
                    catch (Exception exp1)
                    {
                        MessageBox.Show("Not a valid phone no.");
                    }
                    break;
                 case 6:
                    try
                    {
                        phoneno = Convert.ToInt64(dgvemorefrences.Rows[e.RowIndex].Cells[5].Value);
                        string checkmobile = phoneno.ToString();
                        // A mobile number must parse and have exactly 10 digits; an empty cell
                        // becomes 0, length 1, so it is reported too. The message only warns and
                        // does not move focus back.
                        if (checkmobile.Length != 10)
                            throw new Exception();
                    }
                    catch (Exception exp1)
                    {
                        MessageBox.Show("Not a valid mobile no.");
                    }
                     break;

             }
        }
        /// <summary>
        /// Checks cells 0 to 8 of the current row and selects the first null one before throwing,
        /// so callers must catch the exception.
        /// </summary>
        private void validation()
        {
            for (int j = 0; j < 9; j++)
            {
                if (dgvemorefrences.Rows[dgvemorefrences.CurrentRow.Index].Cells[j].Value == null)
                {
                    dgvemorefrences.Rows[dgvemorefrences.CurrentRow.Index].Cells[j].Selected = true;
                    throw new Exception("Mandetory fields can not be left blank");
                }
            }
        }

        private void cmbempid_Leave(object sender, EventArgs e)
        {
            try
            {
                // Accepts a typed id only if it exactly matches a combo item; the item index is
                // also the row in dt.
                int index = cmbempid.Items.IndexOf(cmbempid.Text);
                if (index >= 0)
                {
                    txtempname.Text = dt.Rows[index][1].ToString() + " " + dt.Rows[index][2].ToString();
                }
                else
                {
                    // An unknown id clears the name and locks the grid and Save button, then
                    // reports through the catch below.
                    txtempname.Text = null;
                    dgvemorefrences.Enabled = false;
                    btnsave.Enabled = false;
                    throw new Exception("Employee is not registerd");

                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        /// <summary>
        /// Called after a commit: empties the grid, clears the id and name, and drops t1 so the
        /// next insertion() begins a fresh transaction.
        /// </summary>
        private void reset()
        {
            for (int count = dgvemorefrences.RowCount - 1; count >= 0; count--)
            {
                dgvemorefrences.Rows.RemoveAt(count);
            }
            cmbempid.Text = null;
            txtempname.Text = null;
            dgvemorefrences.Enabled = true;
            btnsave.Text = "&Save";
            // Save stays disabled until an employee is picked again.
            btnsave.Enabled = false;
            flag = false;
            Tflag = false;
            btndelete.Visible = false;
            t1 = null;
        }

        /// <summary>
        /// Removes all references of the typed employee and commits only if delete() ran the
        /// statement.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            delete();
            if (Tflag)
            {
                t1.Commit();
                MessageBox.Show("Deleted");
                reset();
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvemorefrences_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on the button column does the same as a click, but on the current row rather
            // than an event row index.
            if (e.KeyData == Keys.Enter && dgvemorefrences.CurrentCell.ColumnIndex == 9)
            {
                if ((string)dgvemorefrences.Rows[dgvemorefrences.CurrentRow.Index].Cells[9].Value == "+")
                {
                    try
                    {
                        validation();
                    }
                    catch (Exception exp)
                    {
                        // As on a click, a blank field is named and no row is added.
                        MessageBox.Show(exp.Message);
                        return;
                    }
                    dgvemorefrences.Rows.Add();
                    // As with a click, the new row is at the current index + 1 because "+" is only
                    // ever on the last row.
                    dgvemorefrences.Rows[dgvemorefrences.CurrentRow.Index].Cells[9].Value = "-";
                    dgvemorefrences.Rows[dgvemorefrences.CurrentRow.Index + 1].Cells[9].Value = "+";
                    dgvemorefrences.Rows[dgvemorefrences.CurrentRow.Index + 1].Cells[0].Value = dgvemorefrences.Rows.Count + ".";
                    dgvemorefrences.Rows[dgvemorefrences.CurrentRow.Index].ReadOnly = true;
                }
                else if ((string)dgvemorefrences.Rows[dgvemorefrences.CurrentRow.Index].Cells[9].Value == "-")
                {
                    // Deleting by the current row index, then renumbering so serials stay
                    // consecutive.
                    dgvemorefrences.Rows.RemoveAt(dgvemorefrences.CurrentRow.Index);
                    arrSlNo();
                }
            }
        }
    }

}
