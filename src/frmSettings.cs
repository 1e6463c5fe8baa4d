/*
 * Lets a user edit school-wide settings and run database maintenance jobs. The form opens behind a
 * password panel that btnVerify_Click hides on a match. RefreshSetting copies the first
 * UsrSettings row and this school and session's mSettingOther row into the controls, and keeps
 * UsrSettings in the field dt, which btnSave_Click later reads to pick its insert or update
 * procedure. All SQL runs on the shared Connection_Class.con through three helpers: InsUpdate for
 * plain statements, ExecuteWithParameters for positional parameters that join the form's
 * transaction when one is open, and SelectWithParameters for parameterised reads. SMS fields are
 * decrypted on load and encrypted on save through CryptorEngine.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace E_MelneLor
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Shared SQL text buffer for several handlers. Each assigns it right before use, so
        /// whatever it holds between calls means nothing.
        /// </summary>
        string SQL = string.Empty;
        /// <summary>
        /// UsrSettings rows from the last load or save. Only its row count is read again, by
        /// btnSave_Click. Several methods declare a local named dt that hides this field inside
        /// them.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Null except while UpdateFeeDetTable runs. OleDb rejects a command on a connection with a
        /// pending local transaction unless the command carries that transaction, so
        /// ExecuteWithParameters attaches this field to every command it builds.
        /// </summary>
        OleDbTransaction tran;
        public frmSettings()
        {
            // Creates the controls and wires the event handlers, including the Load and KeyPress
            // handlers below, so it must run before the form is shown.
            InitializeComponent();
        }

        /// <summary>
        /// Runs one parameterless statement on the shared connection with no transaction. The
        /// connection must already be open, as nothing here opens it. Exceptions reach the caller.
        /// </summary>
        void InsUpdate(string sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con)
            {
                CommandType = CommandType.Text
            };
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// OleDb binds "?" placeholders by position, not by name. The values must therefore follow
        /// the placeholder order in the SQL text. A null value is sent as DBNull. The command runs
        /// in tran while UpdateFeeDetTable holds one.
        /// </summary>
        void ExecuteWithParameters(string sql, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con)
            {
                CommandType = CommandType.Text,
                Transaction = tran
            };
            // Each value gets a parameter named "?". The names are ignored, so only the order of
            // values counts, and AddWithValue infers each parameter's type from the value's
            // runtime type.
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Parameterised read with the same positional rule as ExecuteWithParameters, but no
        /// transaction is set on the command. A query that matches nothing returns a table with
        /// columns and zero rows, which callers test with Rows.Count.
        /// </summary>
        DataTable SelectWithParameters(string sql, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
            DataTable table = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.Fill(table);
            return table;
        }

        /// <summary>
        /// Load builds the fee-day list, fills the controls from the database and puts focus on the
        /// password box.
        /// </summary>
        void frmSettings_Load(object sender, EventArgs e)
        {
            // pnlSecurity was added to panel1 before tlbSettings, so it sits on top. Docked to
            // fill, it covers the tabs until btnVerify_Click hides it.
            pnlSecurity.Dock = DockStyle.Fill;
            // Offers days 1 to 28 only, so every listed day exists in every month, February
            // included.
            for (int i = 1; i <= 28; i++)
                cmbFeeDay.Items.Add(i);
            // Runs before the form appears, so the controls already hold stored values when the
            // panel is hidden.
            RefreshSetting();
            // The designer sets StartPosition to Manual, so these two lines decide where the form
            // shows up.
            this.Top = 4;
            this.Left = 15;
            txtPassword.Focus();
        }

        /// <summary>
        /// Loads both settings sources into the controls. Each block is skipped when its query
        /// returns no rows, which leaves the designer defaults, such as "0" in the fine box.
        /// </summary>
        void RefreshSetting()
        {
            string sql = "Select * from UsrSettings";
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            // Fill with no table name creates a table named "Table". DataSet lookups by name
            // ignore case when only one table matches, so "table" finds it.
            dt = ds.Tables["table"];
            if (dt.Rows.Count > 0)
            {
                // Indexes 0, 3, 4, 5, 6, 8, 9 and 10 depend on the UsrSettings column order, so
                // adding or reordering columns shifts them. Later fields are read by name.
                cmbFeeDay.Text = dt.Rows[0][0].ToString();
                // Fee mode and discount name come from AppSettings, not from this row. Setting
                // SelectedItem selects something only when the value equals one of the listed
                // strings.
                cmbDefFeeMode.SelectedItem = AppSettings.DefaultFeePayType;
                cmbDiscountName.SelectedItem = AppSettings.Discount;
                txtstrengthofstaff.Text = Convert.ToString(dt.Rows[0][3]);
                txtSuppStaff.Text = Convert.ToString(dt.Rows[0][4]);
                txtclassupto.Text = Convert.ToString(dt.Rows[0][5]);
                txtaffliatedupto.Text = Convert.ToString(dt.Rows[0][6]);
                txtFinePerDay.Text = dt.Rows[0][8].ToString();
                txtServerName.Text = dt.Rows[0][9].ToString();
                cbTransportFeeCalcFrom.Text = dt.Rows[0][10].ToString();
                // Expects a date in NextPtmDate. Convert.ToDateTime cannot convert a DBNull.
                dtpNextPtmDate.Value = Convert.ToDateTime( dt.Rows[0]["NextPtmDate"]);
                txtResultFile.Text = dt.Rows[0]["ResultFileName"].ToString();
                // Convert.ToBoolean accepts the bit column's bool value as well as numeric 0 or 1.
                if( Convert.ToBoolean( dt.Rows[0]["FeePayableAmountEditableReqrd"]))
                    chbFeePayableAmountEditableReqrd.Checked = true;
                else
                    chbFeePayableAmountEditableReqrd.Checked = false;
                cbFeeApplyFrom.Text = dt.Rows[0]["FeeApplyFrom"].ToString();
            }

            // SMS settings are kept per school and session, so switching either one loads a
            // different row or none.
            SQL = " Select SmsWebsite, SmsUsrID, SmsUsrPwd, SMSafterReceiptReqrd, SmsSenderID, SmsMsgStart, SmsMsgEnd from mSettingOther " +
                           " Where SchoolId=? and AppSession=? ";
            // SchoolId and Session are passed in the order their placeholders appear in the WHERE
            // clause.
            DataTable dt_other = SelectWithParameters(SQL, Connection_Class.SchoolId, Connection_Class.Session);
            if (dt_other.Rows.Count > 0)
            {
                // Each field is decrypted with the same second argument btnSaveSMS_Click passes to
                // Encrypt. The two calls have to stay paired, or the text read back will not match
                // what was saved.
                txtSmsWebsite.Text = CryptorEngine.Decrypt(dt_other.Rows[0]["SmsWebsite"].ToString(),true);
                txtSmsUserId.Text = CryptorEngine.Decrypt(dt_other.Rows[0]["SmsUsrID"].ToString(),true);
                txtSmsPwd.Text = CryptorEngine.Decrypt(dt_other.Rows[0]["SmsUsrPwd"].ToString(),true);
                // A true bit value turns into the string "True". A false or DBNull value turns
                // into something else and leaves the box unchecked.
                if (dt_other.Rows[0]["SMSafterReceiptReqrd"].ToString().CompareTo("True") == 0)
                    chbSMSafterReceiptReqrd.Checked = true;
                else
                    chbSMSafterReceiptReqrd.Checked = false;
                txtSmsSenderId.Text = CryptorEngine.Decrypt(dt_other.Rows[0]["SmsSenderID"].ToString(),true);
                txtMessageStart.Text = CryptorEngine.Decrypt(dt_other.Rows[0]["SmsMsgStart"].ToString(),true);
                txtMessageEnd.Text = CryptorEngine.Decrypt(dt_other.Rows[0]["SmsMsgEnd"].ToString(),true);
            }
        }

        /// <summary>
        /// Sends every General-tab control to one of two stored procedures. Any failure, including
        /// a text value that cannot convert to a numeric parameter, is caught and its message
        /// shown.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checkbox becomes 1 or 0 for the Boolean parameter.
                int isChecked = 0;
                if (chbFeePayableAmountEditableReqrd.Checked)
                    isChecked = 1; else isChecked = 0;

                OleDbCommand cmd = null;
                // The dt filled by RefreshSetting decides the path: the insert procedure when no
                // settings row exists, otherwise the update procedure. dt is reloaded after a save,
                // so a second save in the same session takes the update path.
                if (dt.Rows.Count <= 0)
                {
                    cmd = new OleDbCommand("SPUsrSettings", Connection_Class.con);
                }
                else
                {
                    cmd = new OleDbCommand("[SPUsrSettingsUpdate]", Connection_Class.con);
                }
                // Both procedures receive the same fifteen parameters in the order they are added
                // here. The order has to match each procedure's parameter list.
                cmd.CommandType = CommandType.StoredProcedure;
                // Text is assigned to Integer and Decimal parameters and converted only when the
                // command runs. An empty or non-numeric entry, such as a blank staff strength,
                // fails at ExecuteNonQuery and ends in the catch.
                cmd.Parameters.Add("@FeeDay", System.Data.OleDb.OleDbType.Integer).Value = cmbFeeDay.Text;
                // Always sent as an empty string, because no control on this form supplies it.
                cmd.Parameters.Add("@EmpAttendence", System.Data.OleDb.OleDbType.VarChar).Value = string.Empty;
                cmd.Parameters.Add("@DefaultFeeMode", System.Data.OleDb.OleDbType.VarChar).Value = cmbDefFeeMode.SelectedItem;
                cmd.Parameters.Add("@StrengthOfStaff", System.Data.OleDb.OleDbType.Integer).Value = txtstrengthofstaff.Text;
                cmd.Parameters.Add("@StrngthOfSupportingStaff", System.Data.OleDb.OleDbType.Integer).Value = txtSuppStaff.Text;
                cmd.Parameters.Add("@ClassUpto", System.Data.OleDb.OleDbType.VarChar).Value = txtclassupto.Text;
                cmd.Parameters.Add("@AffliatedUpto", System.Data.OleDb.OleDbType.VarChar).Value = txtaffliatedupto.Text;
                cmd.Parameters.Add("@DiscountName", System.Data.OleDb.OleDbType.VarChar).Value = cmbDiscountName.Text;
                // The KeyPress filter on txtFinePerDay keeps this text to digits and at most one
                // point, within its MaxLength of 3, e.g. "2.5".
                cmd.Parameters.Add("@FinePerDay", System.Data.OleDb.OleDbType.Decimal).Value = txtFinePerDay.Text;
                cmd.Parameters.Add("@ServerName", System.Data.OleDb.OleDbType.VarChar).Value = txtServerName.Text;
                cmd.Parameters.Add("@TptFeeCalcFrom", System.Data.OleDb.OleDbType.VarChar).Value = cbTransportFeeCalcFrom.Text;
                cmd.Parameters.Add("@NextPtmDate", OleDbType.Date).Value = dtpNextPtmDate.Value;
                cmd.Parameters.Add("@ResultFileName", OleDbType.VarChar).Value = txtResultFile.Text;
                cmd.Parameters.Add("@FeePayableAmtEditReq", OleDbType.Boolean).Value = isChecked;
                cmd.Parameters.Add("@FeeApplyFrom", OleDbType.VarChar).Value = cbFeeApplyFrom.Text;
                // Runs on the shared connection without a transaction.
                cmd.ExecuteNonQuery();
                // Reloaded directly instead of through RefreshSetting, so the controls keep what
                // the user typed rather than being refilled.
                dt = Connection_Class.SelectionFunction("Select * from UsrSettings");
                System.Windows.Forms.MessageBox.Show("Settings saved successfully");
            }
            catch (Exception ex)
            {
                // dt is left unchanged on failure, so a retry takes the same insert or update
                // path.
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
        }

        void cmbFeeDay_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Key filtering for the fee-day box. Control keys such as Backspace pass, and any
            // other non-digit key is marked handled so the combo box never sees it.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        void btnVerify_Click(object sender, EventArgs e)
        {
            // CompareTo is case-sensitive here. On a match the panel is hidden and the tabs can be
            // used. Otherwise Retry leaves the form open for another try, and Cancel closes it.
            if (txtPassword.Text.CompareTo("<settings-password>") == 0)
            {
                pnlSecurity.Visible = false;
            }
            else
                if (MessageBox.Show("Please try with correct password, Or click cancel to close",
                    "Stop",
                    MessageBoxButtons.RetryCancel,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                    this.Close();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees each key before the focused control.
        /// e.Handled is never set, so the key still reaches that control afterwards.
        /// </summary>
        void frmSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)13:
                    // Enter on any control other than a button acts as Tab and moves focus to the
                    // next control.
                    if (this.ActiveControl is Button == false)
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    break;

                case (char)32:
                    // Space on a button also sends a Tab, so focus moves on after the button.
                    if (this.ActiveControl is Button)
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    break;
            }
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Applies schema changes in a fixed order on SQL Server. Most steps add a column only when
        /// COL_LENGTH returns NULL, so running it again skips columns already present. The bare
        /// ALTER COLUMN statements run on every click. Nothing runs in a transaction, so an
        /// exception from a statement outside a try stops the sequence and keeps every change made
        /// before it.
        /// </summary>
        void btnDbUpdate_Click(object sender, EventArgs e)
        {

            String sql = "IF COL_Length('Master_Student','FromProject') IS Null Begin Alter Table [Master_Student] Add [FromProject] bit null end ";
            InsUpdate(sql);

            // Adding a NOT NULL column with a DEFAULT fills existing rows with that default, here
            // 0, so the add succeeds on a table that already has data.
            sql = "IF COL_Length('VehStopMaster','Distance') IS Null Begin Alter Table [VehStopMaster] Add [Distance] decimal(6,2) not null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('VehStopMaster','Fare') IS Null Begin Alter Table [VehStopMaster] Add [Fare] decimal(8,2) not null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','SiblingStudent_Id') IS Null Begin Alter Table [Master_Student] Add [SiblingStudent_Id] bigint null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','Stop_Id') IS Null Begin Alter Table [Master_Student] Add [Stop_Id] varchar(10) null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','HouseId') IS Null Begin Alter Table [Master_Student] Add [HouseId] varchar(20) null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('UsrSettings','FinePerDay') IS Null Begin Alter Table [UsrSettings] Add [FinePerDay] decimal(8,2) not null default 0 end ";
            InsUpdate(sql);

            // On a nullable column, the DEFAULT applies only to rows inserted later. Existing rows
            // get NULL here, not 'NO'.
            sql = "IF COL_Length('Master_Student','DayBoardingReq') IS Null Begin Alter Table [Master_Student] Add [DayBoardingReq] varchar(3) Default 'NO' null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','DayBoardingJoinDate') IS Null Begin Alter Table [Master_Student] Add [DayBoardingJoinDate] smalldatetime Default '1900-01-01' not null end ";
            InsUpdate(sql);


            // Has no existence guard and runs on every click. It succeeds as long as the current
            // data fits the new type.
            sql = " Alter Table Master_Student Alter column [Admission_Number] Varchar(50) ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Fee','FeeGrpId') IS Null Begin Alter Table [Master_Fee] Add [FeeGrpId] Varchar(20) null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','AdmissionType') IS Null Begin Alter Table [Master_Student] Add [AdmissionType] Varchar(50) null end ";
            InsUpdate(sql);
            sql = "IF COL_Length('FeeDetails','FeeDetId') IS Null Begin Alter Table [FeeDetails] Add [FeeDetId] Varchar(20) null end ";
            InsUpdate(sql);

            sql = " alter table[Master_Subject] alter Column[SubType] varchar(20) ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Class','OrderNo') IS Null Begin Alter Table [Master_Class] Add [OrderNo] Bigint Not Null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','Exam') IS Null Begin Alter Table [CceHealthStatusEntry] Add [Exam] Varchar(3) Not Null default 'SA1' end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','AppSession') IS Null Begin Alter Table [CceHealthStatusEntry] Add [AppSession] Varchar(10) Not Null default '2015-2016' end ";
            InsUpdate(sql);

            // sp_rename fails once the old name no longer exists, as on a second run. The empty
            // catch lets the sequence go on.
            try
            {
                sql = " sp_rename 'mFeeGrades', 'mMarksGrades' ";
                InsUpdate(sql);
            }
            catch (Exception ) { }

            try
            {
                // Refers to the table by the name given in the step before, so it has to run after
                // that rename.
                sql = " sp_rename 'mMarksGrades.FeeGrdId', 'MksGrdId' ";
                InsUpdate(sql);
            }
            catch (Exception ) { }

            sql = "IF COL_Length('CceHealthStatusEntry','RemarksHeading1') IS Null Begin Alter Table [CceHealthStatusEntry] Add [RemarksHeading1] Varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','Remarks1') IS Null Begin Alter Table [CceHealthStatusEntry] Add [Remarks1] Varchar(100) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','RemarksHeading2') IS Null Begin Alter Table [CceHealthStatusEntry] Add [RemarksHeading2] Varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','Remarks2') IS Null Begin Alter Table [CceHealthStatusEntry] Add [Remarks2] Varchar(100) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','Attendance') IS Null Begin Alter Table [CceHealthStatusEntry] Add [Attendance] Bigint Null end ";
            InsUpdate(sql);

            sql = " alter table[Master_Student] alter Column [Father_Name] varchar(50) ";
            InsUpdate(sql);

            sql = " alter table[Master_Student] alter Column [Mother_Name] varchar(50) ";
            InsUpdate(sql);

            sql = "IF COL_Length('FeeDetails','AppSession') IS Null Begin Alter Table [FeeDetails] Add [AppSession] varchar(10) NOT Null default '2015-2016' end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','ReasonOfLeavingSchool') IS Null Begin Alter Table [Master_Student] Add [ReasonOfLeavingSchool] varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','Parents_Occup_Organiz') IS Null Begin Alter Table [Master_Student] Add [Parents_Occup_Organiz] varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Openings','OpenPending') IS Null Begin Alter Table [Openings] Add [OpenPending] decimal(8,2) NOT Null default 0 end ";
            InsUpdate(sql);

            // The old LBookDetails and LBookIssue ISBN columns are renamed to AccessionNo here and
            // to BookId further down. After that, fresh IsbnNo and AccessionNo columns are added.
            // The order of these renames and adds decides which column ends up holding the
            // existing data.
            try
            {
                sql = " sp_rename 'LBookDetails.ISBNno', 'AccessionNo' ";
                InsUpdate(sql);
            }
            catch (Exception ) { }

            try
            {
                sql = " sp_rename 'LBookIssue.ISBNNo', 'AccessionNo' ";
                InsUpdate(sql);
            }
            catch (Exception ) { }

            sql = "IF COL_Length('LBookDetails','IsbnNo') IS Null Begin Alter Table [LBookDetails] Add [IsbnNo] varchar(30) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('LBookIssue','Type') IS Null Begin Alter Table [LBookIssue] Add [Type] varchar(20) Not Null default 'Student' end ";
            InsUpdate(sql);

            sql = "IF COL_Length('LBookIssue','Remarks') IS Null Begin Alter Table [LBookIssue] Add [Remarks] varchar(50) Null end ";
            InsUpdate(sql);

            // NOT NULL with a default gives every existing student row that fixed school id.
            sql = "IF COL_Length('Master_Student','SchoolId') IS Null Begin Alter Table [Master_Student] Add [SchoolId] varchar(20) NOT Null default 'SID1' end ";
            InsUpdate(sql);

            try
            {
                sql = " sp_rename 'LBookDetails.AccessionNo', 'BookId' ";
                InsUpdate(sql);
            }
            catch (Exception ) { }

            try
            {
                sql = " sp_rename 'LBookIssue.AccessionNo', 'BookId' ";
                InsUpdate(sql);
            }
            catch (Exception ) { }

            sql = "IF COL_Length('LBookDetails','AccessionNo') IS Null Begin Alter Table [LBookDetails] Add [AccessionNo] varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('LBookDetails','BkCost') IS Null Begin Alter Table [LBookDetails] Add [BkCost] decimal (10,2) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('LBookDetails','BkClassification') IS Null Begin Alter Table [LBookDetails] Add [BkClassification] varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('LBookDetails','BkBookNo') IS Null Begin Alter Table [LBookDetails] Add [BkBookNo] varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('LBookDetails','BkNoOfPages') IS Null Begin Alter Table [LBookDetails] Add [BkNoOfPages] Bigint Null end ";
            InsUpdate(sql);

            // Existing rows receive the fixed session string from the DEFAULT. Later rows get it
            // only when an insert leaves the column out.
            sql = "IF COL_Length('mStudentWiseDiscount','AppSession') IS Null Begin Alter Table [mStudentWiseDiscount] Add [AppSession] varchar(10) Not Null Default '2017-2018' end ";
            InsUpdate(sql);

            sql = " alter table[CCEMarks] alter Column [MarksGrade] varchar(5) ";
            InsUpdate(sql);

            sql = "IF COL_Length('FeeReciept','Roff') IS Null Begin Alter Table [FeeReciept] Add [Roff] decimal(10,2) Not Null Default '0' end ";
            InsUpdate(sql);

            sql = " alter table[Master_Student] alter Column [Paid_Fee] varchar(50) ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','ResultDetail') IS Null Begin Alter Table [Master_Student] Add [ResultDetail] varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','TptFeeRate') IS Null Begin Alter Table [Master_Student] Add [TptFeeRate] decimal(10,2) Not null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Fee','FeeOrderNo') IS Null Begin Alter Table [Master_Fee] Add [FeeOrderNo] Bigint Not Null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceMarksOrg','Term') IS Null Begin Alter Table [CceMarksOrg] Add [Term] varchar(10) Not null default 'TERM1' end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceMarksOrgCoScho','Term') IS Null Begin Alter Table [CceMarksOrgCoScho] Add [Term] varchar(10) Not null default 'TERM1' end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','RemarksEv1') IS Null Begin Alter Table [CceHealthStatusEntry] Add [RemarksEv1] Varchar(100) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','RemarksEv2') IS Null Begin Alter Table [CceHealthStatusEntry] Add [RemarksEv2] Varchar(100) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','RemarksEv3') IS Null Begin Alter Table [CceHealthStatusEntry] Add [RemarksEv3] Varchar(100) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','RemarksHalfYear') IS Null Begin Alter Table [CceHealthStatusEntry] Add [RemarksHalfYear] Varchar(100) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','Descipline') IS Null Begin Alter Table [CceHealthStatusEntry] Add [Descipline] Varchar(100) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceMarksOrg','TotMaxEv4Ev5') IS Null Begin Alter Table [CceMarksOrg] Add [TotMaxEv4Ev5] decimal(10,2) Not null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceMarksOrg','TotObtEv4Ev5') IS Null Begin Alter Table [CceMarksOrg] Add [TotObtEv4Ev5] decimal(10,2) Not null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','WorkingDays') IS Null Begin Alter Table [CceHealthStatusEntry] Add [WorkingDays] decimal(10,2) Not Null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('Master_Student','AadharNo') IS Null Begin Alter Table [Master_Student] Add [AadharNo] varchar(20) null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CCEMaster','AppSession') IS Null Begin Alter Table [CCEMaster] Add [AppSession] Varchar(10) Not Null default '2017-2018' end ";
            InsUpdate(sql);

            sql = "IF COL_Length('mMarksGrades','AppSession') IS Null Begin Alter Table [mMarksGrades] Add [AppSession] Varchar(10) Not Null default '2017-2018' end ";
            InsUpdate(sql);

            // Existing fee detail rows get the default month list from this DEFAULT.
            sql = "IF COL_Length('FeeDetails','MonthsApplicable') IS Null Begin Alter Table [FeeDetails] Add [MonthsApplicable] Varchar(100) Not Null default 'Apr,' end ";
            InsUpdate(sql);

            sql = "IF COL_Length('FeeRecieptDetails','FeeMode') IS Null Begin Alter Table [FeeRecieptDetails] Add [FeeMode] Varchar(100) Not Null default 'MONTHLY' end ";
            InsUpdate(sql);

            sql = " alter table[DefaulterList] alter Column [Fee_Details] varchar(MAX) ";
            InsUpdate(sql);

            sql = "IF COL_Length('FeeRecieptDetails','FeeDescNfMonthly') IS Null Begin Alter Table [FeeRecieptDetails] Add [FeeDescNfMonthly] Varchar(100) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('FeeRecieptTrans','RcTrnBalance') IS Null Begin Alter Table [FeeRecieptTrans] Add [RcTrnBalance] decimal(10,2) Not Null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('FeeRecieptTrans','RcTrnRemarks') IS Null Begin Alter Table [FeeRecieptTrans] Add [RcTrnRemarks] varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('FeeRecieptTrans','RcTrnPendingBalance') IS Null Begin Alter Table [FeeRecieptTrans] Add [RcTrnPendingBalance] decimal(10,2) Not Null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','IaOral') IS Null Begin Alter Table [CceHealthStatusEntry] Add [IaOral] decimal(10,2) Not Null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('CceHealthStatusEntry','IaWritten') IS Null Begin Alter Table [CceHealthStatusEntry] Add [IaWritten] decimal(10,2) Not Null default 0 end ";
            InsUpdate(sql);

            sql = "IF COL_Length('DefaulterListTrans','Route') IS Null Begin Alter Table [DefaulterListTrans] Add [Route] varchar(50) Null end ";
            InsUpdate(sql);

            sql = "IF COL_Length('DefaulterListTrans','BusNo') IS Null Begin Alter Table [DefaulterListTrans] Add [BusNo] varchar(50) Null end ";
            InsUpdate(sql);
                        
            // Reached only when every statement outside a try has succeeded.
            MessageBox.Show("Updated Successfully", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Rebuilds every FeeDetails row with a sequential FeeDetId. It reads the rows, deletes
        /// the whole table, then re-inserts each row in read order, all in one transaction, so a
        /// failed insert puts the table back as it was.
        /// </summary>
        void UpdateFeeDetTable()
        {
            string sql = " Select Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, AppSession, MonthsApplicable from FeeDetails ";
            // The rows are read before the transaction begins. This snapshot is what gets written
            // back after the delete.
            DataTable dt = Connection_Class.SelectionFunction(sql);
            // Because tran is set from here until the finally, every ExecuteWithParameters call
            // below joins this transaction.
            tran = Connection_Class.con.BeginTransaction();
            try
            {
                sql = " Delete from FeeDetails ";
                ExecuteWithParameters(sql);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Ids follow read order: row 0 becomes "FeeDet1000" and row 1 becomes
                    // "FeeDet1001". Row 9000 would get "FeeDet10000", which has five digits after
                    // the prefix.
                    string feeDet = "FeeDet" + (1000 + i).ToString();
                    sql = " Insert Into FeeDetails (Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, FeeDetId, AppSession, MonthsApplicable) Values (?, ?, ? , ?, ?, ?, ?, ? )";
                    // Select columns 0 to 4 fill the first five placeholders, the new id takes the
                    // sixth, and select columns 5 and 6 (AppSession, MonthsApplicable) take the
                    // last two. All values go in as strings for the provider to convert.
                    ExecuteWithParameters(sql, dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][3].ToString(), dt.Rows[i][4].ToString(), feeDet, dt.Rows[i][5].ToString(), dt.Rows[i][6].ToString());
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back restores the deleted rows. The return skips the success message.
                tran.Rollback();
                MessageBox.Show(ex.Message);
                return;
            }
            finally { tran = null; }
            MessageBox.Show("Fee Details Set Successfully");
        }

        private void txtFinePerDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed keys other than digits, control keys and '.' are dropped. With MaxLength 3,
            // entries such as "12" or "1.5" are possible.
            if (!Char.IsControl(e.KeyChar)
               && !Char.IsDigit(e.KeyChar)
               && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void btnUpdateFeeDetails_Click(object sender, EventArgs e)
        {
            // The table is rebuilt only when the user answers Yes and the password matches. A
            // wrong password does nothing and shows no message.
            DialogResult res = MessageBox.Show("This Option if for Single Use ? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == System.Windows.Forms.DialogResult.Yes)
            {
                // Upper-casing the input makes the match ignore case, so the comparison string is
                // written in upper case.
                if (txtPassFeeDetails.Text.ToUpper().CompareTo("<FEE-DETAILS-PASSWORD>") == 0)
                    UpdateFeeDetTable();
            }
        }

        private void btnNewSession_Click(object sender, EventArgs e)
        {
            // The new form shares this form's MDI parent. When this form has none, the property is
            // null and the new form opens as an ordinary top-level window.
            frmStudentExportToNewSession frm = new frmStudentExportToNewSession()
            {
                MdiParent = this.MdiParent
            };
            frm.Show();
        }

        /// <summary>
        /// Copies every FeeDetails row of a fixed source session into a fixed target session
        /// through SPFeeDetails, giving each copy a new FeeDetId. The typed password is trimmed and
        /// upper-cased before the comparison.
        /// </summary>
        private void btnImportFeeStruc_Click(object sender, EventArgs e)
        {
            if (txtImportFeePwd.Text.Trim().ToUpper().CompareTo("<IMPORT-FEE-PASSWORD>") == 0)
            {
                DialogResult res = MessageBox.Show("Are you Sure to Import Fee Structure from 2018-2019 to 2019-2020 ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    SQL = " Select Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, FeeDetId from FeeDetails Where AppSession='2018-2019' ";
                    // Local dt hides the form's settings table.
                    DataTable dt = Connection_Class.SelectionFunction(SQL);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        String feeDetId = "";
                        // Takes the last four characters of the largest id and adds 1. For a max
                        // of "FeeDet1041", '1041' + 1 gives 1042, so the next id is "FeeDet1042".
                        // An empty table gives NULL, and the code falls back to "FeeDet1001".
                        String sql = " Select Right(max(FeeDetId),4)+ 1 as maxid from FeeDetails ";
                        OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
                        OleDbDataReader rdr = cmd.ExecuteReader();
                        // The aggregate returns one row, so this loop body runs once.
                        while (rdr.Read())
                        {
                            if (!(rdr.GetValue(0) is DBNull))
                                feeDetId = "FeeDet" + rdr.GetValue(0).ToString();
                            else
                                feeDetId = "FeeDet" + 1001;
                        }
                        // The reader is closed before the next command runs on the same
                        // connection, since OleDb allows only one open reader per connection.
                        rdr.Close();

                        // The max is queried again on each pass, so each inserted row raises the
                        // next id by one.
                        cmd = new OleDbCommand("SPFeeDetails", Connection_Class.con);
                        cmd.CommandType = CommandType.StoredProcedure;
                        string classId = dt.Rows[i]["Class_Id"].ToString();
                        string fee_Id = dt.Rows[i]["Fee_ID"].ToString();
                        string sectionId = dt.Rows[i]["Section_Id"].ToString();

                        cmd.Parameters.Add("@FeeID", System.Data.OleDb.OleDbType.VarChar).Value = fee_Id;
                        cmd.Parameters.Add("@FeeMode", System.Data.OleDb.OleDbType.VarChar).Value = dt.Rows[i]["FeeMode"].ToString();
                        cmd.Parameters.Add("@ClassId", System.Data.OleDb.OleDbType.VarChar).Value = classId;
                        cmd.Parameters.Add("@Section_Id", System.Data.OleDb.OleDbType.VarChar).Value = sectionId;
                        cmd.Parameters.Add("@FeeAmt", System.Data.OleDb.OleDbType.VarChar).Value = dt.Rows[i]["FeeAmt"].ToString();
                        // The FeeDetId from the source row is read but replaced with the newly
                        // computed id.
                        cmd.Parameters.Add("@FeeDetId", System.Data.OleDb.OleDbType.VarChar).Value = feeDetId;
                        cmd.Parameters.Add("@AppSession", OleDbType.VarChar).Value = "2019-2020";

                        // There is no transaction, so rows inserted before a failure stay in the
                        // table.
                        cmd.ExecuteNonQuery();
                    }
                    MessageBox.Show("Fee Masters Imported Successfully");
                }
            }
            else
                MessageBox.Show("Wrong Password");
        }

        /// <summary>
        /// Saves the SMS tab for the current school and session. It updates that row when one
        /// exists and inserts one otherwise, with every text field encrypted.
        /// </summary>
        private void btnSaveSMS_Click(object sender, EventArgs e)
        {
            // The checkbox becomes 1 or 0 for the bit column.
            int smsReqrd = 0;
            if (chbSMSafterReceiptReqrd.Checked)
                smsReqrd = 1;
            else
                smsReqrd = 0;

            DialogResult res = MessageBox.Show("Are you sure to Save ? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {

                SQL = " Select SmsUsrID from mSettingOther Where SchoolId=? and AppSession=? ";
                DataTable dt = SelectWithParameters(SQL, Connection_Class.SchoolId, Connection_Class.Session);
                // An existing row for the school and session is updated, whatever its user id.
                if (dt.Rows.Count > 0)
                {
                    // Seven SMS values fill the SET list, then SchoolId and Session fill the WHERE
                    // placeholders, in that order.
                    SQL = " Update mSettingOther Set SmsWebsite=? ,   SmsUsrID=?, SmsUsrPwd=?,   SMSafterReceiptReqrd = ?" +
                        ", SmsSenderID=?,  SmsMsgStart=?, SmsMsgEnd=?   Where SchoolId=? and AppSession=? ";
                    ExecuteWithParameters(SQL,
                        CryptorEngine.Encrypt(txtSmsWebsite.Text, true),
                        CryptorEngine.Encrypt(txtSmsUserId.Text, true),
                        CryptorEngine.Encrypt(txtSmsPwd.Text, true),
                        smsReqrd,
                        CryptorEngine.Encrypt(txtSmsSenderId.Text, true),
                        CryptorEngine.Encrypt(txtMessageStart.Text, true),
                        CryptorEngine.Encrypt(txtMessageEnd.Text, true),
                        Connection_Class.SchoolId,
                        Connection_Class.Session);
                }
                else
                {
                    // The insert has no column list, so the values follow the table's column
                    // order: SchoolId and AppSession first, then the seven SMS fields. The update
                    // above puts the keys last instead.
                    SQL = " Insert mSettingOther Values (?, ?,  ? ,   ?, ?, ?, ?, ?,  ?) ";
                    ExecuteWithParameters(SQL,
                        Connection_Class.SchoolId,
                        Connection_Class.Session,
                        CryptorEngine.Encrypt(txtSmsWebsite.Text, true),
                        CryptorEngine.Encrypt(txtSmsUserId.Text, true),
                        CryptorEngine.Encrypt(txtSmsPwd.Text, true),
                        smsReqrd,
                        CryptorEngine.Encrypt(txtSmsSenderId.Text, true),
                        CryptorEngine.Encrypt(txtMessageStart.Text, true),
                        CryptorEngine.Encrypt(txtMessageEnd.Text, true));
                }
                MessageBox.Show("Saved Successfully");
            }
        }

        /// <summary>
        /// Fills mSessionWiseStudent in two passes. First every Master_StudentArchive row is copied
        /// with its own session, with no existence check and no try. Then each current
        /// Master_Student is added under a fixed session when absent.
        /// </summary>
        private void btnStudentSetting_Click(object sender, EventArgs e)
        {
            SQL = " Select AppSession, Student_Id, Class_Id, Section_Id from Master_StudentArchive Order By Student_id ";
            DataTable dt = Connection_Class.SelectionFunction(SQL);
            SQL = " Select AppSession, Student_Id, Class_Id, Section_Id from Master_Student Order By Student_id ";
            DataTable dtMaster = Connection_Class.SelectionFunction(SQL);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                SQL = " Insert Into mSessionWiseStudent Values (?, ?,  ?, ?)";
                // The insert has no column list, so the values go in table order: session, student
                // id, class id, section id.
                ExecuteWithParameters(SQL, dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][3].ToString());
            }

            for (int i = 0; i < dtMaster.Rows.Count; i++)
            {
                try
                {
                    // Only current students missing from the fixed session are added. A lookup or
                    // insert that fails is shown and ends the update.
                    SQL = " Select Student_Id from mSessionWiseStudent Where AppSession='2017-2018' and Student_Id=? ";
                    bool exists = SelectWithParameters(SQL, dtMaster.Rows[i][1].ToString()).Rows.Count > 0;
                    if (exists == false)
                    {
                        SQL = " Insert Into mSessionWiseStudent Values ('2017-2018', ?,  ?, ?)";
                        ExecuteWithParameters(SQL, dtMaster.Rows[i][1].ToString(), dtMaster.Rows[i][2].ToString(), dtMaster.Rows[i][3].ToString());
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); return; }
            }
            MessageBox.Show("Successfully Updated");
        }

        private void btnCreateSession_Click(object sender, EventArgs e)
        {
            // Opens the session list form under the same MDI parent, as btnNewSession_Click does.
            frmSessionList frm = new frmSessionList()
            {
                MdiParent = this.MdiParent
            };
            frm.Show();
        }
    }
}
