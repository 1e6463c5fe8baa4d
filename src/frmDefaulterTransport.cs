/*
 * Builds the transport-fee defaulter list for one class and section and shows it in the grid.
 * Loading the form fills the class list, and picking a class fills the section list. Show checks
 * both choices and then takes one of two paths: "All Pending" charges every month from the
 * student's start up to the current month, and any other choice charges only the chosen month.
 * Each path reads the students, their transport discounts and the session's fee receipts, and
 * keeps students whose fare after discount exceeds what they paid, listing the months their
 * receipts do not name. The result is bound to the grid and rewritten into DefaulterListTrans, and
 * Print opens the report form after setting the report name.
 */
namespace E_MelneLor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmDefaulterTransport : Form
    {
        public frmDefaulterTransport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scratch text shared by every query the form runs; each step overwrites it just before
        /// its own call, so its value means something only right after being set.
        /// </summary>
        private string SQL = string.Empty;
        /// <summary>
        /// dtClass is filled when the form loads and dtSection each time a class is chosen; both
        /// processing methods look up ids in them by combo text, so both must be loaded before Show
        /// runs.
        /// </summary>
        DataTable dtClass, dtSection;
        /// <summary>
        /// Ids of the chosen class and section, resolved from the combo text at the start of each
        /// processing run and placed into the student query.
        /// </summary>
        string ClsCode = "";
        string SecCode = "";

        /// <summary>
        /// Months in session order from Apr; a month's position here is both its place in the
        /// charging range and, in the single-month path, its offset in months from the session
        /// start date.
        /// </summary>
        string[] Month_name1 = new string[] { "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec", "Jan", "Feb", "Mar" };

        /// <summary>
        /// Created with the form and replaced by a fresh report form on each confirmed print.
        /// </summary>
        frmReportForm rf = new frmReportForm();

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null stays null, which string concatenation then renders as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Pins the window near the top-left corner before loading the lists.
        /// </summary>
        private void frmDefaulterTransport_Load(object sender, EventArgs e)
        {
            this.Top = 5;
            this.Left = 5;

            FormReset();
        }  // Form Event

        private void FormReset()
        {
            dgvStudentList.Rows.Clear();

            // Index 0 is "All Pending", which Show routes to the all-months calculation.
            cbMonth.SelectedIndex = 0;

            // Only column 0 (ClassName) goes into the combo; the id stays in dtClass and is found
            // later by matching the text, so with duplicate class names the first row's id wins.
            SQL = " Select ClassName, Class_Id from Master_Class Order By ClassName ";
            dtClass = Connection_Class.SelectionFunction(SQL);
            cbClass.Items.Clear();
            for (int i = 0; i < dtClass.Rows.Count; i++)
            {
                cbClass.Items.Add(dtClass.Rows[i][0].ToString());
            }
        }

        private void cbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads all distinct sections in Master_Class_Subjects with their ids; clearing the
            // items resets the section choice each time the class changes.
            SQL = " Select Distinct Section, Master_Section.Section_Id as SecId from Master_Class_Subjects Join Master_Section on " +
                " Master_Class_Subjects.Section_Id=Master_Section.Section_Id Order By Section ";
            dtSection = Connection_Class.SelectionFunction(SQL);
            cbSection.Items.Clear();
            for (int i = 0; i < dtSection.Rows.Count; i++)
            {
                cbSection.Items.Add(dtSection.Rows[i][0].ToString());
            }
        }

        /// <summary>
        /// Calculates pending transport fees from each student's first chargeable month up to the
        /// current month, for the chosen class and section.
        /// </summary>
        private void ProcessData()
        {
            // Column order matters: the insert into DefaulterListTrans below reads columns 1, 6, 7
            // and 8 by position.
            DataTable dt = new DataTable();
            dt.Columns.Add("Sr", typeof(int));
            dt.Columns.Add("Student_Id", typeof(string));
            dt.Columns.Add("First_Name", typeof(string));
            dt.Columns.Add("Last_Name", typeof(string));
            dt.Columns.Add("Father_Name", typeof(string));
            dt.Columns.Add("Mobile_No", typeof(string));
            dt.Columns.Add("Stop", typeof(string));
            dt.Columns.Add("Balance", typeof(float));
            dt.Columns.Add("Fee_Details", typeof(string));

            int indx = 0;

            List<string> TotalMonths = new List<string>(Month_name1);
            List<string> Months = new List<string>();
            List<string> FeeNamesApply = new List<string>();

            // The current month's three-letter name is looked up in session order; if the running
            // culture's abbreviation is not in the list, IndexOf gives -1 and the loops add
            // nothing.
            string SysMonth = DateTime.Now.ToString("MMM");
            indx = TotalMonths.IndexOf(SysMonth);
            for (int i = 0; i <= indx; i++)
            {
                Months.Add(TotalMonths[i]);
                FeeNamesApply.Add(TotalMonths[i]);
            }

            // First throws if no row matches; Show calls this only after both combos have a
            // selection, and the combos are filled from these same tables.
            ClsCode = dtClass.AsEnumerable()
                                .Where(r => r["ClassName"].ToString() == cbClass.Text)
                                .Select(d => d["Class_Id"].ToString()).First();

            SecCode = dtSection.AsEnumerable()
                                .Where(r => r["Section"].ToString() == cbSection.Text)
                                .Select(d => d["SecId"].ToString()).First();

            // With the setting "Student" the fare is the student's own TptFeeRate, otherwise the
            // stop's Fare; both are aliased Fare, and both queries keep only students needing
            // transport in this class and section whose TC_issued_date and Previous_Leaving_Date
            // still equal the fixed value in the query.
            if (Connection_Class.TransportFeeCalcFrom == "Student") // IF TransportFeeCalcFrom IS SET TO STUDENT
                SQL = " Select Student_Id, First_Name, Last_Name, Father_Name, Mobile_No, StopID, StopName, TptFeeRate as Fare, Admission_date from Master_Student Join VehStopMaster " +
                    "on  Master_Student.Stop_Id=VehStopMaster.StopID Where TransportReq='Yes' and Class_Id='" + SqlText(ClsCode) + "' and Section_Id='" + SqlText(SecCode) + "' " +
                    " and TC_issued_date='1900-01-01 00:00:00' and Previous_Leaving_Date='1900-01-01 00:00:00' Order By First_Name ";
            else                                                    // IF TransportFeeCalcFrom IS SET TO BUS 
                SQL = " Select Student_Id, First_Name, Last_Name, Father_Name, Mobile_No, StopID, StopName, Fare, Admission_date from Master_Student Join VehStopMaster " +
                    "on  Master_Student.Stop_Id=VehStopMaster.StopID Where TransportReq='Yes' and Class_Id='" + SqlText(ClsCode) + "' and Section_Id='" + SqlText(SecCode) + "' " +
                    " and TC_issued_date='1900-01-01 00:00:00' and Previous_Leaving_Date='1900-01-01 00:00:00' Order By First_Name ";
            DataTable dtStu = Connection_Class.SelectionFunction(SQL);

            // Getting Student Wise Discount for selected class
            SQL = " Select Student_Id, DiscPer from mStudentWiseDiscount " +
                "where DiscType='Transport' and AppSession='" + SqlText(Connection_Class.Session) + "' ";
            // Covers every student of the session; the per-student lookup below picks the row by
            // id.
            DataTable dtStuWiseDisc = Connection_Class.SelectionFunction(SQL);

            // Execute a query to get the desired table of Fee_Details.
            SQL = " Select FeeRecieptTrans.Student_Id as Student_Id, FeeDescription, PaidAmt from FeeRecieptTrans Join Master_Student on " +
                " FeeRecieptTrans.Student_Id=Master_Student.Student_Id Where FeeRecieptTrans.AppSession='" + SqlText(Connection_Class.Session) + "' " +
                "Order by Master_Student.Student_Id ";
            // All transport receipts of the session are loaded at once and filtered per student in
            // memory; each matching row's PaidAmt is summed whatever months its description names.
            DataTable dtFeeRcpt = Connection_Class.SelectionFunction(SQL);
            // j counts only the students who end up listed, so Sr stays consecutive.
            int j = 1;

            var Stu_Ids = dtStu.AsEnumerable().Select(r => r["Student_Id"].ToString()).ToList();

            Array.ForEach(Stu_Ids.ToArray(), stuId =>
            {
                // Fare and admission date come from the student's first row in dtStu.
                decimal FeeValue = dtStu.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Select(d => Convert.ToDecimal(d["Fare"])).First();

                decimal FeesTotal = 0;

                DateTime Adm_Date = dtStu.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Select(d => Convert.ToDateTime(d["Admission_date"])).First();

                // The time part is dropped, so the comparison with the session start is date-only.
                Adm_Date = Adm_Date.Date;

                // FeeNamesApply is rebuilt here for each student, so the list built before the
                // loop never reaches the calculation.
                FeeNamesApply.Clear();
                // Students admitted on or before the session start pay from Apr; later admissions
                // pay from their admission month. Example: admitted in Jun, now Sep, fare 500
                // gives Jun, Jul, Aug, Sep, 4 months, 2000.
                if (Adm_Date <= Connection_Class.SessionStDate)
                {
                    // Creating Months list based on Current Month, When Student is continued since 1st Apr

                    string SysMonth1 = DateTime.Now.ToString("MMM");
                    indx = TotalMonths.IndexOf(SysMonth1);
                    for (int k = 0; k <= indx; k++)
                    {
                        Months.Add(TotalMonths[k]);
                        FeeNamesApply.Add(TotalMonths[k]);
                    }
                }
                else
                {
                    string stDateMonth = Adm_Date.ToString("MMM");

                    // If the admission month comes after the current month in session order, the
                    // loop below does not run and nothing is charged.
                    int stMonthIndx = TotalMonths.IndexOf(stDateMonth);

                    string SysMonth1 = DateTime.Now.ToString("MMM");
                    indx = TotalMonths.IndexOf(SysMonth1);
                    for (int k = stMonthIndx; k <= indx; k++)
                    {
                        Months.Add(TotalMonths[k]);
                        FeeNamesApply.Add(TotalMonths[k]);
                    }
                }
                FeesTotal = FeeNamesApply.Count * FeeValue;

                // Fetching Discount of the Student
                try
                {
                    // First throws when the student has no discount row, and the empty catch then
                    // leaves FeesTotal undiscounted. Example: 2000 with DiscPer 10 becomes 1800,
                    // then rounds to whole units.
                    decimal StuDiscPer = dtStuWiseDisc.AsEnumerable()
                                .Where(r => r["Student_Id"].ToString() == stuId)
                                .Select(d => Convert.ToDecimal(d["DiscPer"])).First();

                    FeesTotal = FeesTotal - ((FeesTotal * StuDiscPer) / 100);
                    FeesTotal = Math.Round(FeesTotal, 0);
                }
                catch (Exception)
                {

                }

                // Fetching Sum of paid amount of Fee For Student's from DataTable
                decimal Stu_Paid_Total = dtFeeRcpt.AsEnumerable()
                                                .Where(r => r["Student_Id"].ToString() == stuId)
                                                .Select(d => Convert.ToDecimal(d["PaidAmt"])).Sum();

                // Only a positive balance lists the student; a paid-up or overpaid student is
                // skipped.
                decimal BalAmt = FeesTotal - Stu_Paid_Total;                         // Calculating Balance amount for each student

                if (BalAmt > 0)
                {
                    var SplitDetail = dtFeeRcpt.AsEnumerable()
                                                .Where(r => r["Student_Id"].ToString() == stuId)
                                                .Select(p => p["FeeDescription"].ToString()).ToList();

                    // Each comma-separated description is split and its pieces appended to the
                    // same list; the bound is re-read, so appended pieces are visited too, but
                    // they hold no commas and are not split again. Pieces are kept as split,
                    // without trimming.
                    for (int i = 0; i < SplitDetail.Count; i++)               // Splitting the , seperated Fee Names into scores
                    {
                        if (SplitDetail[i].Contains(","))
                        {
                            var SplitDetail1 = SplitDetail[i].Split(',').ToList();
                            SplitDetail.AddRange(SplitDetail1);
                        }
                    }

                    string BalDetails = "";
                    try
                    {
                        // Months charged but not matched exactly by any description or piece are
                        // the pending ones. Example: charged Apr, May, Jun with a receipt
                        // "Apr,May" leaves " Jun ". Aggregate throws on an empty difference, and
                        // the catch leaves BalDetails empty.
                        var difference = FeeNamesApply.Except(SplitDetail).ToList();
                        BalDetails = " " + difference.Aggregate((x, y) => x + ", " + y) + " ";
                    }
                    catch (Exception) { }

                    DataRow dr = dt.NewRow();
                    dr["Sr"] = j;
                    dr["Student_Id"] = stuId;
                    // Field<long> expects Student_Id to come back as a 64-bit integer column, so
                    // the id string is converted back to match it.
                    var Stud_Details = dtStu.AsEnumerable()
                                            .Where(r => r.Field<long>("Student_Id") == Convert.ToInt64(stuId))
                                            .Select(r => new
                                            {
                                                Fst_Name = r.Field<string>("First_Name"),
                                                Lst_Name = r.Field<string>("Last_Name"),
                                                Fat_Name = r.Field<string>("Father_Name"),
                                                Fat_Mob = r.Field<string>("Mobile_No"),
                                                Stp = r.Field<string>("StopName")
                                            });
                    // Balance is written inside this loop, so it stays empty if no row matches.
                    foreach (var item in Stud_Details)
                    {
                        dr["First_Name"] = item.Fst_Name;
                        dr["Last_Name"] = item.Lst_Name;
                        dr["Father_Name"] = item.Fat_Name;
                        dr["Mobile_No"] = item.Fat_Mob;
                        dr["Balance"] = BalAmt;
                        dr["Stop"] = item.Stp;
                    }
                    dr["Fee_Details"] = BalDetails;
                    dt.Rows.Add(dr);
                    j++;
                }
            });
            // Binding replaces whatever the grid showed before.
            dgvStudentList.DataSource = dt;

            // inserting data into table DefaulterList
            SQL = " Delete from DefaulterListTrans ";
            // The table is emptied first, so it holds only the rows of the latest Show, whichever
            // path produced them.
            Connection_Class.InsUpDeleCall(SQL);
            for (int dgv1 = 0; dgv1 < dt.Rows.Count; dgv1++)
            {
                // Writes Student_Id, Balance, class text, section text, Stop and Fee_Details by
                // column position, then two empty strings for the remaining columns.
                SQL = " Insert Into DefaulterListTrans Values ('" + SqlText(dt.Rows[dgv1][1].ToString()) + "','" + SqlText(dt.Rows[dgv1][7].ToString()) + "','" + SqlText(cbClass.Text) + "',  " +
                    "'" + SqlText(cbSection.Text) + "','" + SqlText(dt.Rows[dgv1][6].ToString()) + "','" + SqlText(dt.Rows[dgv1][8].ToString()) + "', '', '' )";
                Connection_Class.InsUpDeleCall(SQL);
            }
        }

        /// <summary>
        /// Calculates the fee for just the month chosen in cbMonth, counting only receipts whose
        /// description mentions that month.
        /// </summary>
        private void ProcessDataSelectedMonth()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Sr", typeof(int));
            dt.Columns.Add("Student_Id", typeof(string));
            dt.Columns.Add("First_Name", typeof(string));
            dt.Columns.Add("Last_Name", typeof(string));
            dt.Columns.Add("Father_Name", typeof(string));
            dt.Columns.Add("Mobile_No", typeof(string));
            dt.Columns.Add("Stop", typeof(string));
            dt.Columns.Add("Balance", typeof(float));
            dt.Columns.Add("Fee_Details", typeof(string));

            int indx = 0;

            List<string> selectedMonList1 = new List<string>();
            selectedMonList1.Add(cbMonth.Text);
            List<string> Months = new List<string>();
            List<string> FeeNamesApply = new List<string>();

            // selectedMonList1 holds only the chosen month, so the index is 0 and exactly one
            // month is charged; its cut-off is the end of that month of the session.
            indx = selectedMonList1.IndexOf(cbMonth.Text);
            DateTime toDt = Connection_Class.SessionStDate;
            for (int i = 0; i <= indx; i++)
            {
                Months.Add(selectedMonList1[i]);
                FeeNamesApply.Add(selectedMonList1[i]);

                // toDt becomes the first day of the chosen month of the session.
                DateTime dt1 = Connection_Class.SessionStDate.AddMonths(Array.IndexOf(Month_name1, selectedMonList1[i]));

                // The first of the month is written as year-month-1 text and parsed back, which
                // drops the day and time of the session start.
                string dt2 = dt1.Year + "-" + dt1.Month + "-" + 1;
                toDt = Convert.ToDateTime(dt2);
            }
            // The cut-off is the last day of that month: for Oct in a session starting in April,
            // October 31.
            int itemDays = DateTime.DaysInMonth(toDt.Year, toDt.Month);
            string cutOffDateStr = toDt.Year + "-" + toDt.Month + "-" + itemDays;
            DateTime cutOffDate = Convert.ToDateTime(cutOffDateStr);

            ClsCode = dtClass.AsEnumerable()
                                .Where(r => r["ClassName"].ToString() == cbClass.Text)
                                .Select(d => d["Class_Id"].ToString()).First();

            SecCode = dtSection.AsEnumerable()
                                .Where(r => r["Section"].ToString() == cbSection.Text)
                                .Select(d => d["SecId"].ToString()).First();

            // The fare is chosen as in the all-months path, but only students admitted on or
            // before the cut-off are read, so those who joined after the chosen month are left
            // out; no admission date is selected since each listed student is charged one month.
            if (Connection_Class.TransportFeeCalcFrom == "Student") // IF TransportFeeCalcFrom IS SET TO STUDENT
                SQL = " Select Student_Id, First_Name, Last_Name, Father_Name, Mobile_No, StopID, StopName, TptFeeRate as Fare from Master_Student Join VehStopMaster " +
                    "on  Master_Student.Stop_Id=VehStopMaster.StopID Where TransportReq='Yes' and Class_Id='" + SqlText(ClsCode) + "' and Section_Id='" + SqlText(SecCode) + "' " +
                    " and TC_issued_date='1900-01-01 00:00:00' and Previous_Leaving_Date='1900-01-01 00:00:00' and " +
                    " Admission_date <= '" + cutOffDate.ToString("yyyy-MM-dd") + "' Order By First_Name ";
            else    // IF TransportFeeCalcFrom IS SET TO BUS
                SQL = " Select Student_Id, First_Name, Last_Name, Father_Name, Mobile_No, StopID, StopName, Fare from Master_Student Join VehStopMaster " +
                    "on  Master_Student.Stop_Id=VehStopMaster.StopID Where TransportReq='Yes' and Class_Id='" + SqlText(ClsCode) + "' and Section_Id='" + SqlText(SecCode) + "' " +
                    " and TC_issued_date='1900-01-01 00:00:00' and Previous_Leaving_Date='1900-01-01 00:00:00' and " +
                    " Admission_date <= '" + cutOffDate.ToString("yyyy-MM-dd") + "' Order By First_Name ";

            DataTable dtStu = Connection_Class.SelectionFunction(SQL);

            // Getting Student Wise Discount for selected class
            SQL = " Select Student_Id, DiscPer from mStudentWiseDiscount " +
                "where DiscType='Transport' and AppSession='" + SqlText(Connection_Class.Session) + "' ";
            DataTable dtStuWiseDisc = Connection_Class.SelectionFunction(SQL);

            // Execute a query to get the desired table of Fee_Details.
            SQL = " Select FeeRecieptTrans.Student_Id as Student_Id, FeeDescription, PaidAmt from FeeRecieptTrans Join Master_Student on " +
                " FeeRecieptTrans.Student_Id=Master_Student.Student_Id Where FeeRecieptTrans.AppSession='" + SqlText(Connection_Class.Session) + "' " +
                " and FeeDescription like '%" + SqlText(cbMonth.Text) + "%' Order by Master_Student.Student_Id ";
            // The LIKE filter keeps receipts whose description contains the month name anywhere,
            // and such a receipt counts in full: "Sep,Oct" paid 1000 against an Oct fare of 500
            // gives a balance of -500, so that student is not listed.
            DataTable dtFeeRcpt = Connection_Class.SelectionFunction(SQL);
            int j = 1;

            var Stu_Ids = dtStu.AsEnumerable().Select(r => r["Student_Id"].ToString()).ToList();

            Array.ForEach(Stu_Ids.ToArray(), stuId =>
            {
                decimal FeeValue = dtStu.AsEnumerable().Where(r => r["Student_Id"].ToString() == stuId).Select(d => Convert.ToDecimal(d["Fare"])).First();
                // Exactly one month is charged, so before discount the total equals the fare.
                decimal FeesTotal = FeeNamesApply.Count * FeeValue;

                // Fetching Discount of the Student
                try
                {
                    decimal StuDiscPer = dtStuWiseDisc.AsEnumerable()
                                .Where(r => r["Student_Id"].ToString() == stuId)
                                .Select(d => Convert.ToDecimal(d["DiscPer"])).First();

                    FeesTotal = FeesTotal - ((FeesTotal * StuDiscPer) / 100);
                    FeesTotal = Math.Round(FeesTotal, 0);
                }
                catch (Exception)
                {

                }

                // Fetching Sum of paid amount of Fee For Student's from DataTable
                decimal Stu_Paid_Total = dtFeeRcpt.AsEnumerable()
                                                .Where(r => r["Student_Id"].ToString() == stuId)
                                                .Select(d => Convert.ToDecimal(d["PaidAmt"])).Sum();

                decimal BalAmt = FeesTotal - Stu_Paid_Total;                         // Calculating Balance amount for each student

                if (BalAmt > 0)
                {
                    var SplitDetail = dtFeeRcpt.AsEnumerable()
                                                .Where(r => r["Student_Id"].ToString() == stuId)
                                                .Select(p => p["FeeDescription"].ToString()).ToList();

                    for (int i = 0; i < SplitDetail.Count; i++)               // Splitting the , seperated Fee Names into scores
                    {
                        if (SplitDetail[i].Contains(","))
                        {
                            var SplitDetail1 = SplitDetail[i].Split(',').ToList();
                            SplitDetail.AddRange(SplitDetail1);
                        }
                    }

                    string BalDetails = "";
                    try
                    {
                        // FeeNamesApply holds only the chosen month, so Fee_Details is either that
                        // month or empty.
                        var difference = FeeNamesApply.Except(SplitDetail).ToList();
                        BalDetails = " " + difference.Aggregate((x, y) => x + ", " + y) + " ";
                    }
                    catch (Exception) { }

                    DataRow dr = dt.NewRow();
                    dr["Sr"] = j;
                    dr["Student_Id"] = stuId;
                    var Stud_Details = dtStu.AsEnumerable()
                                            .Where(r => r.Field<long>("Student_Id") == Convert.ToInt64(stuId))
                                            .Select(r => new
                                            {
                                                Fst_Name = r.Field<string>("First_Name"),
                                                Lst_Name = r.Field<string>("Last_Name"),
                                                Fat_Name = r.Field<string>("Father_Name"),
                                                Fat_Mob = r.Field<string>("Mobile_No"),
                                                Stp = r.Field<string>("StopName")
                                            });
                    foreach (var item in Stud_Details)
                    {
                        dr["First_Name"] = item.Fst_Name;
                        dr["Last_Name"] = item.Lst_Name;
                        dr["Father_Name"] = item.Fat_Name;
                        dr["Mobile_No"] = item.Fat_Mob;
                        dr["Balance"] = BalAmt;
                        dr["Stop"] = item.Stp;
                    }
                    dr["Fee_Details"] = BalDetails;
                    dt.Rows.Add(dr);
                    j++;
                }
            });
            dgvStudentList.DataSource = dt;

            // inserting data into table DefaulterList
            SQL = " Delete from DefaulterListTrans ";
            // Same rewrite as the all-months path, reading the columns by the same positions.
            Connection_Class.InsUpDeleCall(SQL);
            for (int dgv1 = 0; dgv1 < dt.Rows.Count; dgv1++)
            {
                SQL = " Insert Into DefaulterListTrans Values ('" + SqlText(dt.Rows[dgv1][1].ToString()) + "','" + SqlText(dt.Rows[dgv1][7].ToString()) + "','" + SqlText(cbClass.Text) + "',  " +
                    "'" + SqlText(cbSection.Text) + "','" + SqlText(dt.Rows[dgv1][6].ToString()) + "','" + SqlText(dt.Rows[dgv1][8].ToString()) + "', '', '' )";
                Connection_Class.InsUpDeleCall(SQL);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Both combos must have a selection; a section can only be selected after a class
            // change has loaded dtSection, so both lookup tables are ready.
            if (cbClass.SelectedIndex < 0 || cbSection.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the class and section");
                return;
            }
            // "All Pending" (index 0) charges every month so far; any other index charges that
            // month alone.
            if (cbMonth.SelectedIndex == 0)
                ProcessData();
            else
                ProcessDataSelectedMonth();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Are you sure to Print Defaulter List of '" + cbClass.Text + "' ", "Confirmation",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                // reportName must be set before the report form is shown, since that form is
                // created after it.
                Connection_Class.reportName = "Defaulter List Trans";
                // A new report form each time, shown as a child of the same MDI parent as this
                // form.
                rf = new frmReportForm();
                rf.MdiParent = this.MdiParent;
                rf.Show();        // Displaying Report in report viewer
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
