/*
 * Acts as the main MDI window. On load it opens the shared connection, decides which menu items
 * the current user may see, copies application and SMS settings into shared static fields, and
 * checks the school's licence record, which can hide whole menus or close the window. Menu
 * visibility is set in layers, and each later layer overrides the earlier ones: designer defaults,
 * then per-form user rights, then the admin check, then the work type read in CheckLicense, then a
 * final Library check in Load. Nearly every other handler creates a fresh child form, parents it
 * to this window and shows it, so repeated clicks open extra copies. A timer slides the footer
 * label back and forth, and closing asks for confirmation before ending the whole process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;

namespace E_MelneLor
{
    public partial class frmdashboard : Form
    {
        /// <summary>
        /// Counter for the untitled windows made by ShowNewForm. It is post-incremented, so the
        /// first such window is titled Window 0 and the next Window 1.
        /// </summary>
        private int childFormNumber = 0;
        /// <summary>
        /// Direction of the footer label's slide, kept between timer ticks: false while label1
        /// moves right, true while it moves left.
        /// </summary>
        private Boolean movingLeft = false;
        /// <summary>
        /// Set to true on every path in CheckLicense that calls Close.
        /// </summary>
        Boolean UnReg = false;
        /// <summary>
        /// Holds the current school's record, loaded by CheckLicense with one row expected for
        /// Connection_Class.SchoolId. It stays null until CheckLicense runs, which is why
        /// frmdashboard_Load reads it only after that call.
        /// </summary>
        private DataTable dtCompDet = null;

        /// <summary>
        /// InitializeComponent builds the whole menu tree and wires every handler below, so nothing
        /// that touches the controls can run before it.
        /// </summary>
        public frmdashboard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a blank child form inside this MDI container and titles it from childFormNumber.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        /// <summary>
        /// Lets the user pick a file, starting in the Personal folder. The filter string pairs each
        /// label with a pattern, so text files are listed first and all files second.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Uses the same starting folder and filter pairs as OpenFile, but for choosing a file name
        /// to save to.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Close raises frmdashboard_FormClosing, so the close confirmation still applies when the
        /// window is closed from here.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This handler and the three after it each pass one MdiLayout value to LayoutMdi, which
        /// rearranges the child windows opened by the menu handlers.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Calls Close on each MDI child in turn. Each child's own FormClosing handling can still
        /// cancel its own close.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// This is the Student item under Student Information. It starts hidden in the designer, so
        /// it can only be reached once the rights loop in frmdashboard_Load reveals it. Each click
        /// opens a new student master window.
        /// </summary>
        private void studentAttendenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmstudentmaster frmstdmst = new frmstudentmaster();
            frmstdmst.MdiParent = this;
            frmstdmst.Show();
        }

        /// <summary>
        /// The Attendence item under Student Information, also hidden by default. It opens the
        /// student attendance entry form as a child window.
        /// </summary>
        private void attendenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmattendencestudent frmstdatte = new frmattendencestudent();
            frmstdatte.MdiParent = this;
            frmstdatte.Show();
        }

        /// <summary>
        /// Runs every 500 ms, the Interval set in the designer, and moves label1 horizontally by 10
        /// pixels per tick. Both if blocks run on every tick, so a change of direction and the
        /// first step the other way happen in the same tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is already enabled in the designer, so this line keeps the timer running
            // rather than starting it.
            timer1.Enabled = true;
            // Starting from Left = 3, the label climbs 13, 23, ... 993, 1003. At 1003 this test
            // fails, movingLeft flips, and the block below steps back to 993 in the same tick, so
            // there is no pause at the right end.
            if (label1.Left <= 1000 && !movingLeft)
            {
                label1.Left = label1.Left + 10;
            }
            else
            {
                movingLeft = true;
            }

            // On the way back it stops at 3, because 3 is not above 10. That tick only clears
            // movingLeft, so the label rests for one tick before climbing again. A round trip is
            // about 201 ticks, roughly 100 seconds.
            if (label1.Left > 10 && movingLeft)
            {
                label1.Left = label1.Left - 10;
            }
            else
            {
                movingLeft = false;
            }
        }

        /// <summary>
        /// The steps run in a fixed order: window title and connection, menu renderer, footer
        /// position, birthday query, rights-based visibility, admin-only items, settings, licence
        /// check, and a last Library check. That last check must come after CheckLicense because it
        /// reads dtCompDet, which CheckLicense fills.
        /// </summary>
        private void frmdashboard_Load(object sender, EventArgs e)
        {
            // The window title becomes its designer text, then the school name, then the session,
            // with " : " between each part.
            this.Text = this.Text + " : " + Connection_Class.SchoolName + " : " + Connection_Class.Session;
            // Opens the shared connection only when it is closed, so a connection already opened
            // elsewhere is reused. Every query below runs on it.
            if (Connection_Class.con.State == ConnectionState.Closed) Connection_Class.con.Open();
            // Menus are drawn by WindowsVistaRenderer instead of the default MenuStrip renderer.
            menuStrip.Renderer = new WindowsVistaRenderer();
            // Places the footer label 55 pixels above the bottom of the form.
            // frmdashboard_SizeChanged repeats this calculation so the label follows resizing.
            label1.Location = new Point(3, this.Size.Height - 55);

            // Selects the full names of students whose Date_Of_Birth equals today's date written
            // as yyyy-MM-dd, joining first and last name with a single space.
            string MyComm = "Select (First_Name+' '+Last_Name) as Name from Master_Student where Date_Of_Birth='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            OleDbCommand comd = new OleDbCommand(MyComm, Connection_Class.con);
            OleDbDataAdapter da = new OleDbDataAdapter(comd);
            DataSet ds = new DataSet(); da.Fill(ds); DataTable dt = ds.Tables["table"];

            // Connection_Class.makedt is called before the loop below, which reads FormNamesCL,
            // dtFormAndMenuStrpCL and dtUserRightsCL from Connection_Class.
            Connection_Class.makedt();
            // Flattens the menu into one list: each top-level item followed by all of its
            // descendants from GetItems, so the rights loop can match items at any depth.
            var items = new List<ToolStripMenuItem>();
            // The cast to ToolStripMenuItem works because menuStrip holds only menu items.
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                items.Add(item);
                items.AddRange(GetItems(item));
            }
            DataRow dRow;
            // For each name in FormNamesCL, this finds the menu text mapped to it and reveals the
            // menu items whose Text matches. Items are only ever made visible here, never hidden,
            // so an item with no matching rights row keeps the visibility the designer gave it.
            for (int i = 0; i < Connection_Class.FormNamesCL.Count; i++)
            {
                // Stays empty when the lookup below finds no mapping.
                string fnm = "";
                try
                {
                    // First throws when no row has this FrmNameOrg. The catch swallows that, fnm
                    // stays empty, and only an item with empty Text could then match; the designer
                    // gives none.
                    fnm = Connection_Class.dtFormAndMenuStrpCL.AsEnumerable().Where(r => r["FrmNameOrg"].ToString() == Connection_Class.FormNamesCL[i]).Select(d => d["MenuStripName"]).First().ToString();
                }
                catch (Exception)
                {

                }
                try
                {
                    // Text must match exactly, including case and trailing spaces; for example,
                    // Enquiry Form has a trailing space in the designer. Several items share a
                    // text (Reports, Defaulter, Shift, Attendence, Fee Reciept, Transport Fee,
                    // Transport, Accounts), so one mapping reveals every item with that text.
                    foreach (ToolStripMenuItem item in items)
                    {
                        if (item.Text.CompareTo(fnm) == 0)
                        {
                            // Single throws when dtUserRightsCL has zero rows or several rows for
                            // this name. The outer catch then abandons the remaining items for
                            // this form name, but the for loop carries on with the next name.
                            dRow = Connection_Class.dtUserRightsCL.AsEnumerable().Where(r => r["FrmNameShow"].ToString() == fnm).Single();
                            // An item is shown if any one of the four right columns is non-empty;
                            // a row with only PrintName filled still reveals it. A row with all
                            // four empty leaves the item as the designer set it.
                            if (dRow["SaveName"].ToString() != "" || dRow["ModifyName"].ToString() != "" || dRow["DeleteName"].ToString() != "" || dRow["PrintName"].ToString() != "")
                                item.Visible = true;
                        }
                    }
                }
                catch (Exception) { }
            }
            // Always shown, after the rights loop, whatever the rights data says.
            changePasswordToolStripMenuItem.Visible = true;
            // ToUpper makes the test case-insensitive, so admin and Admin both match. Because this
            // runs after the rights loop, it overrides whatever that loop did to these two items,
            // in either direction.
            if (Connection_Class.UserName.ToUpper().CompareTo("ADMIN") == 0)
            {
                userMasterToolStripMenuItem.Visible = true;
                userAuthorityToolStripMenuItem.Visible = true;
            }
            else
            {
                userMasterToolStripMenuItem.Visible = false;
                userAuthorityToolStripMenuItem.Visible = false;
            }
            // RefreshSetting fills the shared settings. CheckLicense then fills dtCompDet and may
            // hide menus or close the window.
            RefreshSetting();
            CheckLicense();

            // Repeats the Library test using the dtCompDet that CheckLicense just loaded, with
            // Rows[0] assuming the school row exists. transportFeeRecieptToolStripMenuItem sits
            // inside Fee Management, which is hidden here as well.
            if (dtCompDet.Rows[0]["sWorkType"].ToString().Trim().CompareTo("Library") == 0)
            {
                transportFeeRecieptToolStripMenuItem.Visible = false;
                feeManagementToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Runs a query with OleDb positional parameters: each ? in MyComm is filled by the values
        /// in order, because OleDb ignores the name passed to AddWithValue. For example,
        /// "...SchoolId=? and AppSession=?" with (id, session) binds id first and session second.
        /// Every value is bound as a string through Convert.ToString, so a null value becomes an
        /// empty string.
        /// </summary>
        private DataTable SelectionWithParams(string MyComm, params object[] values)
        {
            OleDbCommand comd = new OleDbCommand(MyComm, Connection_Class.con);
            foreach (object value in values)
                comd.Parameters.AddWithValue("?", Convert.ToString(value));
            OleDbDataAdapter da = new OleDbDataAdapter(comd);
            DataTable dt = new DataTable();
            // Fill opens and closes the connection itself only if it finds it closed. Here
            // Connection_Class.con is normally already open from frmdashboard_Load and stays open
            // afterwards.
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Copies the first row of UsrSettings into AppSettings and Connection_Class statics, then
        /// loads the SMS settings for the current school and session. Some fields are read by
        /// column position (0, 2, 7, 8, 9), so the column order of UsrSettings must not change; the
        /// others are read by name.
        /// </summary>
        void RefreshSetting()
        {
            string MyComm = " Select * from UsrSettings ";
            DataTable dtSet = Connection_Class.SelectionFunction(MyComm);
            // If UsrSettings is empty, these shared values keep whatever they held before.
            if (dtSet.Rows.Count > 0)
            {
                AppSettings.FeeDay = Convert.ToInt32(dtSet.Rows[0][0]);
                AppSettings.DefaultFeePayType = Convert.ToString(dtSet.Rows[0][2]);
                AppSettings.Discount = Convert.ToString(dtSet.Rows[0][7]);
                AppSettings.FineRsPerDay = Convert.ToSingle(dtSet.Rows[0][8]);
                Connection_Class.ServerName = dtSet.Rows[0][9].ToString();
                Connection_Class.TransportFeeCalcFrom = dtSet.Rows[0]["TptFeeCalcFrom"].ToString();
                // NextPtmDate must hold a date value, and FeePayableAmountEditableReqrd a value
                // that Convert.ToBoolean accepts, or these conversions throw.
                Connection_Class.NextPtmDate = Convert.ToDateTime(dtSet.Rows[0]["NextPtmDate"]);
                Connection_Class.ResultFileName = dtSet.Rows[0]["ResultFileName"].ToString();
                Connection_Class.FeePayableAmountEditableReqrd = Convert.ToBoolean(dtSet.Rows[0]["FeePayableAmountEditableReqrd"]);
                Connection_Class.FeeApplyFrom = dtSet.Rows[0]["FeeApplyFrom"].ToString();
            }

            // Unlike UsrSettings, this lookup is filtered to the current school and session, and
            // the Rows[0] reads below need at least one matching row.
            MyComm = " Select SmsWebsite, SmsUsrID, SmsUsrPwd, SMSafterReceiptReqrd, SmsSenderID, SmsMsgStart, SmsMsgEnd from mSettingOther  Where SchoolId=? and AppSession=? ";
            DataTable dtOtherSet = SelectionWithParams(MyComm, Connection_Class.SchoolId, Connection_Class.Session);
            // Every SMS field except SMSafterReceiptReqrd is stored encrypted. Each one goes
            // through CryptorEngine.Decrypt with the same second argument before it is copied into
            // Connection_Class.
            Connection_Class.SmsWebsite = CryptorEngine.Decrypt(dtOtherSet.Rows[0]["SmsWebsite"].ToString(), true);
            Connection_Class.SmsUsrID = CryptorEngine.Decrypt(dtOtherSet.Rows[0]["SmsUsrID"].ToString(), true);
            Connection_Class.SmsUsrPwd = CryptorEngine.Decrypt(dtOtherSet.Rows[0]["SmsUsrPwd"].ToString(), true);
            Connection_Class.SMSafterReceiptReqrd = dtOtherSet.Rows[0]["SMSafterReceiptReqrd"].ToString();
            Connection_Class.SmsSenderId = CryptorEngine.Decrypt(dtOtherSet.Rows[0]["SmsSenderID"].ToString(), true);
            Connection_Class.SmsMessageStart = CryptorEngine.Decrypt(dtOtherSet.Rows[0]["SmsMsgStart"].ToString(), true);
            Connection_Class.SmsMessageEnd = CryptorEngine.Decrypt(dtOtherSet.Rows[0]["SmsMsgEnd"].ToString(), true);
        }

        /// <summary>
        /// Loads the current school's record into dtCompDet and hides top-level menus based on its
        /// work type. It then checks the serial field: a trial serial is limited by student count,
        /// and each listed serial is matched against fixed school details and a cutoff date. Failed
        /// checks show a message box or label text, and most of them also set UnReg and close the
        /// window.
        /// </summary>
        private void CheckLicense()
        {
            // Counts the days past the cutoff date in the renewal checks below.
            int roshni_beta;
            string MyComm = " Select SchoolId, School_Name, Street_Address, AffliationNo, sType, sSLNo, sWorkType from Master_School Where SchoolId=?";
            dtCompDet = SelectionWithParams(MyComm, Connection_Class.SchoolId);
            // The work type decides which top menus stay. Values are compared after Trim, with
            // exact case. Library hides the most, including both attendance items, and a work type
            // not listed here hides nothing.
            if (dtCompDet.Rows[0]["sWorkType"].ToString().Trim().CompareTo("Library") == 0)
            {
                staffInformationToolStripMenuItem.Visible = false;
                cCEToolStripMenuItem.Visible = false;
                iDCardToolStripMenuItem.Visible = false;
                employeeModuleToolStripMenuItem.Visible = false;
                transportToolStripMenuItem1.Visible = false;
                feeManagementToolStripMenuItem.Visible = false;
                accountsToolStripMenuItem1.Visible = false;
                attendanceToolStripMenuItem.Visible = false;
                attendenceToolStripMenuItem1.Visible = false;
            }
            else if (dtCompDet.Rows[0]["sWorkType"].ToString().Trim().CompareTo("Fee Only") == 0)
            {
                // Fee Only hides just these four top menus: Enquiry, CCE, MIS Reports and Employee
                // Module.
                staffInformationToolStripMenuItem.Visible = false;
                cCEToolStripMenuItem.Visible = false;
                iDCardToolStripMenuItem.Visible = false;
                employeeModuleToolStripMenuItem.Visible = false;
            }
            else if (dtCompDet.Rows[0]["sWorkType"].ToString().Trim().CompareTo("Transport Only") == 0)
            {
                // Transport Only hides the same four as Fee Only, plus Fee Management and Library.
                staffInformationToolStripMenuItem.Visible = false;
                cCEToolStripMenuItem.Visible = false;
                iDCardToolStripMenuItem.Visible = false;
                employeeModuleToolStripMenuItem.Visible = false;
                feeManagementToolStripMenuItem.Visible = false;
                libraryToolStripMenuItem.Visible = false;
            }
            // A serial of exactly TRIAL, case-sensitive and not trimmed, takes the student-count
            // path. Any other serial goes to the switch below.
            if (dtCompDet.Rows[0]["sSLNo"].ToString().CompareTo("TRIAL") == 0)
            {
                MyComm = " Select Student_Id from Master_Student Where SchoolId=? ";
                DataTable dtStdCnt = SelectionWithParams(MyComm, Connection_Class.SchoolId);
                // More than 50 students for this school ends the trial: 51 rows closes the window,
                // while 50 rows still passes.
                if (dtStdCnt.Rows.Count > 50)
                {
                    MessageBox.Show(" Your Trial Period Has Been Expired");
                    UnReg = true;
                    this.Close();
                }
                else
                {
                    int j = 0;
                    j = dtStdCnt.Rows.Count;
                    // The remaining-days text drops by one for every five students. For example,
                    // 37 students passes j > 35 and shows 3 Days, 46 to 50 show 1 Day, and 0 to 5
                    // show 10 Days. The text is appended to the designer's Trial Version.
                    if (j > 45)
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 1 Day";
                    else if (j > 40)
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 2 Days";
                    else if (j > 35)
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 3 Days";
                    else if (j > 30)
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 4 Days";
                    else if (j > 25)
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 5 Days";
                    else if (j > 20)
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 6 Days";
                    else if (j > 15)
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 7 Days";
                    else if (j > 10)
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 8 Days";
                    else if (j > 5)
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 9 Days";
                    else
                        lblLicMessage.Text = lblLicMessage.Text + " Will Expired in 10 Days";
                }
            }
            else
            {
                // Cleared first, so a licensed serial with no overdue message leaves the label
                // blank.
                lblLicMessage.Text = "";
                // A serial not listed here matches no case, leaves the label empty and does not
                // close the window.
                switch (dtCompDet.Rows[0]["sSLNo"].ToString())
                {
                    case "CIV1000001":
                        // For this serial, School_Name and sType are decrypted before comparing,
                        // while AffliationNo and Street_Address are compared as stored. The later
                        // cases decrypt School_Name and Street_Address instead. Every comparison
                        // uses trimmed, upper-cased text.
                        if (CryptorEngine.Decrypt(dtCompDet.Rows[0]["School_Name"].ToString(), true).Trim().ToUpper().CompareTo("EXAMPLE SOFTWARE (DEMO)") == 0 &&
                    CryptorEngine.Decrypt(dtCompDet.Rows[0]["sType"].ToString(), true).Trim().ToUpper().CompareTo("SCHOOL") == 0 &&
                        dtCompDet.Rows[0]["AffliationNo"].ToString().Trim().ToUpper().CompareTo("DEMO0000AFF001") == 0 &&
                        dtCompDet.Rows[0]["Street_Address"].ToString().Trim().ToUpper().CompareTo("OFFICE : 1, SAMPLE ROAD, EXAMPLE CITY - 000000".Trim().ToUpper()) == 0)
                        {
                            // The overdue count starts only once today is past the cutoff date; 10
                            // days past shows "Your Renewal is Over due 10 Days". At 60 days or
                            // more, this case replaces the label text only and does not close the
                            // window.
                            if (DateTime.Now.Date > Convert.ToDateTime("2018-03-31"))
                            {
                                roshni_beta = (DateTime.Now.Date - Convert.ToDateTime("2018-03-31")).Days;
                                if (roshni_beta < 60)
                                    lblLicMessage.Text = " Your Renewal is Over due " + roshni_beta + " Days ";
                                else
                                {
                                    lblLicMessage.Text = " Support Files Are Corrupted, Please Contact Service Provider";
                                }
                            }
                        }
                        else
                        {
                            // A mismatch in any of the four details shows an error box, then
                            // closes the window through frmdashboard_FormClosing.
                            MessageBox.Show("You are using Un-Authorized Software", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            UnReg = true;
                            this.Close();
                        }
                        break;

                    case "CIV1000003":
                        // Follows the same structure as the first case, with its own expected
                        // details and a 60-day grace period. Past that period, the label is set,
                        // UnReg is set and the window closes.
                        if (CryptorEngine.Decrypt(dtCompDet.Rows[0]["School_Name"].ToString(), true).Trim().ToUpper().CompareTo("EXAMPLE ACADEMY ONE") == 0 &&
                        CryptorEngine.Decrypt(dtCompDet.Rows[0]["Street_Address"].ToString(), true).Trim().ToUpper().CompareTo("1, SAMPLE STREET, EXAMPLE TOWN-000001".Trim().ToUpper()) == 0 &&
                            dtCompDet.Rows[0]["sType"].ToString().Trim().ToUpper().CompareTo("SCHOOL") == 0 &&
                            dtCompDet.Rows[0]["AffliationNo"].ToString().Trim().ToUpper().CompareTo("(000-00/0000-00)") == 0)
                        {
                            if (DateTime.Now.Date > Convert.ToDateTime("2019-07-31"))
                            {
                                roshni_beta = (DateTime.Now.Date - Convert.ToDateTime("2019-07-31")).Days;
                                if (roshni_beta < 60)
                                    lblLicMessage.Text = " Your Renewal is Over due " + roshni_beta + " Days ";
                                else
                                {
                                    lblLicMessage.Text = " Support Files Are Corrupted, Please Contact Service Provider";
                                    UnReg = true;
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("You are using Un-Authorized Software", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            UnReg = true;
                            this.Close();
                        }
                        break;

                    case "CIV1000004":
                        // Expects AffliationNo to be empty after trimming. The grace period for
                        // this serial is 30 days.
                        if (CryptorEngine.Decrypt(dtCompDet.Rows[0]["School_Name"].ToString(), true).Trim().ToUpper().CompareTo("EXAMPLE ACADEMY TWO") == 0 &&
                           CryptorEngine.Decrypt(dtCompDet.Rows[0]["Street_Address"].ToString(), true).Trim().ToUpper().CompareTo("2, SAMPLE STREET, EXAMPLE TOWN".Trim().ToUpper()) == 0 &&
                            dtCompDet.Rows[0]["sType"].ToString().Trim().ToUpper().CompareTo("SCHOOL") == 0 &&
                            dtCompDet.Rows[0]["AffliationNo"].ToString().Trim().ToUpper().CompareTo("") == 0)
                        {
                            if (DateTime.Now.Date > Convert.ToDateTime("2020-12-31"))
                            {
                                roshni_beta = (DateTime.Now.Date - Convert.ToDateTime("2020-12-31")).Days;
                                if (roshni_beta < 30)
                                    lblLicMessage.Text = " Your Renewal is Over due " + roshni_beta + " Days ";
                                else
                                {
                                    lblLicMessage.Text = " Support Files Are Corrupted, Please Contact Service Provider";
                                    UnReg = true;
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("You are using Un-Authorized Software", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            UnReg = true;
                            this.Close();
                        }
                        break;

                    case "CIV1000006":
                        // Runs the same four checks as the previous case with different expected
                        // details. The grace period here is 600 days.
                        if (CryptorEngine.Decrypt(dtCompDet.Rows[0]["School_Name"].ToString(), true).Trim().ToUpper().CompareTo("EXAMPLE ACADEMY THREE") == 0 &&
                           CryptorEngine.Decrypt(dtCompDet.Rows[0]["Street_Address"].ToString(), true).Trim().ToUpper().CompareTo("3, SAMPLE STREET, EXAMPLE TOWN".Trim().ToUpper()) == 0 &&
                            dtCompDet.Rows[0]["sType"].ToString().Trim().ToUpper().CompareTo("SCHOOL") == 0 &&
                            dtCompDet.Rows[0]["AffliationNo"].ToString().Trim().ToUpper().CompareTo("") == 0)
                        {
                            if (DateTime.Now.Date > Convert.ToDateTime("2019-08-31"))
                            {
                                roshni_beta = (DateTime.Now.Date - Convert.ToDateTime("2019-08-31")).Days;
                                if (roshni_beta < 600)
                                    lblLicMessage.Text = " Your Renewal is Over due " + roshni_beta + " Days ";
                                else
                                {
                                    lblLicMessage.Text = " Support Files Are Corrupted, Please Contact Service Provider";
                                    UnReg = true;
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("You are using Un-Authorized Software", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            UnReg = true;
                            this.Close();
                        }
                        break;

                    case "CIV1000007":
                        // Same pattern with its own details and a 30-day grace period before the
                        // window closes.
                        if (CryptorEngine.Decrypt(dtCompDet.Rows[0]["School_Name"].ToString(), true).Trim().ToUpper().CompareTo("EXAMPLE ACADEMY FOUR") == 0 &&
                           CryptorEngine.Decrypt(dtCompDet.Rows[0]["Street_Address"].ToString(), true).Trim().ToUpper().CompareTo("4, SAMPLE STREET, EXAMPLE TOWN".Trim().ToUpper()) == 0 &&
                            dtCompDet.Rows[0]["sType"].ToString().Trim().ToUpper().CompareTo("SCHOOL") == 0 &&
                            dtCompDet.Rows[0]["AffliationNo"].ToString().Trim().ToUpper().CompareTo("") == 0)
                        {
                            if (DateTime.Now.Date > Convert.ToDateTime("2020-06-30"))
                            {
                                roshni_beta = (DateTime.Now.Date - Convert.ToDateTime("2020-06-30")).Days;
                                if (roshni_beta < 30)
                                    lblLicMessage.Text = " Your Renewal is Over due " + roshni_beta + " Days ";
                                else
                                {
                                    lblLicMessage.Text = " Support Files Are Corrupted, Please Contact Service Provider";
                                    UnReg = true;
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("You are using Un-Authorized Software", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            UnReg = true;
                            this.Close();
                        }
                        break;

                    case "CIV1000008":
                        // Same pattern with a 30-day grace period. Street_Address is decrypted
                        // before comparing, as in the other later cases.
                        if (CryptorEngine.Decrypt(dtCompDet.Rows[0]["School_Name"].ToString(), true).Trim().ToUpper().CompareTo("EXAMPLE ACADEMY FIVE") == 0 &&
                           CryptorEngine.Decrypt(dtCompDet.Rows[0]["Street_Address"].ToString(), true).Trim().ToUpper().CompareTo("5, SAMPLE STREET, EXAMPLE TOWN-000005".Trim().ToUpper()) == 0 &&
                            dtCompDet.Rows[0]["sType"].ToString().Trim().ToUpper().CompareTo("SCHOOL") == 0 &&
                            dtCompDet.Rows[0]["AffliationNo"].ToString().Trim().ToUpper().CompareTo("") == 0)
                        {
                            if (DateTime.Now.Date > Convert.ToDateTime("2020-09-30"))
                            {
                                roshni_beta = (DateTime.Now.Date - Convert.ToDateTime("2020-09-30")).Days;
                                if (roshni_beta < 30)
                                    lblLicMessage.Text = " Your Renewal is Over due " + roshni_beta + " Days ";
                                else
                                {
                                    lblLicMessage.Text = " Support Files Are Corrupted, Please Contact Service Provider";
                                    UnReg = true;
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("You are using Un-Authorized Software", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            UnReg = true;
                            this.Close();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Walks a menu item's drop-down tree depth first and yields each sub-item after all of its
        /// own descendants. For Fee Management it yields Fee, Transport, Transport Route Wise and
        /// Fee + Transport before their parent Defaulter. Because it is an iterator, nothing runs
        /// until frmdashboard_Load enumerates it.
        /// </summary>
        private IEnumerable<ToolStripMenuItem> GetItems(ToolStripMenuItem item)
        {
            // Each drop-down entry is cast to ToolStripMenuItem, so every entry must be a menu
            // item; the designer menus contain only those.
            foreach (ToolStripMenuItem subItem in item.DropDownItems)
            {
                if (subItem.HasDropDownItems)
                {
                    foreach (ToolStripMenuItem thing in GetItems(subItem))
                    {
                        yield return thing;                       
                    }
                }
                yield return subItem;
            }
        }   

        /// <summary>
        /// Keeps label1 55 pixels above the bottom edge after a resize; a form height of 768 puts
        /// it at y 713. The timer changes only Left, so the two never overwrite each other.
        /// </summary>
        private void frmdashboard_SizeChanged(object sender, EventArgs e)
        {
            label1.Location = new Point(3, this.Size.Height - 55);
        }

        /// <summary>
        /// Opens the backup form, the same form toolStripMenuItem1_Click opens from Backup
        /// Database.
        /// </summary>
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmbackupform frmbackup = new frmbackupform();
            frmbackup.MdiParent = this;
            frmbackup.Show();
        }

        /// <summary>
        /// Runs on every close request, including the window's X button and
        /// ExitToolsStripMenuItem_Click. Yes hides the tray icon so it does not linger, closes the
        /// shared connection and ends the whole process with Environment.Exit. No sets e.Cancel so
        /// the window stays open.
        /// </summary>
        private void frmdashboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Do you want to close ? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.notifyIcon1.Visible = false;
                Connection_Class.con.Close();
                Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Employee Personal Info, under Employee Module and Employee Registration. Like the
        /// handlers after it, it builds a new form on each click, sets this window as MdiParent so
        /// the form opens inside the dashboard, and shows it without blocking.
        /// </summary>
        private void employeePersonalInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpPersonalInfoList frmEmpData = new frmEmpPersonalInfoList();
            frmEmpData.MdiParent = this;
            frmEmpData.Show();
        }

        /// <summary>
        /// Employee Doc Upload entry. It opens frmempdocupload as another child window.
        /// </summary>
        private void employeeDocUploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmempdocupload frmEmpFile = new frmempdocupload();
            frmEmpFile.MdiParent = this;
            frmEmpFile.Show();
        }

        /// <summary>
        /// Opens frmempExperience. A second click opens a second copy instead of focusing the
        /// first.
        /// </summary>
        private void employeeExperienceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmempExperience frmEmpExp = new frmempExperience();
            frmEmpExp.MdiParent = this;
            frmEmpExp.Show();
        }

        /// <summary>
        /// The Emp Details item opens frmemployeesalary.
        /// </summary>
        private void empDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmemployeesalary frmemps = new frmemployeesalary();
            frmemps.MdiParent = this;
            frmemps.Show();
        }

        /// <summary>
        /// Emp Qualification entry under Employee Registration.
        /// </summary>
        private void empQualificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmempqualification frmEmpQuli = new frmempqualification();
            frmEmpQuli.MdiParent = this;
            frmEmpQuli.Show();
        }

        /// <summary>
        /// EmpRefrence entry, the last item under Employee Registration.
        /// </summary>
        private void empRefrenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmemprefrence frmEmprefrence = new frmemprefrence();
            frmEmprefrence.MdiParent = this;
            frmEmprefrence.Show();
        }

        /// <summary>
        /// Emp Masters, then Department, opens the department list form.
        /// </summary>
        private void departmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpDepartmnetList frmEmpDept = new frmEmpDepartmnetList();
            frmEmpDept.MdiParent = this;
            frmEmpDept.Show();
        }

        private void designationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpDesignationList frmDesig = new frmEmpDesignationList();
            frmDesig.MdiParent = this;
            frmDesig.Show();
        }

        /// <summary>
        /// Loan under Emp Masters opens the loan master list. Loan And Advance opens the loan
        /// transaction list instead.
        /// </summary>
        private void loanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpLoanMasterList frmLoanMast = new frmEmpLoanMasterList();
            frmLoanMast.MdiParent = this;
            frmLoanMast.Show();
        }

        /// <summary>
        /// Monthly Planner under Emp Masters.
        /// </summary>
        private void monthlyPlannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpMonthlyPlanner frmMonthPlan = new frmEmpMonthlyPlanner();
            frmMonthPlan.MdiParent = this;
            frmMonthPlan.Show();
        }

        /// <summary>
        /// Employee attendence, under the employee module's Attendence submenu.
        /// </summary>
        private void employeeAttendenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpattendence frmEmpatte = new frmEmpattendence();
            frmEmpatte.MdiParent = this;
            frmEmpatte.Show();
        }

        /// <summary>
        /// Monthly Attendence opens the monthly attendance list form.
        /// </summary>
        private void monthlyAttendenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpMonthlyAttendenceList frmEmpMonAtte = new frmEmpMonthlyAttendenceList();
            frmEmpMonAtte.MdiParent = this;
            frmEmpMonAtte.Show();
        }

        /// <summary>
        /// OverTime is the last item in the employee Attendence submenu.
        /// </summary>
        private void overTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpOverTime frmEmpOver = new frmEmpOverTime();
            frmEmpOver.MdiParent = this;
            frmEmpOver.Show();
        }

        /// <summary>
        /// Loan And Advance opens frmEmpLoanTransectionList.
        /// </summary>
        private void loanAndAdvanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpLoanTransectionList frmLoandList = new frmEmpLoanTransectionList();
            frmLoandList.MdiParent = this;
            frmLoandList.Show();
        }

        /// <summary>
        /// EmpShift Linking under Salary. Employee Shift Linking under Emp Masters opens the same
        /// form type, frmEmpShiftLinking.
        /// </summary>
        private void empShiftLinkingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpShiftLinking frmEmpShftLink = new frmEmpShiftLinking();
            frmEmpShftLink.MdiParent = this;
            frmEmpShftLink.Show();
        }

        /// <summary>
        /// Salary Process opens the salary processing list.
        /// </summary>
        private void salaryProcessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpSalaryProcessList frmsalaryproc = new frmEmpSalaryProcessList();
            frmsalaryproc.MdiParent = this;
            frmsalaryproc.Show();
        }

        /// <summary>
        /// Shift under Emp Masters. The Shift item under Vehicle Masters uses
        /// shiftToolStripMenuItem1_Click and a different form.
        /// </summary>
        private void shiftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpShiftList frmemshift = new frmEmpShiftList();
            frmemshift.MdiParent = this;
            frmemshift.Show();
        }

        /// <summary>
        /// Salary Head Master opens frmEmpsalaryheadlist.
        /// </summary>
        private void salaryHeadMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpsalaryheadlist frmempsalaryhead = new frmEmpsalaryheadlist();
            frmempsalaryhead.MdiParent = this;
            frmempsalaryhead.Show();
        }

        /// <summary>
        /// Opens the same form as empShiftLinkingToolStripMenuItem_Click, reached from Emp Masters.
        /// </summary>
        private void employeeShiftLinkingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpShiftLinking frmEmpShftLink = new frmEmpShiftLinking();
            frmEmpShftLink.MdiParent = this;
            frmEmpShftLink.Show();
        }

        private void frmdashboard_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
            }
        }

        private void frmdashboard_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Emp Grade under Emp Masters.
        /// </summary>
        private void empGradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpGradeList frmemGradele = new frmEmpGradeList();
            frmemGradele.MdiParent = this;
            frmemGradele.Show();
        }

        /// <summary>
        /// Emp Division, the last Emp Masters item.
        /// </summary>
        private void empDivisionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpDivisionList frmemDivisionle = new frmEmpDivisionList();
            frmemDivisionle.MdiParent = this;
            frmemDivisionle.Show();
        }

        /// <summary>
        /// Fee Reciept is hidden in the designer until the rights loop reveals it. It opens the fee
        /// payment entry form.
        /// </summary>
        private void feePaymentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmFeePaymentForm frmfeepayment = new frmFeePaymentForm();
            frmfeepayment.MdiParent = this;
            frmfeepayment.Show();
        }

        /// <summary>
        /// Fee Reciept Details opens frmfeepaymentdetails. It also starts hidden.
        /// </summary>
        private void feePaymentDetailsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmfeepaymentdetails frmfeepaydetail = new frmfeepaymentdetails();
            frmfeepaydetail.MdiParent = this;
            frmfeepaydetail.Show();
        }

        /// <summary>
        /// Reciept Reconcile opens the reconcile form. It starts hidden.
        /// </summary>
        private void paymentReconcileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmfeepaymentreconcile frmfeeReconcile = new frmfeepaymentreconcile();
            frmfeeReconcile.MdiParent = this;
            frmfeeReconcile.Show();
        }

        private void feeDefaulterToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Fee item opens frmfeemastercs. Its parent Fee Master starts hidden, so this item is
        /// reachable only after the rights loop shows that parent.
        /// </summary>
        private void feeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmfeemastercs frmfeemaster = new frmfeemastercs();
            frmfeemaster.MdiParent = this;
            frmfeemaster.Show();
        }

        /// <summary>
        /// Cash Ledger under Accounts opens frmCashLedger.
        /// </summary>
        private void cashMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmCashLedger frmCash = new frmCashLedger();
            frmCash.MdiParent = this;
            frmCash.Show();
        }

        /// <summary>
        /// The designer attaches this handler to the Accounts Payment item, whose field is
        /// acciuntsPaymentToolStripMenuItem. The item starts hidden.
        /// </summary>
        private void accountsPaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmaccountspaymentmaster frmacountPay = new frmaccountspaymentmaster();
            frmacountPay.MdiParent = this;
            frmacountPay.Show();
        }

        /// <summary>
        /// Accounts item under Account Master, which starts hidden. It opens frmaccountsmaster.
        /// </summary>
        private void accountsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmaccountsmaster frmaccounts = new frmaccountsmaster();
            frmaccounts.MdiParent = this;
            frmaccounts.Show();
        }

        /// <summary>
        /// Accounts Head under Account Master.
        /// </summary>
        private void accountsHeadToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmaccountsheadmaster frmaccountHead = new frmaccountsheadmaster();
            frmaccountHead.MdiParent = this;
            frmaccountHead.Show();
        }

        private void studentInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subject, under the top menu with text Miscellaneous Masters (field
        /// logOutToolStripMenuItem).
        /// </summary>
        private void subjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmsubjectmaster frmSub = new frmsubjectmaster();
            frmSub.MdiParent = this;
            frmSub.Show();
        }

        /// <summary>
        /// Class under Miscellaneous Masters. The _1 suffix is the name the designer wires to this
        /// item.
        /// </summary>
        private void classToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmclassmaster frmcls = new frmclassmaster();
            frmcls.MdiParent = this;
            frmcls.Show();
        }

        /// <summary>
        /// Section under Miscellaneous Masters, wired by its _1 name.
        /// </summary>
        private void sectionToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmsectionmaster frmsec = new frmsectionmaster();
            frmsec.MdiParent = this;
            frmsec.Show();
        }

        /// <summary>
        /// Class Subject opens frmclasssubjectsmaster.
        /// </summary>
        private void classSubjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmclasssubjectsmaster frmcs = new frmclasssubjectsmaster();
            frmcs.MdiParent = this;
            frmcs.Show();
        }

        /// <summary>
        /// The Caste item opens frmcastmaster.
        /// </summary>
        private void castToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmcastmaster frmcm = new frmcastmaster();
            frmcm.MdiParent = this;
            frmcm.Show();
        }

        /// <summary>
        /// The Category item opens frmcategorymaster.
        /// </summary>
        private void castCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmcategorymaster frmcgm = new frmcategorymaster();
            frmcgm.MdiParent = this;
            frmcgm.Show();
        }

        /// <summary>
        /// Book Issue/Return. Both this item and the Library top menu start hidden, and
        /// CheckLicense hides Library for the Transport Only work type.
        /// </summary>
        private void bookIssueReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLibIssueBook frmLib = new frmLibIssueBook();
            frmLib.MdiParent = this;
            frmLib.Show();
        }

        /// <summary>
        /// Book List opens the library book list. It starts hidden.
        /// </summary>
        private void bookListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLibBooksList frmLibList = new frmLibBooksList();
            frmLibList.MdiParent = this;
            frmLibList.Show();
        }

        /// <summary>
        /// Library Master. It starts hidden.
        /// </summary>
        private void libraryMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLibraryMaster frmLibrary = new frmLibraryMaster();
            frmLibrary.MdiParent = this;
            frmLibrary.Show();
        }

        /// <summary>
        /// Opens frmVehicle. The Vehicle item under Vehicle Masters uses
        /// vehicleToolStripMenuItem_Click, which opens frmvehiclemaster.
        /// </summary>
        private void vehicaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVehicle frmVeh = new frmVehicle();
            frmVeh.MdiParent = this;
            frmVeh.Show();
        }

        /// <summary>
        /// Enquiry Form, hidden by default. Its menu text ends with a space, which the rights
        /// mapping must match exactly.
        /// </summary>
        private void enquiryFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStudentEnquiry frmstudenquiry = new frmStudentEnquiry();
            frmstudenquiry.MdiParent = this;
            frmstudenquiry.Show();
        }

        /// <summary>
        /// Yes ends the process at once. Environment.Exit does not raise FormClosing, so
        /// frmdashboard_FormClosing and its confirmation do not run. No simply returns.
        /// </summary>
        private void logoutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want Logout..? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Pending Report under Enquiry opens the pending enquiry form.
        /// </summary>
        private void pendingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStudentEnquiryPending frmstudEnquiryPending = new frmStudentEnquiryPending();
            frmstudEnquiryPending.MdiParent = this;
            frmstudEnquiryPending.Show();
        }

        /// <summary>
        /// Execute Report opens the executed enquiry form.
        /// </summary>
        private void executedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStudentEnquiryExecuted frmstudEnquiryExecuted = new frmStudentEnquiryExecuted();
            frmstudEnquiryExecuted.MdiParent = this;
            frmstudEnquiryExecuted.Show();
        }

        /// <summary>
        /// Fee Structure under Fee Master opens frmfeeDetailsList.
        /// </summary>
        private void feeDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmfeeDetailsList frmFeeSetupCS = new frmfeeDetailsList();
            frmFeeSetupCS.MdiParent = this;
            frmFeeSetupCS.Show();
        }

        /// <summary>
        /// Fee Reciept under Fee Management's Reports. This has the same text as the hidden entry
        /// item, so one rights mapping affects both.
        /// </summary>
        private void feePaymentRecieptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCallPaymentReciept frmPayReciept = new frmCallPaymentReciept();
            frmPayReciept.MdiParent = this;
            frmPayReciept.Show();
        }

        /// <summary>
        /// Consolidated Report opens frmCallConsolidatedPaymentReport.
        /// </summary>
        private void consolidatedReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCallConsolidatedPaymentReport frmpaycons = new frmCallConsolidatedPaymentReport();
            frmpaycons.MdiParent = this;
            frmpaycons.Show();
        }

        /// <summary>
        /// Reciept Detail Of Student opens frmCallFeePaidByStudent.
        /// </summary>
        private void paymentDetailOfStudentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCallFeePaidByStudent frmpaydetail = new frmCallFeePaidByStudent();
            frmpaydetail.MdiParent = this;
            frmpaydetail.Show();
        }

        /// <summary>
        /// Execute Enquiry, hidden by default.
        /// </summary>
        private void executeEnquiryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStudentEnquiryExecute frmexestdenquiry = new frmStudentEnquiryExecute();
            frmexestdenquiry.MdiParent = this;
            frmexestdenquiry.Show();
        }

        /// <summary>
        /// The School item opens frmSchoolmaster.
        /// </summary>
        private void schoolCollegeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSchoolmaster frmschmaster = new frmSchoolmaster();
            frmschmaster.MdiParent = this;
            frmschmaster.Show();
        }

        private void iDCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Vehicle Type under Vehicle Masters. That submenu and the Transport top menu both start
        /// hidden.
        /// </summary>
        private void vehicleTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVehicleTypeList frmVehType = new frmVehicleTypeList();
            frmVehType.MdiParent = this;
            frmVehType.Show();
        }

        /// <summary>
        /// Stop under Vehicle Masters.
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVehStopList frmVehstplist = new frmVehStopList();
            frmVehstplist.MdiParent = this;
            frmVehstplist.Show();
        }

        /// <summary>
        /// Opens the same form as vahicleRouteAssignmentToolStripMenuItem_Click_1, which is the
        /// handler the designer attaches to Vahicle Route Assignment.
        /// </summary>
        private void vahicleRouteAssignmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVehRouteAssList frmvehRoutAss = new frmVehRouteAssList();
            frmvehRoutAss.MdiParent = this;
            frmvehRoutAss.Show();
        }

        /// <summary>
        /// Shift under Vehicle Masters opens frmVehShiftList.
        /// </summary>
        private void shiftToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmVehShiftList frmVehshift = new frmVehShiftList();
            frmVehshift.MdiParent = this;
            frmVehshift.Show();
        }

        /// <summary>
        /// Route under Vehicle Masters.
        /// </summary>
        private void routeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVehRouteMasterList frmVehrout = new frmVehRouteMasterList();
            frmVehrout.MdiParent = this;
            frmVehrout.Show();
        }

        /// <summary>
        /// Vehicle under Vehicle Masters opens frmvehiclemaster.
        /// </summary>
        private void vehicleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmvehiclemaster frmvehicles = new frmvehiclemaster();
            frmvehicles.MdiParent = this;
            frmvehicles.Show();
        }

        /// <summary>
        /// The designer wires Vahicle Route Assignment here. The item starts hidden.
        /// </summary>
        private void vahicleRouteAssignmentToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmVehRouteAssList frmvehRouteAss = new frmVehRouteAssList();
            frmvehRouteAss.MdiParent = this;
            frmvehRouteAss.Show();
        }

        /// <summary>
        /// CCE Master opens frmCCEExamList.
        /// </summary>
        private void masterToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmCCEExamList frmccemaster = new frmCCEExamList();
            frmccemaster.MdiParent = this;
            frmccemaster.Show();
        }

        /// <summary>
        /// Fill Marks opens frmCCEMarksPucntningform.
        /// </summary>
        private void fillMarksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCCEMarksPucntningform frmfillmark = new frmCCEMarksPucntningform();
            frmfillmark.MdiParent = this;
            frmfillmark.Show();
        }

        /// <summary>
        /// Settings is hidden in the designer, so the rights loop must reveal it first.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSettings frmsett = new frmSettings();
            frmsett.MdiParent = this;
            frmsett.Show();
        }

        /// <summary>
        /// Backup Database, hidden by default.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmbackupform frmbackup = new frmbackupform();
            frmbackup.MdiParent = this;
            frmbackup.Show();
        }

        /// <summary>
        /// Restore Database, hidden by default.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmRestoreDatabase frmRestore = new frmRestoreDatabase();
            frmRestore.MdiParent = this;
            frmRestore.Show();
        }

        /// <summary>
        /// Openings under Miscellaneous Masters.
        /// </summary>
        private void openingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOpeningsList frmOpen = new frmOpeningsList();
            frmOpen.MdiParent = this;
            frmOpen.Show();
        }

        /// <summary>
        /// Create Session, hidden by default. It opens the session list.
        /// </summary>
        private void sessionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSessionList frmSession = new frmSessionList();
            frmSession.MdiParent = this;
            frmSession.Show();
        }

        /// <summary>
        /// Descriptors Master under CCE.
        /// </summary>
        private void descriptorsMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCCEDescriptorsList frmDecriptor = new frmCCEDescriptorsList();
            frmDecriptor.MdiParent = this;
            frmDecriptor.Show();
        }

        /// <summary>
        /// Descriptor Sub Master opens frmCCESubDescreporList.
        /// </summary>
        private void descriptorSubMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCCESubDescreporList frmSubDesc = new frmCCESubDescreporList();
            frmSubDesc.MdiParent = this;
            frmSubDesc.Show();
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void reportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Monthly Report under MIS Reports starts hidden. It opens frmGARROZAMonthlyReport.
        /// </summary>
        private void monthlyReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGARROZAMonthlyReport frmGARROZAMon = new frmGARROZAMonthlyReport();
            frmGARROZAMon.MdiParent = this;
            frmGARROZAMon.Show();
        }

        /// <summary>
        /// Id Card opens frmCallPrintIDCard.
        /// </summary>
        private void idCardToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmCallPrintIDCard frmstdidcard = new frmCallPrintIDCard();
            frmstdidcard.MdiParent = this;
            frmstdidcard.Show();
        }

        /// <summary>
        /// Student List opens frmSearchStudent.
        /// </summary>
        private void studentListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSearchStudent frmsearchstd = new frmSearchStudent();
            frmsearchstd.MdiParent = this;
            frmsearchstd.Show();
        }

        /// <summary>
        /// Discount Master opens the student-wise discount form.
        /// </summary>
        private void discountMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStudentWiseDiscount frmstdwisedis = new frmStudentWiseDiscount();
            frmstdwisedis.MdiParent = this;
            frmstdwisedis.Show();
        }

        /// <summary>
        /// Transport Fee Reciept opens frmTransportFeeReceipt, the same form as the Transport Fee
        /// item under Transport.
        /// </summary>
        private void transportFeeRecieptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTransportFeeReceipt frmtransFee = new frmTransportFeeReceipt();
            frmtransFee.MdiParent = this;
            frmtransFee.Show();
        }

        /// <summary>
        /// Group/Houses opens frmHouses.
        /// </summary>
        private void groupHousesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHouses frmHous = new frmHouses();
            frmHous.MdiParent = this;
            frmHous.Show();
        }

        /// <summary>
        /// Fee Detail (Day Boarding) under Fee Master.
        /// </summary>
        private void feeDetailDayBoardingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmfeeDetailsDayBoardingList frmDayBoard = new frmfeeDetailsDayBoardingList();
            frmDayBoard.MdiParent = this;
            frmDayBoard.Show();
        }

        /// <summary>
        /// Day Boarding Fee Reciept, hidden by default.
        /// </summary>
        private void dayBoardingFeeRecieptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDayBoardingFeeReceipt frDayboardFee = new frmDayBoardingFeeReceipt();
            frDayboardFee.MdiParent = this;
            frDayboardFee.Show();
        }

        /// <summary>
        /// Student under Student Information's Reports opens frmStudentList.
        /// </summary>
        private void studentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStudentList frmStudentlsit = new frmStudentList();
            frmStudentlsit.MdiParent = this;
            frmStudentlsit.Show();
        }

        /// <summary>
        /// Attendance report item. CheckLicense hides it for the Library work type.
        /// </summary>
        private void attendanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAttendanceReport frmattreport = new frmAttendanceReport();
            frmattreport.MdiParent = this;
            frmattreport.Show();
        }

        /// <summary>
        /// User Authority. frmdashboard_Load shows it only when the user name is ADMIN in any case.
        /// </summary>
        private void userAuthorityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUserAuthority frmAuthority = new frmUserAuthority();
            frmAuthority.MdiParent = this;
            frmAuthority.Show();
        }

        /// <summary>
        /// User Master. It is admin-only by the same check in frmdashboard_Load.
        /// </summary>
        private void userMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmusers frmUser = new frmusers();
            frmUser.MdiParent = this;
            frmUser.Show();
        }

        /// <summary>
        /// Fee Groups under Fee Master.
        /// </summary>
        private void feeGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFeeGroup frmfeegroup = new frmFeeGroup();
            frmfeegroup.MdiParent = this;
            frmfeegroup.Show();
        }

        /// <summary>
        /// Multi Printing under Fee Management's Reports.
        /// </summary>
        private void multiPrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMultiPrinting frmPrinting = new frmMultiPrinting();
            frmPrinting.MdiParent = this;
            frmPrinting.Show();
        }

        /// <summary>
        /// Fee under the fee Defaulter submenu opens frmDefaulterFee.
        /// </summary>
        private void feeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmDefaulterFee frmDefaulFee = new frmDefaulterFee();
            frmDefaulFee.MdiParent = this;
            frmDefaulFee.Show();
        }

        /// <summary>
        /// Transport under the fee Defaulter submenu. It opens the same form as
        /// transportFeeToolStripMenuItem_Click.
        /// </summary>
        private void transportToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmDefaulterTransport frmDefTransport = new frmDefaulterTransport();
            frmDefTransport.MdiParent = this;
            frmDefTransport.Show();
        }

        /// <summary>
        /// Admission Types under Miscellaneous Masters.
        /// </summary>
        private void admissionTypesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAdmissionTypes frmAdmType = new frmAdmissionTypes();
            frmAdmType.MdiParent = this;
            frmAdmType.Show();
        }

        /// <summary>
        /// Health Status under CCE.
        /// </summary>
        private void healthStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHealthStatusEntry frmhealthstatus = new frmHealthStatusEntry();
            frmhealthstatus.MdiParent = this;
            frmhealthstatus.Show();
        }

        /// <summary>
        /// Subject Types under Miscellaneous Masters.
        /// </summary>
        private void subjectTypesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSubjectsType frmSubType = new frmSubjectsType();
            frmSubType.MdiParent = this;
            frmSubType.Show();
        }

        /// <summary>
        /// Grade Master opens frmMarksGradeMaster.
        /// </summary>
        private void gradeMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMarksGradeMaster frmgradecs = new frmMarksGradeMaster();
            frmgradecs.MdiParent = this;
            frmgradecs.Show();
        }

        /// <summary>
        /// Marks Sheet opens frmCceMarkSheet.
        /// </summary>
        private void marksSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCceMarkSheet frmMarkSheet = new frmCceMarkSheet();
            frmMarkSheet.MdiParent = this;
            frmMarkSheet.Show();
        }

        /// <summary>
        /// The item text is Main Co-Scholastic Subject. It opens frmSubjectCoScholosticMain.
        /// </summary>
        private void subCoScholasticSubjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSubjectCoScholosticMain frmScholastic = new frmSubjectCoScholosticMain();
            frmScholastic.MdiParent = this;
            frmScholastic.Show();
        }

        /// <summary>
        /// Fee Calculation, the last Fee Management item.
        /// </summary>
        private void feeCalculationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFeeCalculation frmFee = new frmFeeCalculation();
            frmFee.MdiParent = this;
            frmFee.Show();
        }

        /// <summary>
        /// Marks Evaluation opens frmCceMarkSheetEvSys.
        /// </summary>
        private void marksEvaluationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCceMarkSheetEvSys frmEva = new frmCceMarkSheetEvSys();
            frmEva.MdiParent = this;
            frmEva.Show();
        }

        /// <summary>
        /// Working Days under CCE.
        /// </summary>
        private void workingDaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCceWorkingDays frmworkingdays = new frmCceWorkingDays();
            frmworkingdays.MdiParent = this;
            frmworkingdays.Show();
        }

        /// <summary>
        /// Final Result opens frmCeeResult.
        /// </summary>
        private void finalResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCeeResult frmResult = new frmCeeResult();
            frmResult.MdiParent = this;
            frmResult.Show();
        }

        /// <summary>
        /// Transfered Students under Student Information's Reports.
        /// </summary>
        private void transferedStudentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTransferedStudent frmTransfered = new frmTransferedStudent();
            frmTransfered.MdiParent = this;
            frmTransfered.Show();
        }

        /// <summary>
        /// Student Wise Issued Books, the one Library item not hidden by default, although its
        /// parent Library menu is.
        /// </summary>
        private void studentWiseIssuedBooksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLibIssuedBooksStudentWise frmIssued = new frmLibIssuedBooksStudentWise();
            frmIssued.MdiParent = this;
            frmIssued.Show();
        }

        /// <summary>
        /// Change Password is always made visible by frmdashboard_Load.
        /// </summary>
        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmChangePassword frmpass = new frmChangePassword();
            frmpass.MdiParent = this;
            frmpass.Show();
        }

        /// <summary>
        /// Change Session, the first Admin item.
        /// </summary>
        private void changeSessionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmChangeSession frmchSess = new frmChangeSession();
            frmchSess.MdiParent = this;
            frmchSess.Show();
        }

        /// <summary>
        /// Result Class/Sec Wise opens frmCceResultStyle1.
        /// </summary>
        private void resultClassSecWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCceResultStyle1 frmResultCls = new frmCceResultStyle1();
            frmResultCls.MdiParent = this;
            frmResultCls.Show();
        }

        /// <summary>
        /// Fee + Transport under the fee Defaulter submenu.
        /// </summary>
        private void feeTransportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDefaulterFeeAndTrans frmFeeTrans = new frmDefaulterFeeAndTrans();
            frmFeeTrans.MdiParent = this;
            frmFeeTrans.Show();
        }

        /// <summary>
        /// Transport Route Wise. It opens the same form as routeWiseToolStripMenuItem_Click.
        /// </summary>
        private void transportRouteWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDefaulterTransportRouteWise frmDefTransRout = new frmDefaulterTransportRouteWise();
            frmDefTransRout.MdiParent = this;
            frmDefTransRout.Show();
        }

        /// <summary>
        /// Transport Fee under the Transport top menu opens the transport fee receipt form.
        /// </summary>
        private void transportMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTransportFeeReceipt frmTrans = new frmTransportFeeReceipt();
            frmTrans.MdiParent = this;
            frmTrans.Show();
        }

        /// <summary>
        /// Transport Fee under Transport's Defaulter submenu opens frmDefaulterTransport.
        /// </summary>
        private void transportFeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDefaulterTransport frmdefaurTrans = new frmDefaulterTransport();
            frmdefaurTrans.MdiParent = this;
            frmdefaurTrans.Show();
        }

        /// <summary>
        /// Route Wise under Transport's Defaulter submenu.
        /// </summary>
        private void routeWiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDefaulterTransportRouteWise frmDefTransRout = new frmDefaulterTransportRouteWise();
            frmDefTransRout.MdiParent = this;
            frmDefTransRout.Show();
        }

        /// <summary>
        /// Bank, the last item under Miscellaneous Masters.
        /// </summary>
        private void bankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBanks frmBanks = new frmBanks();
            frmBanks.MdiParent = this;
            frmBanks.Show();
        }

        private void logOutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// User Rights, visible in the designer unlike the other user items.
        /// </summary>
        private void userRightsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUserRights frmRights = new frmUserRights();
            frmRights.MdiParent = this;
            frmRights.Show();
        }

        /// <summary>
        /// Enquiry Report opens frmReports. It is the one Enquiry item visible by default.
        /// </summary>
        private void enquiryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReports frmEnqReport = new frmReports();
            frmEnqReport.MdiParent = this;
            frmEnqReport.Show();
        }

        /// <summary>
        /// Category Wise Report under MIS Reports opens frmGARROZACatWiseReport.
        /// </summary>
        private void categoryWiseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGARROZACatWiseReport frmCatWise = new frmGARROZACatWiseReport();
            frmCatWise.MdiParent = this;
            frmCatWise.Show();
        }
    }
}
