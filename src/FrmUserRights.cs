/*
 * Edits which actions each user may take in each department. Load fills the user list from
 * UserMaster. Choosing a user loads that user's stored rights into the grid, and the button text
 * then switches the save path between Save and Update. btnAdd_Click turns the checked departments
 * and actions into grid rows. InsertionUpdate writes every grid row through the SPUserRights
 * stored procedure inside the shared tran transaction, and Delete removes all of a user's rows,
 * joining that transaction when one is open.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace E_MelneLor
{
    public partial class frmUserRights : Form
    {
        /// <summary>
        /// Set by Delete once its command has run, then read and cleared by btnDelete_Click.
        /// </summary>
        bool deleted = false;
        /// <summary>
        /// Holds the transaction only while InsertionUpdate runs. Delete attaches its command to
        /// it, so in Update mode the delete and the inserts commit or roll back together. It is
        /// reset to null after a commit or a rollback.
        /// </summary>
        OleDbTransaction tran;
        public frmUserRights()
        {
            InitializeComponent();
        }
        private DataTable SelectionFunction(String sql, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
            for (int p = 0; p < values.Length; p++)
                cmd.Parameters.AddWithValue("@p" + p, values[p]);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataTable dt = new DataTable();
            dt = ds.Tables["table"];
            return dt;
        }
        /// <summary>
        /// Clears the combo box before filling it, so calling this again does not duplicate ids.
        /// Each entry is the first column of a UserMaster row, as a string.
        /// </summary>
        private void fillUID()
        {
            string sql = "Select usrId from UserMaster";
            DataTable dt = new DataTable();
            dt = SelectionFunction(sql);
            cmbUsrId.Items.Clear();

            foreach (DataRow rows in dt.Rows)
            {
                cmbUsrId.Items.Add(rows.ItemArray.GetValue(0).ToString());
            }
        }
        private void InsertionUpdate()
        {
            // Update replaces the user's rights: existing rows are deleted first, then every grid
            // row is inserted again, in one transaction, so a failed row leaves the old rights.
            tran = Connection_Class.con.BeginTransaction();
            try
            {
                // The exact text "&Update", ampersand included, is set by fillDetails when the
                // chosen user already has stored rights.
                if (btnSaveUpdate.Text.CompareTo("&Update") == 0)
                {
                    Delete();
                }
                foreach (DataGridViewRow row in dgvUrights.Rows)
                {
                    OleDbCommand sqlcmd = new OleDbCommand("SPUserRights", Connection_Class.con);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.Transaction = tran;
                    // Grid columns are SrNo, user, department, then Save, Update, Delete and View
                    // in that order. Each cell must hold a bool, or the cast throws and the
                    // transaction is rolled back.
                    sqlcmd.Parameters.Add("@UsrID", OleDbType.VarChar).Value = row.Cells[1].Value.ToString();
                    sqlcmd.Parameters.Add("@UDepartMent", OleDbType.VarChar).Value = row.Cells[2].Value.ToString();
                    sqlcmd.Parameters.Add("@USave", OleDbType.Boolean).Value = (bool)row.Cells[3].Value;
                    sqlcmd.Parameters.Add("@UUpdate", OleDbType.Boolean).Value = (bool)row.Cells[4].Value;
                    sqlcmd.Parameters.Add("@UDelete", OleDbType.Boolean).Value = (bool)row.Cells[5].Value;
                    sqlcmd.Parameters.Add("@UView", OleDbType.Boolean).Value = (bool)row.Cells[6].Value;
                    sqlcmd.ExecuteNonQuery();
                }
                tran.Commit();
                // Cleared so that a later Delete from btnDelete_Click does not attach a finished
                // transaction.
                tran = null;
                if (btnSaveUpdate.Text.CompareTo("&Save") == 0)
                    MessageBox.Show("User details saved successfully");
                else
                    MessageBox.Show("User details updated successfully");
                // The form is reset only on success. After a failure the grid stays as it was, so
                // the user can retry.
                resetform();
            }
            catch (Exception ex)
            {
                // After Commit, tran is already null, so an exception thrown later by the message
                // box or resetform does not try to roll back a committed transaction.
                tran?.Rollback();
                tran = null;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Removes all rights rows for the user id typed or picked in the combo box. Sets deleted
        /// so btnDelete_Click can confirm, and deleted is cleared there.
        /// </summary>
        private void Delete()
        {
            string sql = "Delete from UserRights where UsrID=?";
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
            cmd.CommandType = CommandType.Text;
            cmd.Transaction = tran;
            // This reads the combo box text rather than the selected item, so an id typed into the
            // simple-style box is used as it stands.
            cmd.Parameters.AddWithValue("@UsrID", cmbUsrId.Text);
            cmd.ExecuteNonQuery();
            deleted = true;
        }
        /// <summary>
        /// Unchecking the two select-all boxes only raises their CheckedChanged events if they were
        /// checked, and those events uncheck the lists again, which changes nothing.
        /// </summary>
        private void resetform()
        {
            dgvUrights.Rows.Clear();
            int i = 0;
            while (i < chklbDepart.Items.Count)
            {
                chklbDepart.SetItemChecked(i, false);
                i++;
            }
            i = 0;
            while (i < chklbAction.Items.Count)
            {
                chklbAction.SetItemChecked(i, false);
                i++;
            }
            chkSelectAllDepart.Checked = false;
            chkSlectAll.Checked = false;
            cmbUsrId.Text = null;
        }
        /// <summary>
        /// Each failed check throws an exception whose message btnAdd_Click shows. The checks run
        /// in order: departments, then actions, then user, so only the first missing choice is
        /// reported.
        /// </summary>
        private void validation()
        {
            int itemchecked = 0;
            for (int i = 0; i < chklbDepart.Items.Count; i++)
            {
                if (chklbDepart.GetItemChecked(i))
                    itemchecked++;
            }
            if (itemchecked == 0)
            {
                throw new Exception("Please select Department ");
            }
            itemchecked = 0;
            for (int i = 0; i < chklbAction.Items.Count; i++)
            {
                if (chklbAction.GetItemChecked(i))
                    itemchecked++;

            }
            if (itemchecked == 0)
            {
                throw new Exception("Please select right for the user");
            }
            // SelectedIndex is -1 when no list entry is selected.
            if (cmbUsrId.SelectedIndex < 0)
            {
                throw new Exception("Please select the userId");
            }
        }
        /// <summary>
        /// Rows are appended from the current grid count, and the caller clears the grid first, so
        /// SrNo starts at 1. Table columns 0 to 5 go to grid cells 1 to 6 by position, so
        /// UserRights must list user, department, Save, Update, Delete and View in that order. For
        /// example, two stored rows give SrNo 1 and 2, switch the button to Update and show Delete.
        /// </summary>
        private void fillDetails()
        {
            string sql = "Select * from UserRights where UsrID=?";
            DataTable dt = new DataTable();
            dt = SelectionFunction(sql, cmbUsrId.Text);
            if (dt.Rows.Count > 0)
            {
                int i = dgvUrights.Rows.Count;
                foreach (DataRow rows in dt.Rows)
                {
                    dgvUrights.Rows.Add();
                    dgvUrights.Rows[i].Cells[0].Value = i + 1;
                    dgvUrights.Rows[i].Cells[1].Value = rows.ItemArray.GetValue(0);
                    dgvUrights.Rows[i].Cells[2].Value = rows.ItemArray.GetValue(1);
                    dgvUrights.Rows[i].Cells[3].Value = rows.ItemArray.GetValue(2);
                    dgvUrights.Rows[i].Cells[4].Value = rows.ItemArray.GetValue(3);
                    dgvUrights.Rows[i].Cells[5].Value = rows.ItemArray.GetValue(4);
                    dgvUrights.Rows[i].Cells[6].Value = rows.ItemArray.GetValue(5);
                    i++;
                }
                btnSaveUpdate.Text = "&Update";
                btnDelete.Visible = true;
            }
            else
            {
                btnSaveUpdate.Text = "&Save";
                btnDelete.Visible = false;
            }
        }
        /// <summary>
        /// The user list is filled once, when the form loads.
        /// </summary>
        private void frmUserRights_Load(object sender, EventArgs e)
        {
            fillUID();
        }
        /// <summary>
        /// Checking or unchecking this box overrides every individual department tick.
        /// </summary>
        private void chkSelectAllDepart_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAllDepart.Checked)
            {
                for (int i = 0; i < chklbDepart.Items.Count; i++)
                    chklbDepart.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < chklbDepart.Items.Count; i++)
                    chklbDepart.SetItemChecked(i, false);
            }
        }
        private void chkSlectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSlectAll.Checked)
            {
                for (int i = 0; i < chklbAction.Items.Count; i++)
                    chklbAction.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < chklbAction.Items.Count; i++)
                    chklbAction.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Key character 13 is Enter, so Enter toggles the box just as Space does.
        /// </summary>
        private void chkSelectAllDepart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkSelectAllDepart.Checked = !chkSelectAllDepart.Checked;
            }
        }

        private void chkSlectAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkSlectAll.Checked = !chkSlectAll.Checked;
            }
        }
        /// <summary>
        /// Adds one row for each checked department that is not already in the grid for this user,
        /// copying the same four action flags onto each row. For example, with an empty grid, Fee
        /// and Store checked, and Save and View checked, this adds "1." Fee and "2." Store, each
        /// with true, false, false, true.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                
                foreach (CheckBox chk in chklbDepart.Items.OfType<CheckBox>())
                {
                    MessageBox.Show(chk.Text);
                }
                validation();
                // Numbering continues after any rows already in the grid.
                int i = dgvUrights.Rows.Count;
                for (int j = 0; j < chklbDepart.Items.Count; j++)
                {
                    // This marks a department already in the grid for this user, so it is skipped
                    // with a message.
                    bool flag = false;
                    foreach (DataGridViewRow rows in dgvUrights.Rows)
                    {
                        // A row counts as a duplicate only when both the user and the department
                        // match.
                        if (rows.Cells[1].Value.ToString().CompareTo(cmbUsrId.Text) == 0)
                        {
                            if (rows.Cells[2].Value.ToString().CompareTo(chklbDepart.Items[j].ToString()) == 0)
                            {
                                MessageBox.Show("Rights already added for the department " + chklbDepart.Items[j].ToString());
                                flag = true;
                            }
                        }
                    }
                    if (flag) continue;
                    if (chklbDepart.GetItemChecked(j))
                    {
                        dgvUrights.Rows.Add();
                        dgvUrights.Rows[i].Cells[0].Value = (i + 1) + ".";
                        dgvUrights.Rows[i].Cells[1].Value = cmbUsrId.Text;
                        dgvUrights.Rows[i].Cells[2].Value = chklbDepart.Items[j].ToString();
                        // Indexes 0 to 3 follow the designer's action order: Save, Update, Delete,
                        // View.
                        if (chklbAction.GetItemChecked(0))
                            dgvUrights.Rows[i].Cells[3].Value = true;
                        else
                            dgvUrights.Rows[i].Cells[3].Value = false;
                        if (chklbAction.GetItemChecked(1))
                            dgvUrights.Rows[i].Cells[4].Value = true;
                        else
                            dgvUrights.Rows[i].Cells[4].Value = false;
                        if (chklbAction.GetItemChecked(2))
                            dgvUrights.Rows[i].Cells[5].Value = true;
                        else
                            dgvUrights.Rows[i].Cells[5].Value = false;
                        if (chklbAction.GetItemChecked(3))
                            dgvUrights.Rows[i].Cells[6].Value = true;
                        else
                            dgvUrights.Rows[i].Cells[6].Value = false;
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When there is no current row, the exception is swallowed and the click does nothing. The
        /// SrNo values of the remaining rows are left as they were.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                dgvUrights.Rows.RemoveAt(dgvUrights.CurrentRow.Index);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Selecting a user replaces the grid with that user's stored rights. With no selection the
        /// grid is left empty.
        /// </summary>
        private void cmbUsrId_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvUrights.Rows.Clear();
            if (cmbUsrId.SelectedIndex >= 0)
                fillDetails();
        }
        private void btnSaveUpdate_Click(object sender, EventArgs e)
        {
            InsertionUpdate();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete();
            // deleted is set only when Delete returns without throwing. A database error here is
            // not caught.
            if (deleted)
            {
                MessageBox.Show("User Details deleted successfully");
                deleted = false;
            }
        }

    }
}
