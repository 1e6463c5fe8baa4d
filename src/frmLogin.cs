/*
 * Reads the session list once on Load and keeps the table so a combo choice can be mapped back to
 * its row. Login checks that a user name and a session are given, then looks up the user with a
 * parameterised query. On a match it copies the user, the first Master_School row, the chosen
 * session's dates and the rights rows into static Connection_Class members. Only then does it set
 * OK and close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace E_MelneLor
{
    /// <summary>
    /// Checks the user name and password against UserMaster and, for the session chosen from
    /// MasterSession, fills what frmdashboard reads on Load: the user, the school, the session and
    /// the user's rights from UserAuthority. It closes with OK on success only.
    /// </summary>
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Kept from Load so the combo's SelectedIndex can pick the same row back; the combo gets
        /// one item per row in row order, newest StartDate first.
        /// </summary>
        DataTable dtSessions;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            dtSessions = Connection_Class.SelectionFunction("Select AppSession, StartDate, EndDate from MasterSession Order By StartDate Desc");
            foreach (DataRow row in dtSessions.Rows)
                cmbSession.Items.Add(row["AppSession"].ToString());
            // Preselects the newest session; with no rows the combo stays empty and Login stops at
            // the session check.
            if (cmbSession.Items.Count > 0) cmbSession.SelectedIndex = 0;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the user name");
                return;
            }
            if (cmbSession.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the session");
                return;
            }
            // The user name is trimmed but the password is passed as typed; the ? placeholders
            // take the two values in order.
            DataTable dtUser = Connection_Class.SelectionFunction("Select UsrId, UserName from UserMaster where UserName=? and UsrPwd=?", txtUserName.Text.Trim(), txtPassword.Text);
            if (dtUser.Rows.Count == 0)
            {
                MessageBox.Show("Invalid user name or password");
                // Clears only the password, so the user name stays for another try.
                txtPassword.Text = "";
                return;
            }
            Connection_Class.UserId = dtUser.Rows[0]["UsrId"].ToString();
            Connection_Class.UserName = dtUser.Rows[0]["UserName"].ToString();

            DataRow school = Connection_Class.SelectionFunction("Select * from Master_School").Rows[0];
            Connection_Class.SchoolId = school["SchoolId"].ToString();
            Connection_Class.SchoolName = school["School_Name"].ToString();
            Connection_Class.SchoolShortName = school["SchoolShortName"].ToString();
            Connection_Class.SchoolAddress = school["Street_Address"].ToString();
            Connection_Class.SchoolCity = school["City"].ToString();
            Connection_Class.SchoolState = school["State"].ToString();
            Connection_Class.SchoolZip = school["Zip"].ToString();
            Connection_Class.SchoolPhone = school["PhoneNo"].ToString();
            Connection_Class.SchoolMobile = school["MobileNo"].ToString();
            Connection_Class.SchoolEmail = school["Email"].ToString();
            Connection_Class.SchoolWeb = school["Website"].ToString();
            Connection_Class.SchoolAffNo = school["AffliationNo"].ToString();

            // The index lines up because the combo holds one item per dtSessions row in the same
            // order.
            DataRow session = dtSessions.Rows[cmbSession.SelectedIndex];
            Connection_Class.Session = session["AppSession"].ToString();
            Connection_Class.SessionStDate = Convert.ToDateTime(session["StartDate"]);
            Connection_Class.SessionEndDate = Convert.ToDateTime(session["EndDate"]);

            Connection_Class.dtUserRightsCL = Connection_Class.SelectionFunction("Select FrmNameShow, FrmNameOrg, SaveName, ModifyName, DeleteName, PrintName from UserAuthority where UsrId=?", Connection_Class.UserId);
            // Flattens the rights table to its FrmNameOrg values, one entry per UserAuthority row.
            Connection_Class.FormNamesCL = Connection_Class.dtUserRightsCL.AsEnumerable().Select(r => r["FrmNameOrg"].ToString()).ToList();
            // Set before Close so the caller sees OK; each earlier return leaves the form open.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
