/*
 * On load the form chooses its mode from Connection_Class.id. A blank id proposes a new code and
 * shows only Add. Any other id reads the stored row into the text boxes and shows Update and
 * Delete. Every command runs on the shared Connection_Class.con, which this form never opens, so
 * it must already be open. After a successful add, update or delete, done() clears the inputs,
 * returns to new-fee mode and raises ButtonWasClicked; save and delete failures only reach a
 * message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace E_MelneLor
{
    /// <summary>
    /// Adds a fee to Master_Fee, or edits or deletes the one whose Fee_Id frmfeemastercs puts in
    /// Connection_Class.id, and tells the list through ButtonWasClicked.
    /// </summary>
    public partial class frmfeedetail : Form
    {
        public delegate void ClickButton();
        public event ClickButton ButtonWasClicked;

        public frmfeedetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form gets a fixed screen position, then ManageControls picks new or edit mode, so it
        /// opens ready for typing.
        /// </summary>
        private void frmfeedetail_Load(object sender, EventArgs e)
        {
            this.Top = 4;
            this.Left = 15;
            ManageControls();
        }

        /// <summary>
        /// Proposes the next fee code from the highest serial: with a highest serial of 7 this
        /// gives "FEE8", and "FEE1" on an empty table.
        /// </summary>
        private void genrateId()
        {
            // Max over an empty table is NULL, so the reader returns one row holding DBNull rather
            // than no row at all; that is why the DBNull branch is what yields FEE1.
            string query = "Select Max(SerialNo)+1 from Master_Fee";
            OleDbCommand cmd = new OleDbCommand(query, Connection_Class.con);
            OleDbDataReader dre = cmd.ExecuteReader();
            while (dre.Read())
            {
                if (dre.GetValue(0) is DBNull)
                    txtFeeId.Text = "FEE1";
                else
                    txtFeeId.Text = "FEE" + dre.GetValue(0).ToString();
            }
        }

        private void fillDetails()
        {
            string query = "Select Fee_Id, Fee_Name, FeeDescription, AccountNo, FeeOrderNo from Master_Fee where Fee_Id=?";
            OleDbCommand cmd = new OleDbCommand(query, Connection_Class.con);
            // If no fee has this code, the loop never runs and the text boxes keep whatever they
            // held before.
            cmd.Parameters.Add("@Fee_Id", OleDbType.VarChar).Value = Connection_Class.id;
            OleDbDataReader dre = cmd.ExecuteReader();
            while (dre.Read())
            {
                txtFeeId.Text = dre.GetValue(0).ToString();
                txtFeeName.Text = dre.GetValue(1).ToString();
                txtFeeDescription.Text = dre.GetValue(2).ToString();
                txtAccountNo.Text = dre.GetValue(3).ToString();
                txtOrderNo.Text = dre.GetValue(4).ToString();
            }
        }

        /// <summary>
        /// A null or blank Connection_Class.id means a new fee. The user's rights for this form
        /// then enable Add, Update and Delete, as frmUserAuthority grants them.
        /// </summary>
        private void ManageControls()
        {
            if (Connection_Class.id == null || Connection_Class.id.Trim() == "")
            {
                btnadd.Visible = true;
                btnupdate.Visible = false;
                btndelete.Visible = false;
                genrateId();
            }
            else
            {
                btnadd.Visible = false;
                btnupdate.Visible = true;
                btndelete.Visible = true;
                fillDetails();
            }
            // Exactly one rights row named frmfeedetail must exist, because Single throws on none
            // or several and the load then fails. This method only ever disables buttons, so a
            // right that is missing at load stays missing.
            DataRow dRights_ = (from r in Connection_Class.dtUserRightsCL.AsEnumerable()
                                where r["FrmNameOrg"].ToString() == "frmfeedetail"
                                select r).Single();
            // An empty right name means that right is not granted.
            if (dRights_["SaveName"].ToString() == "")
                btnadd.Enabled = false;
            if (dRights_["ModifyName"].ToString() == "")
                btnupdate.Enabled = false;
            if (dRights_["DeleteName"].ToString() == "")
                btndelete.Enabled = false;
        }

        private void validation()
        {
            // Both checks throw, and insertionOrUpdate turns the message into a message box, so
            // nothing is written on bad input.
            if (txtFeeName.Text == null || txtFeeName.Text.Trim() == "")
                throw new Exception("Fee name is a mandetory field can not be left blank");
            long orderNo;
            // The order number must parse as a long because it is sent as a BigInt parameter: "12"
            // passes, while "", "1.5" or "12a" are refused.
            if (!long.TryParse(txtOrderNo.Text, out orderNo))
                throw new Exception("Please enter order no. properly");
        }

        private void resetform()
        {
            txtFeeId.Text = null;
            txtFeeName.Text = null;
            txtFeeDescription.Text = null;
            txtAccountNo.Text = null;
            // The order number goes back to 0 rather than empty, so a new fee passes validation
            // without it being typed.
            txtOrderNo.Text = "0";
        }

        /// <summary>
        /// Afterwards the form returns to new-fee mode and the list refreshes. FeeType and FeeGrpId
        /// keep what the schema gives them.
        /// </summary>
        private void insertionOrUpdate(bool insert)
        {
            try
            {
                validation();
                // Both statements put Fee_Id last and the other four columns in the same order.
                // The one parameter list below can therefore fill either, since ? markers bind by
                // position, not by name.
                string sql = insert
                    ? "Insert into Master_Fee (Fee_Name, FeeDescription, AccountNo, FeeOrderNo, Fee_Id) values (?,?,?,?,?)"
                    : "Update Master_Fee set Fee_Name=?, FeeDescription=?, AccountNo=?, FeeOrderNo=? where Fee_Id=?";
                OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
                cmd.Parameters.Add("@Fee_Name", OleDbType.VarChar).Value = txtFeeName.Text.Trim();
                cmd.Parameters.Add("@FeeDescription", OleDbType.VarChar).Value = txtFeeDescription.Text;
                cmd.Parameters.Add("@AccountNo", OleDbType.VarChar).Value = txtAccountNo.Text;
                cmd.Parameters.Add("@FeeOrderNo", OleDbType.BigInt).Value = txtOrderNo.Text;
                // On update this is the code fillDetails loaded, which is the row's key; on insert
                // it is the code genrateId proposed.
                cmd.Parameters.Add("@Fee_Id", OleDbType.VarChar).Value = txtFeeId.Text;
                cmd.ExecuteNonQuery();
                done(insert ? "Fee created successfully" : "Fee info updated successfully");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>Tells the user, returns to new-fee mode and lets the list refresh.</summary>
        private void done(string message)
        {
            MessageBox.Show(message);
            resetform();
            // The blank id must be set before ManageControls, so that it takes the new-fee branch
            // and proposes a fresh code in place of the one resetform cleared. The event goes
            // last, so the list reloads only after the change is in the table.
            Connection_Class.id = "";
            ManageControls();
            ButtonWasClicked();
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            insertionOrUpdate(true);
        }

        private void btnupdate_Click(object sender, EventArgs e)
        {
            insertionOrUpdate(false);
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                string query = "Delete from Master_Fee where Fee_Id=?";
                OleDbCommand cmd = new OleDbCommand(query, Connection_Class.con);
                // The row is deleted by the id the list handed over, not by the text box.
                cmd.Parameters.Add("@Fee_Id", OleDbType.VarChar).Value = Connection_Class.id;
                cmd.ExecuteNonQuery();
                done("Fee deleted successfully");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            // The next opening of the form starts in new-fee mode.
            Connection_Class.id = "";
            this.Close();
        }

        private void frmfeedetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on anything but a button moves focus on, as Tab does; on a button, space also
            // moves focus on.
            if (e.KeyChar == (char)(Keys.Enter) && (!(this.ActiveControl is Button)))
                SendKeys.Send("{TAB}");
            if ((this.ActiveControl is Button) && e.KeyChar == ' ')
                SendKeys.Send("{TAB}");
        }
    }
}
