/*
 * Builds a list of students in one class and section who owe school fees, bus fees or both, shows
 * it in the grid and rewrites the DefaulterList table from it. On load the class combo and the
 * dtClass table are filled. Picking a class loads dtSec and sets ClsID, and picking a section then
 * sets SecId, so a class has to be chosen first. Show calls ProcessData, which runs
 * ProcessDataTrans first to fill dtTransDefaulter, then works out each student's fee balance, adds
 * any bus balance, and appends students who owe only bus fees. Print either opens a preview form
 * or sends a report file straight to a chosen printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace E_MelneLor
{
    //The Class For Prividing Defaulter List Form and Fees Of Particular Student.
    public class frmDefaulterFeeAndTrans : Form
    {
        /// <summary>
        /// Read from the first row of UsrSettings on load; the cast there needs the column to be a
        /// 32-bit integer.
        /// </summary>
        int feeDay = 0;

        /// <summary>
        /// Fee receipt detail rows for the current session dated up to today, refilled on every
        /// ProcessData run and filtered per student there.
        /// </summary>
        DataTable dtFeeRecpt;

        /// <summary>
        /// Transport defaulters built by ProcessDataTrans; ProcessData reads it to add bus balances
        /// and to append students who owe only bus fees. It stays null until Show has run once.
        /// </summary>
        DataTable dtTransDefaulter = null;
        /// <summary>
        /// Holds the UsrSettings result from Load; ProcessData declares its own local table of the
        /// same name, which hides this field inside that method.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// Class_Id and ClassName rows in OrderNo order; the class combo items are added in the
        /// same order, and class names are mapped back to ids through this table.
        /// </summary>
        DataTable dtClass = null;
        /// <summary>
        /// Sections for the selected class, replaced on every class change and used to map a
        /// section name to its Section_Id.
        /// </summary>
        DataTable dtSec = null;
        /// <summary>
        /// Student discount rows joined with fee details for the selected class and section, loaded
        /// by ProcessData from the current or archive student table.
        /// </summary>
        DataTable dtDiscApply = null;

        /// <summary>
        /// Report preview form; a new one is created for each preview, and btnClose checks it
        /// before closing.
        /// </summary>
        frmReportForm rf = new frmReportForm();
        /// <summary>
        /// Months in academic-year order starting with April, so index 0 is Apr and index 11 is
        /// Mar; the current month's "MMM" text and MonthsApplicable entries are matched against
        /// these exact strings.
        /// </summary>
        string[] Month_name1 = { "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec", "Jan", "Feb", "Mar" };
        /// <summary>
        /// Filled with the twelve month names on load.
        /// </summary>
        List<string> mnnames = new List<string>();
        /// <summary>
        /// Enrolled students of the selected class and section, read from Master_Student for the
        /// newest session or from Master_StudentArchive otherwise.
        /// </summary>
        DataTable dtStudents = null;
        /// <summary>
        /// Fee heads set for the class, section and session, with their mode, amount and
        /// comma-separated MonthsApplicable list.
        /// </summary>
        DataTable dtFeeApply = null;
        
        /// <summary>
        /// Shared query text; every method overwrites it before running a query.
        /// </summary>
        string SQL = string.Empty; 
        /// <summary>
        /// Section_Id of the selected section, set by cbSection_SelectedIndexChanged; empty until a
        /// section is picked.
        /// </summary>
        string SecId = string.Empty;
        /// <summary>
        /// Class_Id of the selected class, set by cbClass_SelectedIndexChanged; the fee and
        /// discount queries filter on it.
        /// </summary>
        string ClsID = string.Empty;

        public frmDefaulterFeeAndTrans()
        {
            InitializeComponent();
        }

        // The Function For Select The Data
        System.Data.DataTable SelectionFunction(string sql)
        {
            // Runs the query on the shared OleDb connection. Fill opens the connection if it is
            // closed and closes it again afterwards, and it names the first result table "Table";
            // the lookup by "table" still finds that table through the collection's
            // case-insensitive fallback.
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
            var dataAdapter = new OleDbDataAdapter(cmd);
            var ds = new DataSet();
            dataAdapter.Fill(ds);
            return ds.Tables["table"];
        }

        // Doubles single quotes so a value can be placed inside a SQL string literal
        static string SqlText(string value)
        {
            // A null value becomes an empty string, and O'Neil becomes O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }
       
        //The Button For Print
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Yes opens the preview form, No prints directly, and Cancel does nothing.
            DialogResult dialogResult = MessageBox.Show("For Preview Select 'YES' \n\n For Direct Print Select 'NO' ", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // The report name goes into the shared Connection_Class before the preview form is
                // created and shown.
                Connection_Class.reportName = "Defaulter List";
                rf = new frmReportForm();
                rf.MdiParent = this.MdiParent;
                rf.Show();
               
            }

            else if (dialogResult == DialogResult.No)
            {
                // The dialog is only used to pick a printer; printDocument1 is never printed
                // itself, and only its PrinterName is handed to the report.
                printDialog1.Document = printDocument1;
                System.Windows.Forms.DialogResult result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    //Set the printer name 
                    string prtName = printDocument1.PrinterSettings.PrinterName;
                    // The report is loaded from the .rpt file beside the executable and is given
                    // the database logon held in Connection_Class.
                    CrystalDecisions.CrystalReports.Engine.ReportDocument Report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    //path of rpt file stored in Application startup path.
                    string rptPath = Application.StartupPath + "\\DefaulterAll.rpt";
                    //Load Report file
                    Report.Load(rptPath);
                    //Assign the configured user, password, server and database for login to database
                    Report.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);

                    // Each formula value is wrapped in single quotes so the formula evaluates to a
                    // string literal; the date is written as dd/MM/yyyy.
                    Report.DataDefinition.FormulaFields["PTM Date"].Text = "'" + Connection_Class.NextPtmDate.ToString("dd/MM/yyyy") + "'";
                    
                    // "hh:mm tt" gives a 12-hour time with the AM/PM designator of the current
                    // culture.
                    Report.DataDefinition.FormulaFields["PTM Time From"].Text = "'" + Connection_Class.NextPtmDate.ToString("hh:mm tt") + "'";
                    // The current month's abbreviated name in the current culture.
                    Report.DataDefinition.FormulaFields["Upto Month"].Text = "'" + System.DateTime.Now.ToString("MMM") + "'";

                    //Set printer name paas as a parameter to Crystal report that set to Report document printer name i.e default printer selected
                    Report.PrintOptions.PrinterName = prtName;
                    //Printing Alll pages - starting page number, Ending page number
                    Report.PrintToPrinter(1, true, 0, 0);
                    // PrintToPrinter(1, true, 0, 0) sends one collated copy, and a start and end
                    // page of 0 means every page; the report is released once the job has been
                    // sent.
                    Report.Dispose();

                }
            }
        }

        /// <summary>
        /// Works out each student's fee balance for the selected class and section. A common amount
        /// due, TotFeeApp, is built from the fee heads and the months that have passed. Each
        /// student's opening balance is added to it, and their receipts and receipt discounts are
        /// subtracted. Bus dues from dtTransDefaulter are then merged in, the grid is bound, and
        /// DefaulterList is rewritten.
        /// </summary>
        private void ProcessData()
        {
            // ProcessDataTrans must run first so that dtTransDefaulter is filled before the merge
            // steps below read it.
            ProcessDataTrans();

            // The grid table. The DefaulterList insert reads its columns by position: 1 is
            // Student_Id, 6 is Balance and 7 is Fee_Details.
            DataTable dt = new DataTable();

            dt.Columns.Add("Sr", typeof(int));
            dt.Columns.Add("Student_Id", typeof(string));
            dt.Columns.Add("First_Name", typeof(string));
            dt.Columns.Add("Last_Name", typeof(string));
            dt.Columns.Add("Father_Name", typeof(string));
            dt.Columns.Add("Mobile_No", typeof(string));
            dt.Columns.Add("Balance", typeof(float));
            dt.Columns.Add("Fee_Details", typeof(string));

            // feesOpening collects the total of MONTHLY fee heads for one month and is multiplied
            // by the months passed later on; the others collect the amounts for each of the other
            // modes.
            float feesOpening = 0, feesQrly = 0, feesHalf = 0, feesAnn = 0, feesTriAnn = 0, feesOT = 0;
            int monthIndex = 0;

            List<string> lstMths = new List<string>(Month_name1);
            List<string> Mths = new List<string>();

            List<string> FeeNamesApply = new List<string>();
            
            string curMonth = DateTime.Now.ToString("MMM");
            // In June monthIndex is 2, so Mths and FeeNamesApply start as Apr, May, Jun. The name
            // comes from the current culture's "MMM" text; if that text is not in this list,
            // monthIndex is -1 and no months are added.
            monthIndex = lstMths.IndexOf(curMonth);

            // FeeNamesApply starts with the months passed and later gets every fee head name added
            // to it; whatever a student's receipts do not list from it is reported as unpaid.
            for (int i = 0; i <= monthIndex; i++)
            {
                Mths.Add(lstMths[i]);
                FeeNamesApply.Add(lstMths[i]);
            }

            // The latest session end date, used to find the newest session.
            SQL = " Select MAX(EndDate) from MasterSession ";
            DataTable dtYear = Connection_Class.SelectionFunction(SQL);
            DateTime edate = Convert.ToDateTime(dtYear.Rows[0][0]);

            SQL = " Select AppSession from MasterSession Where EndDate='" + edate.ToString("yyyy-MM-dd") + "' ";
            dtYear = Connection_Class.SelectionFunction(SQL);

            // The newest session's name; when it equals Connection_Class.Session, the current
            // student table is read, otherwise the archive table is read.
            string sessAppl = dtYear.Rows[0][0].ToString();

            if (sessAppl.CompareTo(Connection_Class.Session) == 0)
            {
                // Only students whose TC_issued_date and Previous_Leaving_Date both equal the
                // literal in the query are listed, sorted by first name.
                SQL = " Select Student_Id, First_Name, Last_Name, Father_Name, Mobile_No, Address, TransportReq, TptFeeRate  from Master_Student " +
                " Join Master_Class on Master_Student.Class_Id=Master_Class.Class_Id " +
                " Join Master_Section on Master_Section.Section_Id=Master_Student.Section_Id " +
                " Where ClassName='" + SqlText(cbClass.Text) + "' and Section='" + SqlText(cbSection.Text) + "' " +
                " and TC_issued_date='1900-01-01 00:00:00' and  Previous_Leaving_Date='1900-01-01 00:00:00' Order By First_Name ";
                dtStudents = Connection_Class.SelectionFunction(SQL);

                SQL = " Select mStudentwisediscount.Student_Id as Student_Id, DiscType, DiscPer, mStudentwisediscount.Fee_Id as Fee_Id, FeeMode, Fee_Name  from mStudentwisediscount " +
                    " Join Master_Student on mStudentWiseDiscount.Student_Id=Master_Student.Student_Id " +
                    " Join FeeDetails on FeeDetails.Fee_ID=mStudentWiseDiscount.Fee_Id and FeeDetails.Class_Id=Master_Student.Class_Id and " +
                    " FeeDetails.Section_Id=Master_Student.Section_Id join Master_Fee on mStudentWiseDiscount.Fee_Id=Master_Fee.Fee_Id " +
                    " Where FeeDetails.Class_Id='" + SqlText(ClsID) + "' and FeeDetails.Section_Id='" + SqlText(SecId) + "' ";
                dtDiscApply = Connection_Class.SelectionFunction(SQL);
            }
            else
            {
                SQL = " Select Student_Id, First_Name, Last_Name, Father_Name, Mobile_No, Address, TransportReq  from Master_StudentArchive " +
                " Join Master_Class on Master_StudentArchive.Class_Id=Master_Class.Class_Id " +
                " Join Master_Section on Master_Section.Section_Id=Master_StudentArchive.Section_Id " +
                " Where ClassName='" + SqlText(cbClass.Text) + "' and Section='" + SqlText(cbSection.Text) + "' and " +
                " TC_issued_date='1900-01-01 00:00:00' and  Previous_Leaving_Date='1900-01-01 00:00:00' " +
                " Order By First_Name ";
                dtStudents = Connection_Class.SelectionFunction(SQL);

                SQL = " Select mStudentwisediscount.Student_Id as Student_Id, DiscType, DiscPer, mStudentwisediscount.Fee_Id as Fee_Id, FeeMode, Fee_Name  from mStudentwisediscount " +
                    " Join Master_StudentArchive on mStudentWiseDiscount.Student_Id=Master_StudentArchive.Student_Id " +
                    " Join FeeDetails on FeeDetails.Fee_ID=mStudentWiseDiscount.Fee_Id and FeeDetails.Class_Id=Master_StudentArchive.Class_Id and " +
                    " FeeDetails.Section_Id=Master_StudentArchive.Section_Id join Master_Fee on mStudentWiseDiscount.Fee_Id=Master_Fee.Fee_Id " +
                    " Where FeeDetails.Class_Id='" + SqlText(ClsID) + "' and FeeDetails.Section_Id='" + SqlText(SecId) + "' ";
                dtDiscApply = Connection_Class.SelectionFunction(SQL);
            }


            // If ClsID or SecId are still empty, no fee heads match, and every total stays 0.
            SQL = " Select Master_Fee.Fee_ID, Fee_Name, FeeMode, FeeAmt, MonthsApplicable from FeeDetails " +
                " Join Master_Fee on FeeDetails.Fee_ID=Master_Fee.Fee_Id " +
                " Where Class_Id='" + SqlText(ClsID) + "' and Section_Id='" + SqlText(SecId) + "' and FeeDetails.AppSession='" + SqlText(Connection_Class.Session) + "' ";
            dtFeeApply = Connection_Class.SelectionFunction(SQL);

            // Opening balances with OpenPending above 1; ActId is renamed to Student_Id so it can
            // be filtered the same way as the receipts.
            SQL = " Select OplDate, OpenPending, OpLCode, Opeining, ActId as Student_Id from Openings Where OpenPending > 1 ";
            DataTable dtOpening = Connection_Class.SelectionFunction(SQL);

            // The fee mode decides how many times each head's amount is counted. Modes not named
            // below add nothing and are not listed as due.
            foreach(DataRow row in dtFeeApply.AsEnumerable())
            {
                // A MONTHLY head is added once here and multiplied by the months passed further
                // down.
                if (row["FeeMode"].ToString().CompareTo("MONTHLY") == 0)
                    feesOpening = feesOpening + Convert.ToSingle(row["FeeAmt"]);

                else if (row["FeeMode"].ToString().CompareTo("HALF YEARLY") == 0)
                {
                    // A HALF YEARLY head counts twice for an older session. In the current session
                    // it counts twice once Sep is among the months passed, otherwise once: a 1000
                    // head adds 1000 in July and 2000 in October.
                    if (sessAppl.CompareTo(Connection_Class.Session) != 0)
                    {
                        feesHalf = feesHalf + 2 * Convert.ToSingle(row["FeeAmt"]);
                        FeeNamesApply.Add(row["Fee_Name"].ToString());
                    }
                    else
                    {
                        if (Mths.Contains("Sep"))
                        {
                            feesHalf = feesHalf + 2 * Convert.ToSingle(row["FeeAmt"]);
                            FeeNamesApply.Add(row["Fee_Name"].ToString());
                        }
                        else
                        {
                            feesHalf = feesHalf + Convert.ToSingle(row["FeeAmt"]);
                            FeeNamesApply.Add(row["Fee_Name"].ToString());
                        }
                    }
                }

                else
                {
                    // For the remaining modes, MonthsApplicable is split on commas and intersected
                    // with FeeNamesApply, and the amount is counted once for each distinct match.
                    // With "Apr,Oct" in June the match is [Apr], so the amount counts once.
                    // Entries are matched exactly, so spaces after the commas stop a match.
                    if (row["FeeMode"].ToString().CompareTo("ANNUAL") == 0)
                    {
                        List<string> ListApl = row["MonthsApplicable"].ToString().Split(',').ToList();
                        List<string> Whole = ListApl.Intersect(FeeNamesApply).ToList();

                        feesAnn = feesAnn + Convert.ToSingle(row["FeeAmt"]) * Whole.Count;
                        // The head's name becomes a due item; a receipt that names it removes it
                        // from the unpaid list.
                        FeeNamesApply.Add(row["Fee_Name"].ToString());
                    }
                    else if (row["FeeMode"].ToString().CompareTo("ONE TIME") == 0)
                    {
                        List<string> ListApl = row["MonthsApplicable"].ToString().Split(',').ToList();
                        List<string> Whole = ListApl.Intersect(FeeNamesApply).ToList();

                        feesOT = feesOT + Convert.ToSingle(row["FeeAmt"]) * Whole.Count;
                        FeeNamesApply.Add(row["Fee_Name"].ToString());

                    }
                    else if (row["FeeMode"].ToString().CompareTo("TRIANNUAL") == 0)
                    {
                        List<string> ListApl = row["MonthsApplicable"].ToString().Split(',').ToList();
                        List<string> Whole = ListApl.Intersect(FeeNamesApply).ToList();

                        feesTriAnn = feesTriAnn + Convert.ToSingle(row["FeeAmt"]) * Whole.Count;
                        FeeNamesApply.Add(row["Fee_Name"].ToString());
                    }
                    else if (row["FeeMode"].ToString().CompareTo("QUATERLY") == 0)
                    {
                        List<string> ListApl = row["MonthsApplicable"].ToString().Split(',').ToList();
                        List<string> Whole = ListApl.Intersect(FeeNamesApply).ToList();

                        feesQrly = feesQrly + Convert.ToSingle(row["FeeAmt"]) * Whole.Count;
                        FeeNamesApply.Add(row["Fee_Name"].ToString());

                    }
                }
            }

            // An older session charges all twelve months of the monthly heads.
            if (sessAppl.CompareTo(Connection_Class.Session) != 0)
                monthIndex = 11;
            // The same for every student in the class and section. For example, in June with 500
            // of monthly heads and 1000 of other heads, it is 500 × 3 + 1000 = 2500. If the month
            // name was not found in the current session, the monthly part is 500 × 0.
            float TotFeeApp = feesOpening * (monthIndex + 1) + feesQrly + feesHalf + feesAnn + feesOT + feesTriAnn;

            // One row per receipt detail line, for all students in the session; each student's
            // rows are picked out inside the loop.
            SQL = " Select FeeReciept.TranID, Student_Id, FeePayDate, TotalAmt, PaidAmt, FeePayMode, FeeRecieptDetails.Fee_Id as Fee_Id, FeeDetails, FeeAmt, " +
                " Discount, Remark, Fee_Name  from FeeReciept " +
                " Join FeeRecieptDetails on FeeReciept.TranID=FeeRecieptDetails.TranID " +
                " Join Master_Fee on FeeRecieptDetails.Fee_Id=Master_Fee.Fee_Id " +
                " Where FeeReciept.AppSession='" + SqlText(Connection_Class.Session) + "'  and FeePayDate <= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' Order by TranID ";
            dtFeeRecpt = Connection_Class.SelectionFunction(SQL);

            // Distinct ids, so a student who appears in several joined rows is handled only once.
            List<string> DistId = (from r in dtStudents.AsEnumerable() select r["Student_Id"].ToString()).Distinct().ToList();

            int j = 1;

            Array.ForEach(DistId.ToArray(), stuId =>
            {
                float OpeningDue = 0, TotFeeReceived = 0, TotDisc = 0;
                float FeeDue = TotFeeApp;
                try
                { OpeningDue = dtOpening.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Select(d => Convert.ToSingle(d["OpenPending"])).First(); }
                catch (Exception) { }

                try
                {
                    // Sum over no rows gives 0. A value that cannot be converted throws, and the
                    // catch keeps whatever was summed before the throw.
                    TotFeeReceived = dtFeeRecpt.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Select(p => Convert.ToSingle(p["FeeAmt"])).Sum();
                    TotDisc = dtFeeRecpt.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Select(p => Convert.ToSingle(p["Discount"])).Sum();
                }
                catch (Exception) { }

                List<string> lstFees = new List<string>();
                DataTable dtFees = new DataTable();
                try
                { 
                    // CopyToDataTable throws when there are no rows; the catch keeps the empty
                    // table without columns, so the loop below runs zero times.
                    dtFees = dtFeeRecpt.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).CopyToDataTable(); }
                catch (Exception) { }

                for (int i = 0; i < dtFees.Rows.Count; i++)
                {
                    // For fee heads charged by period, the receipt's Fee_Name counts as paid.
                    // Otherwise the FeeDetails text, such as a list of months, counts as paid.
                    switch (dtFees.Rows[i]["FeeDetails"].ToString())
                    {
                        case "ANNUAL":
                        case "ONE TIME":
                        case "HALF YEARLY":
                        case "TRIANNUAL":
                        case "QUATERLY":
                            lstFees.Add(dtFees.Rows[i]["Fee_Name"].ToString());
                            break;
                        default:
                            lstFees.Add(dtFees.Rows[i]["FeeDetails"].ToString());
                            break;
                    }
                }

                // The loop bound is read again on each pass, so the parts appended here are
                // checked too; they hold no comma, so the loop ends. "Apr,May" adds "Apr" and
                // "May".
                for (int i = 0; i < lstFees.Count; i++)
                {
                    if (lstFees[i].Contains(","))
                    {
                        List<string> l = lstFees[i].Split(',').ToList();
                        lstFees.AddRange(l);
                    }
                }

                string BalDetails = "";
                // A positive opening balance is added to the amount due and named first in the
                // details.
                if (OpeningDue > 0)
                {
                    BalDetails = BalDetails + " Opening, ";
                    FeeDue = FeeDue + OpeningDue;
                }

                try
                {
                    // Due items that are not paid are joined as "Apr, May". Aggregate throws on an
                    // empty list, so when everything is paid only the opening label, if any, is
                    // kept.
                    List<string> FilTheFee = FeeNamesApply.Except(lstFees).ToList();
                    BalDetails = BalDetails + " " + FilTheFee.Aggregate((x, y) => x + ", " + y) + " ";
                }
                catch (Exception) { }

                // Only a positive balance gives a row. For example, due 2500 plus opening 500,
                // less 2500 received and 200 discount, gives 300.
                if (FeeDue - (TotFeeReceived + TotDisc) > 0)
                {

                    DataRow rw = dt.NewRow();
                    rw["Sr"] = j;
                    rw["Student_Id"] = stuId;
                    // Field<long> needs Student_Id to come back as a 64-bit integer. The name
                    // fields and Balance are set only inside this loop, so with no match they stay
                    // empty.
                    foreach (var r in dtStudents.AsEnumerable().Where(r => r.Field<long>("Student_Id") == Convert.ToInt64(stuId))
                                                      .Select(r => new { Fst_Name = r.Field<string>("First_Name"), Lst_Name = r.Field<string>("Last_Name"), Fat_Name = r.Field<string>("Father_Name"), Fat_Mob = r.Field<string>("Mobile_No") }))
                    {
                        rw["First_Name"] = r.Fst_Name;
                        rw["Last_Name"] = r.Lst_Name;
                        rw["Father_Name"] = r.Fat_Name;
                        rw["Mobile_No"] = r.Fat_Mob;

                        rw["Balance"] = FeeDue - (TotFeeReceived + TotDisc);
                    }

                    rw["Fee_Details"] = BalDetails;

                    try
                    {
                        // Single throws when the student has no bus row or more than one, and the
                        // catch then keeps the fee-only values. Otherwise the bus balance is added
                        // and the unpaid bus months are appended in brackets.
                        DataRow drTrans = dtTransDefaulter.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Single();
                        rw["Balance"] = Convert.ToSingle(rw["Balance"]) + Convert.ToSingle(drTrans["Balance"]);
                        rw["Fee_Details"] = BalDetails + ", Bus (" + drTrans["Fee_Details"].ToString() + ")"  ;
                    }
                    catch (Exception) { }

                    dt.Rows.Add(rw);
                    // Sr keeps counting through the bus-only rows added below.
                    j++;
                }


            });

            //Students who owe only the transport fee
            List<string> FeeDefIds = (from r in dt.AsEnumerable() select r["Student_Id"].ToString()).Distinct().ToList();
            // dtTransDefaulter already holds only positive bus balances, so these ids minus the
            // ids with fee rows give the students who owe only bus fees.
            List<string> TransDefIds = (from r in dtTransDefaulter.AsEnumerable() select r["Student_Id"].ToString()).Distinct().ToList();
            List<string> FilterList = TransDefIds.Except(FeeDefIds).ToList();

            for (int i = 0; i < FilterList.Count; i++)
            {
                string busId = FilterList[i];
                // Single expects exactly one bus row for each id.
                DataRow tr = dtTransDefaulter.AsEnumerable().Where(r => r["Student_Id"].ToString() == busId).Single();

                DataRow nr = dt.NewRow();
                nr["Sr"] = j;
                nr["Student_Id"] = busId;
                nr["First_Name"] = tr["First_Name"].ToString();
                nr["Last_Name"] = tr["Last_Name"].ToString();
                nr["Father_Name"] = tr["Father_Name"].ToString();
                nr["Mobile_No"] = tr["Mobile_No"].ToString();
                nr["Balance"] = tr["Balance"];
                nr["Fee_Details"] = "Bus " + tr["Fee_Details"].ToString();
                dt.Rows.Add(nr);
                j++;
            }

            // Clearing the source first makes the grid rebind and rebuild its columns for the new
            // table.
            dgvStudentList.DataSource = null;

            dgvStudentList.DataSource = dt;

            // The table is emptied and then refilled, so it holds only the rows of the latest
            // Show.
            SQL = " Delete from DefaulterList ";
            Connection_Class.InsUpDeleCall(SQL);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Columns 1, 6 and 7 are Student_Id, Balance and Fee_Details, followed by the
                // class and section names taken from the combos; the balance is written as
                // culture-formatted text.
                SQL = " Insert Into DefaulterList Values ('" + SqlText(dt.Rows[i][1].ToString()) + "','" + SqlText(dt.Rows[i][6].ToString()) + "','" + 
                    SqlText(cbClass.Text) + "',  '" + SqlText(cbSection.Text) + "','" + SqlText(dt.Rows[i][7].ToString()) + "')";
                 
                Connection_Class.InsUpDeleCall(SQL);
            }
        }

        /// <summary>
        /// Builds dtTransDefaulter: for each enrolled student who needs transport, the stop fare
        /// times the months passed, less the session's transport receipts. Only students with a
        /// positive balance are added, together with the unpaid months.
        /// </summary>
        private void ProcessDataTrans()
        {
            int monthIndex = 0;

            dtTransDefaulter = new DataTable();

            dtTransDefaulter.Columns.Add("Sr", typeof(int));
            dtTransDefaulter.Columns.Add("Student_Id", typeof(string));
            dtTransDefaulter.Columns.Add("First_Name", typeof(string));
            dtTransDefaulter.Columns.Add("Last_Name", typeof(string));
            dtTransDefaulter.Columns.Add("Father_Name", typeof(string));
            dtTransDefaulter.Columns.Add("Mobile_No", typeof(string));
            dtTransDefaulter.Columns.Add("Stop", typeof(string));
            dtTransDefaulter.Columns.Add("Balance", typeof(float));
            dtTransDefaulter.Columns.Add("Fee_Details", typeof(string));

            List<string> lstMths = new List<string>(Month_name1);
            List<string> Mths = new List<string>();

            List<string> FeeNamesApply = new List<string>();

            string curMonth = DateTime.Now.ToString("MMM");
            // The same month logic as ProcessData; here FeeNamesApply holds only months, so its
            // count is the number of months charged.
            monthIndex = lstMths.IndexOf(curMonth);

            for (int i = 0; i <= monthIndex; i++)
            {
                Mths.Add(lstMths[i]);
                FeeNamesApply.Add(lstMths[i]);
            }

            // First throws when the combo text matches no row; btnShow only calls this after a
            // class and a section have been selected.
            string ClassId = (from r in dtClass.AsEnumerable().Where(r => r["ClassName"].ToString() == cbClass.Text)
                                   select r["Class_Id"].ToString()).First();

            string SectionId = (from r in dtSec.AsEnumerable().Where(r => r["Section"].ToString() == cbSection.Text)
                              select r["Section_Id"].ToString()).First();

            // Always reads Master_Student, whatever the session, and joins the stop table to get
            // each student's Fare.
            SQL = " Select Student_Id, First_Name, Last_Name, Father_Name, Mobile_No, StopID, StopName , Fare from Master_Student " +
                " Join VehStopMaster on Master_Student.Stop_Id=VehStopMaster.StopID " +
                " Where TransportReq='Yes' and Class_Id='" + SqlText(ClassId) + "' and Section_Id='" + SqlText(SectionId) + "' " +
                " and TC_issued_date='1900-01-01 00:00:00' and  Previous_Leaving_Date='1900-01-01 00:00:00' " +
                " Order By First_Name ";
            DataTable dtStu = Connection_Class.SelectionFunction(SQL);

            // The session's transport receipts; FeeDescription lists the months paid.
            SQL = " Select FeeRecieptTrans.Student_Id as Student_Id, FeeDescription, PaidAmt from FeeRecieptTrans " +
                " Join Master_Student on FeeRecieptTrans.Student_Id=Master_Student.Student_Id " +
                " Where FeeRecieptTrans.AppSession='" + SqlText(Connection_Class.Session) + "' " +
                " Order by Master_Student.Student_Id ";
            DataTable dtFeeRcpt = Connection_Class.SelectionFunction(SQL);

            List<string> DistId = (from r in dtStu.AsEnumerable() select r["Student_Id"].ToString()).ToList();

            int j = 1;

            Array.ForEach(DistId.ToArray(), stuId =>
            {
                // With a fare of 600 in June, TotFee is 3 × 600 = 1800, and paying 1200 leaves Clb
                // at 600. If the month name was not found, TotFee is 0 and no row is added.
                float FeeForTrans = dtStu.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Select(d => Convert.ToSingle(d["Fare"])).First();
                float TotFee = FeeNamesApply.Count * FeeForTrans;
                float TotFeeReceived = dtFeeRcpt.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Select(d => Convert.ToSingle(d["PaidAmt"])).Sum();

                float Clb = TotFee - TotFeeReceived;

                if (Clb > 0)
                {
                    List<string> lstFees = dtFeeRcpt.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Select(p => p["FeeDescription"].ToString()).ToList();

                    for (int i = 0; i < lstFees.Count; i++)
                    {
                        if (lstFees[i].Contains(","))
                        {
                            List<string> l = lstFees[i].Split(',').ToList();
                            lstFees.AddRange(l);
                        }
                    }

                    string BalDetails = "";

                    try
                    {
                        // Months passed minus the months named in receipts; Aggregate throws when
                        // nothing is left, which keeps BalDetails empty.
                        List<string> FilTheFee = FeeNamesApply.Except(lstFees).ToList();
                        BalDetails = " " + FilTheFee.Aggregate((x, y) => x + ", " + y) + " ";
                    }
                    catch (Exception) { }

                    DataRow newRow = dtTransDefaulter.NewRow();
                    newRow["Sr"] = j;
                    newRow["Student_Id"] = stuId;
                    // Needs Student_Id to be a 64-bit integer here too; Balance and Stop are set
                    // only when a student row matches.
                    foreach (var rt in dtStu.AsEnumerable().Where(r => r.Field<long>("Student_Id") == Convert.ToInt64(stuId))
                                          .Select(r => new { Fst_Name = r.Field<string>("First_Name"), Lst_Name = r.Field<string>("Last_Name"), 
                                                             Fat_Name = r.Field<string>("Father_Name"), Fat_Mob = r.Field<string>("Mobile_No"), Stp = r.Field<string>("StopName") }))
                    {
                        newRow["First_Name"] = rt.Fst_Name;
                        newRow["Last_Name"] = rt.Lst_Name;
                        newRow["Father_Name"] = rt.Fat_Name;
                        newRow["Mobile_No"] = rt.Fat_Mob;

                        newRow["Balance"] = Clb;
                        newRow["Stop"] = rt.Stp;
                    }
                    newRow["Fee_Details"] = BalDetails;

                    dtTransDefaulter.Rows.Add(newRow);
                    j++;
                }
            });
        }

        //The Complete Form Reading
        private void frmDefaulterFeeAndTrans_Load(object sender, EventArgs e)
        {
            try
            {
                // StartPosition is Manual, so these values fix where the form opens.
                this.Top = 4;
                this.Left = 15;

                // The SMS button is shown only when the configured school name equals this exact
                // text.
                if (Connection_Class.SchoolName == "SAMPLE PUBLIC SCHOOL")
                    btnSMS.Visible = true;
                else btnSMS.Visible = false;

                string sql = "Select FeeDay from UsrSettings";
                dt = SelectionFunction(sql);
                // Any failure here, including a FeeDay column that is not a 32-bit integer, shows
                // its message and stops the rest of the loading.
                feeDay = (int)dt.Rows[0][0];

                sql = " Select Class_Id, ClassName From Master_Class Order by OrderNo ";
                dtClass = SelectionFunction(sql);

                // Column 1 is ClassName, so combo indexes match dtClass rows.
                foreach (DataRow r in dtClass.Rows)
                    cbClass.Items.Add(r.ItemArray.GetValue(1));

                for (int j = 0; j < 12; j++)
                    mnnames.Add(Month_name1[j]);

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void cbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Sections that have subject rows for the class name; distinct removes repeats
                // from the join.
                SQL = " SELECT distinct dbo.Master_Section.Section_Id , dbo.Master_Section.Section FROM  dbo.Master_Section INNER JOIN  dbo.Master_Class_Subjects ON " +
                " dbo.Master_Section.Section_Id = dbo.Master_Class_Subjects.Section_Id    " +
                " where Master_Class_Subjects.ClassName='" + SqlText(cbClass.Text) + "' ";
                dtSec = SelectionFunction(SQL);

                // Clearing resets the section selection, so Show refuses to run until a section of
                // the new class is picked.
                cbSection.Items.Clear();
                for (int i = 0; i < dtSec.Rows.Count; i++)
                {
                    cbSection.Items.Add(dtSec.Rows[i][1]);
                }

                // Maps the class name back to its id for the fee and discount queries; the empty
                // catch keeps the previous values if any step fails.
                ClsID = (from r in dtClass.AsEnumerable().Where(r => r["ClassName"].ToString() == cbClass.Text) select r["Class_Id"]).First().ToString();
            }
            catch (Exception) { }

        }

        private void cbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // dtSec is filled only by a class change, so the section id is looked up only once a
            // class is selected.
            if (cbClass.SelectedIndex >= 0)
            {
                try
                {
                    SecId = (from r in dtSec.AsEnumerable().Where(r => r["Section"].ToString() == cbSection.Text) select r["Section_Id"]).First().ToString();

                }
                catch (Exception) { }
            }
        }


        //The Button For Close The Form
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The form closes unless a report preview is open.
                if (rf.IsDisposed || !rf.Visible)
                    this.Close();
            }
            catch (ObjectDisposedException)
            {
                // Also closes when checking the preview form throws because it was disposed.
                this.Close();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Both combos must have a selection, since ProcessData and ProcessDataTrans look up
            // ids from their text.
            if (cbClass.SelectedIndex < 0 || cbSection.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the class and section");
                return;
            }
            ProcessData();
        }

        private void btnSMS_Click(object sender, EventArgs e)
        {
            // The button is disabled while the handler runs and enabled again at the end.
            btnSMS.Enabled = false;
            try
            {
            }
            catch (Exception)
            {
                MessageBox.Show("Please connect internet and Try Again");
                btnSMS.Enabled = true;
            }
            btnSMS.Enabled = true;
        }
        #region Windows_Forms_Designer_Generated_Code

        /// <summary>
        /// Container for components such as the timer; it is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrint;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbSection;
        private System.Windows.Forms.ComboBox cbClass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.DataGridView dgvStudentList;
        private System.Windows.Forms.Button btnSMS;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;

        /// <summary>
        /// Releases the container's components and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Design Forn Generate Code For Form
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvStudentList = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSMS = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.cbSection = new System.Windows.Forms.ComboBox();
            this.cbClass = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudentList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.dgvStudentList);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(793, 541);
            this.panel1.TabIndex = 0;
            // 
            // dgvStudentList
            // 
            this.dgvStudentList.AllowUserToAddRows = false;
            this.dgvStudentList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStudentList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvStudentList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStudentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStudentList.Location = new System.Drawing.Point(5, 56);
            this.dgvStudentList.Name = "dgvStudentList";
            this.dgvStudentList.ReadOnly = true;
            this.dgvStudentList.RowHeadersWidth = 15;
            this.dgvStudentList.Size = new System.Drawing.Size(782, 482);
            this.dgvStudentList.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSMS);
            this.groupBox1.Controls.Add(this.btnShow);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.cbSection);
            this.groupBox1.Controls.Add(this.cbClass);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(765, 47);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnSMS
            // 
            this.btnSMS.BackColor = System.Drawing.Color.Brown;
            this.btnSMS.ForeColor = System.Drawing.Color.White;
            this.btnSMS.Location = new System.Drawing.Point(707, 10);
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new System.Drawing.Size(54, 29);
            this.btnSMS.TabIndex = 10;
            this.btnSMS.Text = "SMS";
            this.btnSMS.UseVisualStyleBackColor = false;
            this.btnSMS.Visible = false;
            this.btnSMS.Click += new System.EventHandler(this.btnSMS_Click);
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Brown;
            this.btnShow.ForeColor = System.Drawing.Color.White;
            this.btnShow.Location = new System.Drawing.Point(492, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(68, 29);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "&Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Brown;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(633, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(68, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Brown;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(566, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(68, 29);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cbSection
            // 
            this.cbSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSection.BackColor = System.Drawing.Color.Snow;
            this.cbSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSection.FormattingEnabled = true;
            this.cbSection.Location = new System.Drawing.Point(298, 13);
            this.cbSection.Name = "cbSection";
            this.cbSection.Size = new System.Drawing.Size(166, 21);
            this.cbSection.TabIndex = 1;
            this.cbSection.SelectedIndexChanged += new System.EventHandler(this.cbSection_SelectedIndexChanged);
            // 
            // cbClass
            // 
            this.cbClass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbClass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbClass.BackColor = System.Drawing.Color.Snow;
            this.cbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClass.FormattingEnabled = true;
            this.cbClass.Location = new System.Drawing.Point(62, 13);
            this.cbClass.Name = "cbClass";
            this.cbClass.Size = new System.Drawing.Size(166, 21);
            this.cbClass.TabIndex = 0;
            this.cbClass.SelectedIndexChanged += new System.EventHandler(this.cbClass_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(249, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Section";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Class";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // frmDefaulterFeeAndTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(796, 545);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDefaulterFeeAndTrans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Fee + Transport Defaulter";
            this.Load += new System.EventHandler(this.frmDefaulterFeeAndTrans_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudentList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

     
    }
}
