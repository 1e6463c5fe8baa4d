/*
 * Builds a per-user permission editor: on load it fills a grid with a fixed, numbered list of
 * program screens and fills a combo box with user names read from UserMaster. On Save it rewrites
 * that user's rows in UserAuthority. fillFormNames adds each screen to two places in step: the
 * in-memory dtNames table, which holds the caption, form name and four button names, and a grid
 * row with four unticked boxes, so grid row i and table row i describe the same screen. Saving
 * resolves the chosen name to its UsrId through dtUsers, deletes that user's existing rows, and
 * inserts one row per grid row, turning each ticked box into the button name stored for that
 * screen. Both dtNames and dtUsers must be filled before a save, and the Load handler does this
 * through Form_Reset.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.Windows.Forms;
using System.Data;

namespace E_MelneLor
{
    public partial class frmUserAuthority : Form
    {
        #region variable Declaration
        /// <summary>
        /// Holds the text of the most recent SQL statement; each method that talks to the database
        /// overwrites it before use, so no value carries over between calls.
        /// </summary>
        string SQL = string.Empty;
        /// <summary>
        /// dtNames is built in memory by fillFormNames and maps a form name to its button names;
        /// dtUsers is the result of the UserMaster query and maps a displayed user name back to its
        /// UsrId. The save handler reads both, so they must be loaded first.
        /// </summary>
        DataTable dtNames, dtUsers;

        #endregion
        #region Config Functions
        public frmUserAuthority()
        {
            // The grid columns and the Load, Click and CheckedChanged wiring come from
            // InitializeComponent; no data is loaded here, so the grid and combo box stay empty
            // until the Load event runs Form_Reset.
            InitializeComponent();
        }
        #endregion
        #region Form. Events Functions

        private void frmUserAuthority_Load(object sender, EventArgs e)
        {
            // Moves the window to 3 pixels from the top and 5 from the left of the screen every
            // time the form loads, replacing wherever it was first placed.
            this.Top = 3;
            this.Left = 5;
            // All of the form's data is loaded here; before this call dtNames and dtUsers are
            // still null.
            Form_Reset();
        }
        /// <summary>
        /// Runs the two fill steps with screens first, then users; they don't depend on each other,
        /// but both must finish before btnSaveUpdate_Click reads dtNames and dtUsers. fillFormNames
        /// builds a new dtNames on each call and appends grid rows, while fillUers clears the combo
        /// box before refilling it.
        /// </summary>
        private void Form_Reset()
        {
            fillFormNames();
            fillUers();
        }
        private void fillUers()
        {
            // Column 0 must be UserName and column 1 UsrId: the loop below reads by position and
            // the save handler reads by column name, so both the order and the names in this query
            // matter.
            SQL = " Select UserName, UsrId from UserMaster Order by UserName ";
            // The whole result is kept, not just the names, so the id can be looked up later from
            // the selected text.
            dtUsers = Connection_Class.SelectionFunction(SQL);
            // Clearing first means a repeat call replaces the list instead of adding to it.
            cmbUserName.Items.Clear();
            for (int i = 0; i < dtUsers.Rows.Count; i++)
            {
                // Only names are added, in the query's UserName order. The DropDownList style
                // limits the choice to these entries, so once something is selected
                // cmbUserName.Text equals one of them. If two users share a name, both appear and
                // the save handler's First() lookup takes the id of the first in query order.
                cmbUserName.Items.Add(dtUsers.Rows[i][0].ToString());
            }

        }
        private void fillFormNames()
        {
            // A fresh table on each call. Its six string columns hold, in order, the caption shown
            // in the grid, the form's internal name, and the button names tied to the Save,
            // Modify, Delete and Print rights. The save handler finds a row by FrmNameOrg, and
            // each form name below is added once, so that lookup yields the screen's own row.
            dtNames = new DataTable();
            dtNames.Columns.Add("FrmNameShow", typeof(string));
            dtNames.Columns.Add("FrmNameOrg", typeof(string));
            dtNames.Columns.Add("BtnSaveName", typeof(string));
            dtNames.Columns.Add("BtnModifyName", typeof(string));
            dtNames.Columns.Add("BtnDeleteName", typeof(string));
            dtNames.Columns.Add("BtnPrintName", typeof(string));

            // Every entry below follows one pattern: fill a new DataRow, add it to dtNames, then
            // add a grid row with the serial label, the caption, the hidden form name and four
            // false values. Doing both adds together keeps the two lists in the same order.
            // Entries labelled with a plain number such as "1." start a group; this one stores
            // "na" as its save name and empty strings for the rest.
            DataRow dr = dtNames.NewRow();
            dr[0] = "Admin";
            dr[1] = "frmTest";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            // The seven values match the grid's seven columns in designer order: Sr, Option,
            // frmName (hidden), Save, Modify, Delete, Print. The hidden third cell is what the
            // save handler uses to find this entry in dtNames.
            dgvUsrRights.Rows.Add("1.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Settings";
            dr[1] = "frmSettings";
            dr[2] = "btnSave";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            // Only a save name is given here, so ticking Modify, Delete or Print for this row
            // still stores an empty string, exactly as if the box were left unticked.
            dgvUsrRights.Rows.Add("1(a)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            // Save and Modify both name btnSaveUpdate, so ticking either box, or both, stores that
            // same name in its own column.
            dr = dtNames.NewRow();
            dr[0] = "Session";
            dr[1] = "frmSessionDetails";
            dr[2] = "btnSaveUpdate";
            dr[3] = "btnSaveUpdate";
            dr[4] = "btnDelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("1(b)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Backup Database";
            dr[1] = "frmbackupform";
            dr[2] = "btnbackup";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("1(c)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);



            dr = dtNames.NewRow();
            dr[0] = "Restore Database";
            dr[1] = "frmRestoreDatabase";
            dr[2] = "btnRestore";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("1(d)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);




            dr = dtNames.NewRow();
            dr[0] = "User Authority";
            // This entry describes the current form: btnSaveUpdate and btnDelete are the names of
            // this form's own Save and Delete buttons in its designer file.
            dr[1] = "frmUserAuthority";
            dr[2] = "btnSaveUpdate";
            dr[3] = "btnSaveUpdate";
            dr[4] = "btnDelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("1(e)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);


            dr = dtNames.NewRow();
            dr[0] = "Enquiry";
            dr[1] = "frmTest2";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("2.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);


            dr = dtNames.NewRow();
            // Captions are kept exactly as written, including the trailing space in "Enquiry Form
            // ", and that text goes unchanged into the Option value of the inserted row.
            dr[0] = "Enquiry Form ";
            dr[1] = "frmStudentEnquiry";
            dr[2] = "btnSave";
            dr[3] = "";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("2(a)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Execute Enquiry";
            dr[1] = "frmStudentEnquiryExecute";
            dr[2] = "btnSearch";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("2(b)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);


            // This entry fills the save and print columns, so only the Save and Print boxes can
            // store a non-empty name for it.
            dr = dtNames.NewRow();
            dr[0] = "Pending Report ";
            dr[1] = "frmStudentEnquiryPending";
            dr[2] = "btnShow";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "btnPrint";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("2(c)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Execute Report";
            dr[1] = "frmStudentEnquiryExecuted";
            dr[2] = "btnShow";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "btnPrint";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("2(d)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "CCE";
            dr[1] = "frmTest3";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("3.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "CCE Master";
            dr[1] = "frmCCEMaster";
            dr[2] = "btnSaveUpdate";
            dr[3] = "btnSaveUpdate";
            dr[4] = "btnDelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("3(a)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Fill Marks";
            dr[1] = "frmCCEMarksPucntningform";
            dr[2] = "btnSaveUpdate";
            dr[3] = "btnSaveUpdate";
            dr[4] = "btnDelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("3(b)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Descriptors Master";
            dr[1] = "frmCCEDescriptorDetails";
            dr[2] = "btnSaveUpdate";
            dr[3] = "btnSaveUpdate";
            dr[4] = "btnDelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("3(c)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Descriptor Sub Master";
            dr[1] = "frmSubDescDetail";
            dr[2] = "btnSaveUpdate";
            dr[3] = "btnSaveUpdate";
            dr[4] = "btnDelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("3(d)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Student Information";
            dr[1] = "frmTest4";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("4.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            // Unlike the btnSaveUpdate entries, this one gives Save, Modify and Delete three
            // different button names.
            dr = dtNames.NewRow();
            dr[0] = "Student ";
            dr[1] = "frmstudent";
            dr[2] = "btnadd";
            dr[3] = "btnupdate";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("4(a)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Attendence";
            dr[1] = "frmattendencestudent";
            dr[2] = "btnproceed";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("4(b)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);


            dr = dtNames.NewRow();
            dr[0] = "Reports";
            dr[1] = "frmTest22";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("4(c)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Fee Management";
            dr[1] = "frmTest5";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("5.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            // Names are stored exactly as listed, and comparisons elsewhere are case-sensitive, so
            // "delete" here and "Delete" under Vehicle Masters are different strings.
            dr = dtNames.NewRow();
            dr[0] = "Fee Reciept";
            dr[1] = "frmFeePaymentForm";
            dr[2] = "btnpayfee";
            dr[3] = "";
            dr[4] = "delete";
            dr[5] = "btnprint";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("5(a)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Transport Fee Reciept";
            dr[1] = "frmTransportFeeReceipt";
            dr[2] = "btnpayfee";
            dr[3] = "";
            dr[4] = "delete";
            dr[5] = "btnprint";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("5(b)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Fee Reciept Details";
            dr[1] = "frmfeepaymentdetails";
            dr[2] = "btnpayfee";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "btnprint";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("5(c)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Reciept Reconcile";
            dr[1] = "frmfeepaymentreconcile";
            dr[2] = "btnpayfee";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "btnprint";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("5(d)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Fee Defaulter";
            dr[1] = "frmCallFeeDefaulterReport";
            dr[2] = "btnpayfee";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "btnprint";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("5(e)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Fee Master";
            dr[1] = "frmfeedetail";
            dr[2] = "btnadd";
            dr[3] = "btnupdate";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("5(f)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);


            // A sub-entry can also carry "na" as its save name; ticking Save stores "na", while
            // its other three boxes store empty strings.
            dr = dtNames.NewRow();
            dr[0] = "Day Boarding Fee Reciept";
            dr[1] = "frmDayBoardingFeeReceipt";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("5(g)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Accounts";
            dr[1] = "frmTest6";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("6.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Cash Ledger";
            dr[1] = "frmcashmaster";
            dr[2] = "add";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("6(a)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Accounts Payment";
            dr[1] = "frmaccountspaymentmaster";
            dr[2] = "add";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("6(b)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Account Master";
            dr[1] = "frmaccountsheadmaster";
            dr[2] = "add";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("6(c)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Transport";
            dr[1] = "frmTest7";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("7.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Vehicle Masters";
            dr[1] = "frmVehStopList";
            dr[2] = "btnadd";
            dr[3] = "Modify";
            dr[4] = "Delete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("7(a)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Vahicle Route Assignment";
            dr[1] = "frmVehRouteaAssDetails";
            dr[2] = "btnSaveUpdate";
            dr[3] = "btnSaveUpdate";
            dr[4] = "btnDelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("7(b)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Library";
            dr[1] = "frmTest8";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("8.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Book List";
            dr[1] = "frmLibBookDetails";
            dr[2] = "btnsaveUpdate";
            dr[3] = "btnsaveUpdate";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("8(a)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);


            dr = dtNames.NewRow();
            dr[0] = "Book Issue/Return";
            dr[1] = "frmLibIssueBook";
            dr[2] = "btnIssue";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("8(b)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Library Master";
            dr[1] = "frmLibraryMaster";
            dr[2] = "btnsave";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("8(c)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "MIS Reports";
            dr[1] = "frmTest9";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("9.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);


            dr = dtNames.NewRow();
            dr[0] = "Employee Module";
            dr[1] = "frmTest10";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("10.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);


            dr = dtNames.NewRow();
            dr[0] = "Miscellaneous Masters";
            dr[1] = "frmTest11";
            dr[2] = "na";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11.", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Class";
            dr[1] = "frmclass";
            dr[2] = "btnadd";
            dr[3] = "btnupdate";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(a)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Section";
            dr[1] = "frmsection";
            dr[2] = "btnadd";
            dr[3] = "btnupdate";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(b)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Subject";
            dr[1] = "frmsubject";
            dr[2] = "btnadd";
            dr[3] = "btnupdate";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(c)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Class Subject";
            dr[1] = "frmclasssubjects";
            dr[2] = "btnadd";
            dr[3] = "btnupdate";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(d)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Category";
            dr[1] = "frmcategory";
            dr[2] = "btnadd";
            dr[3] = "btnupdate";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(e)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Caste";
            dr[1] = "frmcaste";
            dr[2] = "btnadd";
            dr[3] = "btnupdate";
            dr[4] = "btndelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(f)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Openings";
            dr[1] = "frmOpenings";
            dr[2] = "btnSaveUpdate";
            dr[3] = "btnSaveUpdate";
            dr[4] = "btnDelete";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(g)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Discount Master";
            dr[1] = "frmStudentWiseDiscount";
            dr[2] = "btnSave";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(h)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            dr = dtNames.NewRow();
            dr[0] = "Group/Houses";
            dr[1] = "frmHouses";
            dr[2] = "btnSave";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(i)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);

            // The last entry, 11(j): one call adds 52 entries in total, both to dtNames and to the
            // grid, and a save writes one UserAuthority row for each grid row.
            dr = dtNames.NewRow();
            dr[0] = "School";
            dr[1] = "frmschoolmaster";
            dr[2] = "bthadd";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dtNames.Rows.Add(dr);
            dgvUsrRights.Rows.Add("11(j)", dr[0].ToString(), dr[1].ToString(), false, false, false, false);




        }

        #endregion

        #region Button Events

        /// <summary>
        /// Writes the rights for the selected user by replacing all of that user's UserAuthority
        /// rows with one row per grid row.
        /// </summary>
        private void btnSaveUpdate_Click(object sender, EventArgs e)
        {
            // With no user selected, the handler returns without a message and touches nothing in
            // the database.
            if (cmbUserName.SelectedIndex < 0)
            {
                return;
            }

            DialogResult dr = MessageBox.Show("Are you sure to Save Rights ? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Nothing in the database changes unless the answer is Yes.
            if (dr == DialogResult.Yes)
            {
                // Maps the displayed name back to its id by scanning dtUsers for the first row
                // whose UserName equals the combo box text. The combo box lists only names taken
                // from dtUsers, so any selection finds a match.
                string userid = dtUsers.AsEnumerable()
                    .Where(r => r["UserName"].ToString() == cmbUserName.Text)
                    .Select(d => d["UsrId"]).First().ToString();

                // Removes every existing row for this user before inserting, so the table ends up
                // holding exactly the set written by this save, and unticked boxes leave no
                // earlier rights behind. Single quotes in the id are doubled, so a value such as
                // it's becomes it''s inside the SQL literal.
                SQL = " Delete from UserAuthority Where UsrId='" + userid.Replace("'", "''") + "' ";
                Connection_Class.InsUpDeleCall(SQL);

                // Every grid row is written, ticked or not; a row with no boxes ticked still gets
                // an insert with four empty button names.
                for (int i = 0; i < dgvUsrRights.RowCount; i++)
                {
                    // Each right starts as an empty string and is filled only when its box is
                    // ticked, so an unticked box is stored as ''.
                    string saveName = "", modifyName = "", deleteName = "", printName = "";

                    // Convert.ToBoolean turns the checkbox cell into true or false. Cell 3 is the
                    // Save column, and cells 4, 5 and 6 below are Modify, Delete and Print,
                    // following the designer's column order.
                    if (Convert.ToBoolean(dgvUsrRights.Rows[i].Cells[3].Value))
                    {
                        // Finds this row's screen in dtNames by the hidden form name in cell 2 and
                        // takes its save button name; for the Session row, a ticked Save gives
                        // "btnSaveUpdate".
                        saveName = dtNames.AsEnumerable()
                            .Where(r => r["FrmNameOrg"].ToString() == dgvUsrRights.Rows[i].Cells[2].Value.ToString())
                            .Select(d => d["BtnSaveName"]).First().ToString();
                    }
                    if (Convert.ToBoolean(dgvUsrRights.Rows[i].Cells[4].Value))
                    {
                        // Same lookup, taking BtnModifyName; where that column is empty the result
                        // stays "" even though the box is ticked.
                        modifyName = dtNames.AsEnumerable()
                       .Where(r => r["FrmNameOrg"].ToString() == dgvUsrRights.Rows[i].Cells[2].Value.ToString())
                       .Select(d => d["BtnModifyName"]).First().ToString();
                    }
                    if (Convert.ToBoolean(dgvUsrRights.Rows[i].Cells[5].Value))
                    {
                        // Same lookup for BtnDeleteName; for the Fee Reciept row, a ticked Delete
                        // gives "delete".
                        deleteName = dtNames.AsEnumerable()
                       .Where(r => r["FrmNameOrg"].ToString() == dgvUsrRights.Rows[i].Cells[2].Value.ToString())
                       .Select(d => d["BtnDeleteName"]).First().ToString();
                    }
                    if (Convert.ToBoolean(dgvUsrRights.Rows[i].Cells[6].Value))
                    {
                        // Same lookup for BtnPrintName; for the Pending Report row, a ticked Print
                        // gives "btnPrint".
                        printName = dtNames.AsEnumerable()
                      .Where(r => r["FrmNameOrg"].ToString() == dgvUsrRights.Rows[i].Cells[2].Value.ToString())
                      .Select(d => d["BtnPrintName"]).First().ToString();
                    }

                    // Inserts seven values with no column list, so they fill UserAuthority's
                    // columns in table order: user id, caption from cell 1, form name from cell 2,
                    // then the save, modify, delete and print names. For Session with only Save
                    // ticked this gives (id, 'Session', 'frmSessionDetails', 'btnSaveUpdate', '',
                    // '', ''). Every value has its quotes doubled before it is placed in the
                    // string.
                    SQL = "Insert Into UserAuthority Values ('" + userid.Replace("'", "''") + "','" + dgvUsrRights.Rows[i].Cells[1].Value.ToString().Replace("'", "''") + "',  '" + dgvUsrRights.Rows[i].Cells[2].Value.ToString().Replace("'", "''") + "','" + saveName.Replace("'", "''") + "','" + modifyName.Replace("'", "''") + "','" + deleteName.Replace("'", "''") + "','" + printName.Replace("'", "''") + "')";
                    // Each grid row is sent as its own statement, one call per row after the
                    // single delete.
                    Connection_Class.InsUpDeleCall(SQL);

                }

                // Shown once, after the loop has issued every insert.
                MessageBox.Show("Athority Saved");
            }
        }


        #endregion

        /// <summary>
        /// Copies the Select All state into every Save, Modify, Delete and Print cell in the grid,
        /// group entries included. Cells are addressed here by column name, while the save handler
        /// reads them by index.
        /// </summary>
        private void chbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chbSelectAll.Checked)
            {
                for (int i = 0; i < dgvUsrRights.RowCount; i++)
                {
                    // This only changes the grid; nothing reaches the database until btnSaveUpdate
                    // is clicked.
                    dgvUsrRights.Rows[i].Cells["Save"].Value = true;
                    dgvUsrRights.Rows[i].Cells["Modify"].Value = true;
                    dgvUsrRights.Rows[i].Cells["Delete"].Value = true;
                    dgvUsrRights.Rows[i].Cells["Print"].Value = true;
                }
            }
            else
            {
                // Unticking Select All clears all four boxes on every row, including boxes that
                // were ticked by hand earlier.
                for (int i = 0; i < dgvUsrRights.RowCount; i++)
                {
                    dgvUsrRights.Rows[i].Cells["Save"].Value = false;
                    dgvUsrRights.Rows[i].Cells["Modify"].Value = false;
                    dgvUsrRights.Rows[i].Cells["Delete"].Value = false;
                    dgvUsrRights.Rows[i].Cells["Print"].Value = false;

                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form without asking, so any ticks not yet saved are lost.
            this.Close();
        }

        
    }
}
