/*
 * Runs the fee collection screen for one student. On load it reads the classes, fee names and the
 * session's Advance Received and OverDue fee ids. Picking a class, then a student, fills the
 * student fields. Ticking months, or typing clearance amounts against earlier balances, makes
 * FillFeeLines rebuild dgvfeeamount and the totals. Save runs insertion: it numbers the receipt
 * and writes the header and each line through stored procedures in one transaction. After the
 * commit it writes the activity-charge row, the fine and an optional SMS, then resets the form.
 * ISRefreshing and IsCheckChanging stop the change handlers from rebuilding the fee lines while
 * code sets controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;
using System.Net;
using System.IO.Ports;

namespace E_MelneLor
{
    public partial class frmFeePaymentForm : Form
    {
        /// <summary>
        /// feedetailForMonth holds the months FillFeeLines billed, and FeeDesMontForSMS holds the
        /// months insertion read for the message. TranID is the receipt being saved, and
        /// TranNoForPrint is the last one saved, which btnPrint reports.
        /// </summary>
        string FeeDesMontForSMS = "", TranID = "", TranNoForPrint = "", feedetailForMonth = "", SQL = string.Empty;
        /// <summary>
        /// dtStudentDetails is reloaded on each class change and is the list the student lookups
        /// index into. dtFeeId starts as Master_Fee, but insertion can replace it with a
        /// session-wide VFeeDetailsList query, and later lookups then read that table.
        /// </summary>
        DataTable dtClassInfo, dtFeeId, dtFeeIdForAdvRecOverDue, dtStudentDetails, FinalToShow, BalClearnce, TotalDetails;
        /// <summary>
        /// ISRefreshing is true only inside Completeresetform, and IsCheckChanging only while
        /// feePaidByStudenttill ticks paid months. Both keep the handlers from rebuilding the fee
        /// lines halfway. IsBalanceClearence makes FillFeeLines append the BalClearnce rows.
        /// </summary>
        bool ISRefreshing, IsBalanceClearence, IsGoForward, IsCheckChanging, fromSectionhanged;
        int NoOfCheckedMonths, Rowindex, Colindex;
        System.Collections.Generic.List<string> FeeNamesApply;
        /// <summary>The months of the session, April first, as grpmonths shows them.</summary>
        string[] Month_name1 = { "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec", "Jan", "Feb", "Mar" };

        public frmFeePaymentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three lookup tables are loaded before Completeresetform, because the reset sets
        /// controls whose handlers may read them.
        /// </summary>
        private void frmFeePaymentForm_Load(object sender, EventArgs e)
        {
            this.Top = 4;
            this.Left = 15;
            dtClassInfo = SelectionFunction(" Select Class_Id, ClassName from Master_Class Order by OrderNo ");
            foreach (DataRow r in dtClassInfo.Rows)
                cmbclass.Items.Add(r["ClassName"]);
            dtFeeId = SelectionFunction(" Select Fee_Id, Fee_Name from Master_Fee ");
            // The Fee_Ids that insertion sends for Advance Received and OverDue lines are matched
            // here by fee name and class name, for the current session only.
            dtFeeIdForAdvRecOverDue = SelectionFunction(" Select Fee_Id, Fee_Name, ClassName from VFeeDetailsList Where AppSession=? and Fee_Name in ('Advance Received', 'OverDue') ",
                Connection_Class.Session);
            // Index 0 makes Enter in txtstudentparameter search by student id.
            cmbsearchbystudent.SelectedIndex = 0;
            Completeresetform();
        }

        /// <summary>The rows of the query; values fill its ? marks in order.</summary>
        DataTable SelectionFunction(string sql, params object[] values)
        {
            return Connection_Class.SelectionFunction(sql, values);
        }

        /// <summary>
        /// The bank list is cleared before it is refilled, so each reset leaves one copy of each
        /// bank, sorted by name.
        /// </summary>
        private void filBanks()
        {
            cmbBankName.Items.Clear();
            foreach (DataRow r in SelectionFunction(" Select BankName from Master_Bank Order by BankName ").Rows)
                cmbBankName.Items.Add(r["BankName"]);
        }

        /// <summary>The students on roll in the class chosen; cmbstudent lists them in dtStudentDetails' order.</summary>
        private void cmbclass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During a reset, or when the class text matches no item, the student list and
            // dtStudentDetails keep their previous contents.
            if (ISRefreshing || cmbclass.SelectedIndex < 0)
                return;
            // Only students whose TC_issued_date and Previous_Leaving_Date both still hold
            // 1900-01-01 are listed, in First_Name order, which is the index order that cmbstudent
            // shares with dtStudentDetails.
            SQL = " Select First_Name, Last_Name, Student_Id, Father_Name, Mobile_No, AppSession, Address, AdmTypeName, Class_Id, Section_Id from V_StudentMaster " +
                  " Where ClassName=? and TC_issued_date='1900-01-01 00:00:00' and Previous_Leaving_Date='1900-01-01 00:00:00' Order By First_Name ";
            // The filter uses the class name rather than Class_Id, and the result replaces
            // dtStudentDetails for every later lookup.
            dtStudentDetails = SelectionFunction(SQL, cmbclass.Text);
            cmbstudent.Items.Clear();
            foreach (DataRow r in dtStudentDetails.Rows)
                cmbstudent.Items.Add(r["First_Name"] + " " + r["Last_Name"]);
        }

        /// <summary>Enter finds the student: by the id typed (search 0), in whatever class, or by the start of the name in the class chosen.</summary>
        private void txtstudentparameter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || txtstudentparameter.Text.Trim() == "")
                return;
            try
            {
                if (cmbsearchbystudent.SelectedIndex == 0)
                {
                    // A non-numeric id makes Convert.ToInt64 throw, and an unknown id leaves
                    // Rows[0] out of range. Both end in "No student found".
                    long id = Convert.ToInt64(txtstudentparameter.Text);
                    // Setting the class text selects that class, and cmbclass_SelectedIndexChanged
                    // reloads dtStudentDetails before the next line searches it.
                    cmbclass.Text = SelectionFunction(" Select ClassName from V_StudentMaster Where Student_Id=? ", id).Rows[0][0].ToString();
                    // The student's position in dtStudentDetails is also their position in
                    // cmbstudent, because both were filled in the same order.
                    cmbstudent.SelectedIndex = dtStudentDetails.Rows.IndexOf(dtStudentDetails.Select("Student_Id=" + id)[0]);
                }
                else
                    cmbstudent.SelectedIndex = cmbstudent.FindString(txtstudentparameter.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("No student found");
            }
        }

        /// <summary>
        /// With FeeDay 10 and FineRsPerDay 5, a payment on the 14th gives (14-10)*5 = 20, and any
        /// day up to the 10th gives 0. Only the day of the month is compared.
        /// </summary>
        private void FineCalc()
        {
            // The fine runs from the day after the fee day of the payment's month.
            txtFine.Text = (Math.Max(0, dtppaymentdate.Value.Day - AppSettings.FeeDay) * AppSettings.FineRsPerDay).ToString();
        }

        /// <summary>
        /// Runs after the receipt has committed and outside its transaction. A fine of zero, below
        /// zero or not a number writes nothing.
        /// </summary>
        private void FineInsert()
        {
            float fine;
            if (!float.TryParse(txtFine.Text, out fine) || fine <= 0)
                return;
            // The OleDb placeholders are positional, so the six values must stay in the table's
            // column order.
            OleDbCommand cmd = new OleDbCommand(" Insert Into FeeRecieptFine Values(?,?,?,?,?,?) ", Connection_Class.con);
            cmd.Parameters.AddWithValue("@TranID", TranID);
            cmd.Parameters.AddWithValue("@Student_Id", lblstudentid.Text);
            cmd.Parameters.AddWithValue("@FinePayDate", dtppaymentdate.Value.ToString("yyyy-MM-dd"));
            // The day count is recomputed from the date, while the amount is whatever txtFine
            // holds, even if the user edited it.
            cmd.Parameters.AddWithValue("@FineDays", Math.Max(0, dtppaymentdate.Value.Day - AppSettings.FeeDay));
            cmd.Parameters.AddWithValue("@FineAmt", fine);
            cmd.Parameters.AddWithValue("@AppSession", Connection_Class.Session);
            cmd.ExecuteNonQuery();
        }

        /// <summary>Receipts are numbered REC1, REC2, ...: the next follows the highest given.</summary>
        private void genrateTranID()
        {
            // The numbers are compared as integers, not as text: with REC1, REC9 and REC10 the
            // maximum is 10 and the next receipt is REC11. With no receipts yet, DefaultIfEmpty
            // gives 0 and the first is REC1.
            long last = SelectionFunction(" Select TranID from FeeReciept Where TranID like 'REC%' ").AsEnumerable()
                .Select(r => Convert.ToInt64(r[0].ToString().Substring(3))).DefaultIfEmpty(0).Max();
            TranID = "REC" + (last + 1);
        }

        /// <summary>
        /// Each check throws with the message to show. insertion calls this inside its try block,
        /// so a failure rolls back the open transaction and shows that message.
        /// </summary>
        private void validationOnInsertion()
        {
            float paid;
            if (lblstudentid.Text == null || lblstudentid.Text.Trim() == "")
                throw new Exception("Please select the student");
            if (dgvfeeamount.Rows.Count == 0)
                throw new Exception("Please select the months or the fee to pay");
            if (cmbpaymenttype.SelectedIndex < 0)
                throw new Exception("Please select the payment type");
            if (!float.TryParse(txtamountpaid.Text, out paid) || paid <= 0)
                throw new Exception("Please enter the amount paid");
        }

        /// <summary>One earlier receipt: its row of FinalToShow, and a BalClearnce row for each of its lines
        /// left owing (the amount paid covers the lines in order). What later receipts cleared of it, their
        /// lines whose Remark names it, comes off its amount and covers its lines after what it was paid.</summary>
        private void AddRow(DataRow r)
        {
            // The amount cleared for this receipt is the sum of lines on other receipts whose
            // Remark is this TranID. For example, a receipt with TotalAmt 1000 and lines of 200
            // clearing it later has net 800.
            float cleared = TotalDetails.AsEnumerable().Where(d => d["Remark"].ToString() == r["TranID"].ToString() && d["TranID"].ToString() != r["TranID"].ToString()).Sum(d => Convert.ToSingle(d["FeeAmt"]));
            float net = Convert.ToSingle(r["TotalAmt"]) - cleared, dis = Convert.ToSingle(r["DiscPerOnFee"]), paid = Convert.ToSingle(r["PaidAmt"]);
            // Continuing the example with discount 50 and PaidAmt 600, the row shows net 800,
            // payable 750, paid 600 and a balance of 150.
            FinalToShow.Rows.Add(r["TranID"], r["FeePayDate"], net, dis, net - dis, paid, net - dis - paid);
            // The later clearances are then spent on this receipt's lines after its own payment:
            // the 600 plus 200 gives 800 to spread.
            paid += cleared;
            foreach (DataRow d in TotalDetails.AsEnumerable().Where(d => d["TranID"].ToString() == r["TranID"].ToString()))
            {
                // The paid amount fills the lines in their order. With two lines of 500 the first
                // is covered in full, and the second gets 300 and leaves 200 owing, which becomes
                // a BalClearnce row whose Clearence Amt starts at 0.
                float payable = Convert.ToSingle(d["FeeAmt"]), linePaid = Math.Min(paid, payable);
                paid -= linePaid;
                if (payable > linePaid)
                    BalClearnce.Rows.Add(r["TranID"], dtFeeId.AsEnumerable().Where(f => f["Fee_Id"].ToString() == d["FEE_Id"].ToString()).Select(f => f["Fee_Name"]).FirstOrDefault(),
                        d["FeeDetails"], payable + Convert.ToSingle(d["Discount"]), Convert.ToSingle(d["Discount"]), payable, linePaid, payable - linePaid, 0f);
            }
        }

        /// <summary>Ticks and locks the months this student has paid in this session.</summary>
        private void feePaidByStudenttill()
        {
            // FeeDescription holds comma-separated month names, so splitting every receipt of the
            // session gives each month already billed. A month is locked if it matches a checkbox
            // text exactly.
            var paid = SelectionFunction(" Select FeeDescription from FeeReciept Where Student_Id=? and AppSession=? ", lblstudentid.Text, Connection_Class.Session)
                .AsEnumerable().SelectMany(r => r[0].ToString().Split(',')).ToList();
            // Ticking boxes raises Month_CheckedChanged each time. The flag suppresses those
            // handlers, and the lines are rebuilt once at the end.
            IsCheckChanging = true;
            foreach (CheckBox chk in grpmonths.Controls.OfType<CheckBox>().Where(c => paid.Contains(c.Text)))
            {
                chk.Checked = true;
                // Disabled boxes are skipped by FillFeeLines, so paid months stay ticked but are
                // never billed again.
                chk.Enabled = false;
            }
            IsCheckChanging = false;
            FillFeeLines();
        }

        private void Month_CheckedChanged(object sender, EventArgs e)
        {
            if (!ISRefreshing && !IsCheckChanging)
                FillFeeLines();
        }

        /// <summary>A clearance amount typed against an earlier balance becomes a fee line.</summary>
        private void dgvStudentDetails_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The cell position is stored on every edit. Fee lines are rebuilt only in
            // balance-clearance mode and only for data rows, not the header, whose row index is
            // -1.
            Rowindex = e.RowIndex;
            Colindex = e.ColumnIndex;
            if (IsBalanceClearence && Rowindex >= 0)
                FillFeeLines();
        }

        /// <summary>
        /// The fee lines of the months ticked and not yet paid: each fee of the student's class, section and
        /// session, a MONTHLY one for every such month, any other for every such month in its
        /// MonthsApplicable, less the student's discount on it; then the earlier balances being cleared.
        /// </summary>
        private void FillFeeLines()
        {
            dgvfeeamount.Rows.Clear();
            // Only months that are ticked and still enabled are billed, in grpmonths' control
            // order. For example, Apr and May give feedetailForMonth "Apr,May," with a trailing
            // comma.
            var months = grpmonths.Controls.OfType<CheckBox>().Where(c => c.Checked && c.Enabled).Select(c => c.Text).ToList();
            NoOfCheckedMonths = months.Count;
            feedetailForMonth = string.Concat(months.Select(m => m + ","));
            DataRow student = dtStudentDetails == null ? null : dtStudentDetails.AsEnumerable().FirstOrDefault(r => r["Student_Id"].ToString() == lblstudentid.Text);
            // With no student or no months, the grid gets only the balance-clearance lines, if
            // any.
            if (student != null && months.Count > 0)
            {
                DataTable fees = SelectionFunction(" Select Fee_Id, Fee_Name, FeeMode, FeeAmt, MonthsApplicable from VFeeDetailsList Where Class_Id=? and Section_Id=? and AppSession=? Order by FeeOrderNo ",
                    student["Class_Id"], student["Section_Id"], Connection_Class.Session);
                DataTable disc = SelectionFunction(" Select Fee_Id, DiscPer from mStudentWiseDiscount Where Student_Id=? and AppSession=? ", student["Student_Id"], Connection_Class.Session);
                foreach (DataRow f in fees.Rows)
                {
                    bool monthly = f["FeeMode"].ToString() == "MONTHLY";
                    // A non-monthly fee with MonthsApplicable "Apr,Oct" and the months Apr and May
                    // ticked is due for Apr only. Its details column then shows the fee mode
                    // rather than the month list.
                    var due = monthly ? months : f["MonthsApplicable"].ToString().Split(',').Intersect(months).ToList();
                    if (due.Count == 0)
                        continue;
                    float amount = Convert.ToSingle(f["FeeAmt"]) * due.Count;
                    // All DiscPer rows for the fee are summed as one percentage. For example, an
                    // amount of 1500 with 10% gives a discount of 150 and a net of 1350.
                    float discount = amount * disc.AsEnumerable().Where(d => d["Fee_Id"].ToString() == f["Fee_Id"].ToString()).Sum(d => Convert.ToSingle(d["DiscPer"])) / 100;
                    // Columns 0 to 8 are mode, name, details, gross, discount, remark, net, Fee_Id
                    // and months. insertion reads them by these indexes.
                    dgvfeeamount.Rows.Add(f["FeeMode"], f["Fee_Name"], monthly ? string.Join(",", due) : f["FeeMode"], amount, discount, "", amount - discount, f["Fee_Id"], string.Join(",", due));
                }
            }
            if (IsBalanceClearence)
                foreach (DataRow b in BalClearnce.Rows)
                {
                    float clear = Convert.ToSingle(b["Clearence Amt"]);
                    bool opening = b["Fee Name"].ToString() == "Opening";
                    if (clear > 0)
                        dgvfeeamount.Rows.Add(opening ? "OPENING" : "OVERDUE", opening ? "OPENING" : "OverDue," + b["Fee Name"], b["Fee Details"], clear, 0f, b["Tran. Id"], clear, "", "");
                }

            float total = 0, dis = 0;
            foreach (DataGridViewRow row in dgvfeeamount.Rows)
            {
                total += Convert.ToSingle(row.Cells[3].Value);
                dis += Convert.ToSingle(row.Cells[4].Value);
            }
            // Math.Round works on a double and rounds halves to even. For example, a total of
            // 1234.40 gives a round-off of -0.40 and 1234.00 paid, while 1234.50 rounds to 1234.
            float roundOff = (float)Math.Round(total - dis) - (total - dis);
            lbltotalamount.Text = total.ToString("0.00");
            txtdiscountamount.Text = dis.ToString("0.00");
            txtdiscountpercentage.Text = (total > 0 ? dis * 100 / total : 0).ToString("0.00");
            txtRoundOff.Text = roundOff.ToString("0.00");
            txtamountpaid.Text = (total - dis + roundOff).ToString("0.00");
        }

        private void txtamountpaid_TextChanged(object sender, EventArgs e)
        {
            float total, dis, roundOff, paid;
            // The balance is recomputed only when all four fields parse. Otherwise it keeps its
            // previous value.
            if (float.TryParse(lbltotalamount.Text, out total) && float.TryParse(txtdiscountamount.Text, out dis) && float.TryParse(txtRoundOff.Text, out roundOff) && float.TryParse(txtamountpaid.Text, out paid))
                txtBalance.Text = (total - dis + roundOff - paid).ToString("0.00");
        }

        /// <summary>CHEQUE, DD and RECEIPT payments go through a bank.</summary>
        private void cmbpaymenttype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selected type other than CASH shows the bank panel, and no selection hides it.
            // insertion reads the panel's visibility to decide which bank values to send.
            pnlBankDetails.Visible = cmbpaymenttype.SelectedIndex >= 0 && cmbpaymenttype.Text != "CASH";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            insertion();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The last receipt saved on this screen.
            Connection_Class.reportName = "FeePayment";
            // Until a receipt is saved, TranNoForPrint is empty.
            Connection_Class.reportParameter = TranNoForPrint;
            frmReportForm rf = new frmReportForm();
            rf.MdiParent = this.MdiParent;
            rf.Show();
        }



        /// <summary>
        /// Numbers the receipt and writes the header and every fee line in one transaction. The
        /// follow-up writes run only after the commit, so a failure there cannot undo the receipt.
        /// </summary>
        private void insertion()
        {

            #region FeeMonths Checking

            string FeeDesMont = "";
            // Every ticked box is counted here, including months locked as already paid. This is
            // unlike feedetailForMonth, which holds only the months billed now. The result is used
            // only for the SMS text.
            Array.ForEach(grpmonths.Controls.OfType<CheckBox>().ToArray(), delegate(CheckBox cb)
            {
                if (cb.Checked)
                {
                    FeeDesMont = FeeDesMont + cb.Text + ",";
                }


            });

            FeeDesMontForSMS = FeeDesMont;

            #endregion FeeMonths Checking

            // The number is taken before the transaction begins, from receipts already committed.
            genrateTranID();

            OleDbTransaction cmdTran = Connection_Class.con.BeginTransaction();
            bool isCommitted = false;
            try
            {
                validationOnInsertion();

                string Class_Id = dtClassInfo.AsEnumerable().Where(r => r["ClassName"].ToString() == cmbclass.Text)
                                       .Select(row => row["Class_Id"]).First().ToString();

                OleDbCommand cmd = new OleDbCommand("SPFeeReceipt", Connection_Class.con);
                cmd.Transaction = cmdTran;
                cmd.CommandType = CommandType.StoredProcedure;
         
                // OleDb passes stored-procedure parameters by position, not by name, so the order
                // of these Add calls must match SPFeeReceipt, including the three bank values
                // added in either branch.
                cmd.Parameters.Add("@TranID", OleDbType.VarChar).Value = TranID;
                cmd.Parameters.Add("@Student_Id", OleDbType.BigInt).Value = lblstudentid.Text;                
                cmd.Parameters.Add("@FeePayDate", OleDbType.Date).Value = dtppaymentdate.Value.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@DisPerOnFee", OleDbType.Single).Value = txtdiscountamount.Text;
                cmd.Parameters.Add("@FeeDesceiption", OleDbType.VarChar).Value = feedetailForMonth;
                cmd.Parameters.Add("@TotalAmt", OleDbType.Single).Value = lbltotalamount.Text;
                cmd.Parameters.Add("@PaidAmt", OleDbType.Single).Value = txtamountpaid.Text;
                cmd.Parameters.Add("@FeePayMode", OleDbType.VarChar).Value = cmbpaymenttype.Text;

                // The panel's visibility decides whether bank details are taken from the form.
                // When the panel is hidden, the placeholders in the else branch are sent instead.
                if (pnlBankDetails.Visible == true)
                {

                    // A missing bank, number or date throws here, before anything is executed, and
                    // the catch rolls back.
                    if (cmbBankName.SelectedIndex<0)
                        throw new Exception("Please select the bank name properly");

                    cmd.Parameters.Add("BankName", OleDbType.VarChar).Value = cmbBankName.Text;

                    if (cmbpaymenttype.Text.CompareTo("CHEQUE") == 0 || cmbpaymenttype.Text.CompareTo("DD") == 0)
                    {
                        if (txtchequeddrecptNo.Text == null || txtchequeddrecptNo.Text.Trim() == "")
                            throw new Exception("Please Enter cheque or DD No");
                        cmd.Parameters.Add("ChequeOrDDNumber", OleDbType.VarChar).Value = txtchequeddrecptNo.Text;

                    }
                    else
                    {
                        if (txtchequeddrecptNo.Text == null || txtchequeddrecptNo.Text.Trim() == "")
                            throw new Exception("Please Enter receipt No properly");
                        cmd.Parameters.Add("ChequeOrDDNumber", OleDbType.VarChar).Value = 0;
                    }

                    if (dtpchequeddrecioeptDate.Checked)
                        cmd.Parameters.Add("ChequeDDorRecptDate", OleDbType.Date).Value = dtpchequeddrecioeptDate.Value.ToString("yyyy-MM-dd");
                    else
                        throw new Exception("Please check the date");

                }
                else
                {
                    cmd.Parameters.Add("BankName", OleDbType.VarChar).Value = "";
                    cmd.Parameters.Add("ChequeOrDDNumber", OleDbType.VarChar).Value = 0;
                    // Without bank details, the date sent is 1900-01-01, the same value the
                    // student query treats as unset.
                    cmd.Parameters.Add("ChequeDDorRecptDate", OleDbType.Date).Value = "1900-01-01";
                }
                cmd.Parameters.Add("@AppSession", OleDbType.VarChar).Value = Connection_Class.Session;
                cmd.Parameters.Add("@Roff", OleDbType.Decimal).Value = txtRoundOff.Text;

                cmd.ExecuteNonQuery();


                string FeeNameForItems = "", FeeIdForItems = "";
                float FeeTotAmt = 0;
                // Each grid row becomes one SPFeeReceiptDetails call in the same transaction. The
                // net amount in column 6 is stored as FeeAmt.
                foreach (DataGridViewRow row in dgvfeeamount.Rows)
                {
                    // The fee name is the text before the first comma in column 1. Columns 0, 2,
                    // 4, 5, 6, 7 and 8 supply mode, details, discount, remark, amount, Fee_Id and
                    // monthly description.
                    var feename = row.Cells[1].Value.ToString().Split(',').First();

                    //For Advance
                    if (feename.Equals("Advance Received") || feename.Equals("OverDue"))
                    {
                        cmd = new OleDbCommand("SPFeeReceiptDetails", Connection_Class.con);

                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Transaction = cmdTran;

                        cmd.Parameters.Add("@TranID", OleDbType.VarChar).Value = this.TranID;
                        // First throws when the session has no Advance Received or OverDue fee for
                        // this class name. The whole receipt is then rolled back.
                        cmd.Parameters.Add("@Fee_Id", OleDbType.VarChar).Value = dtFeeIdForAdvRecOverDue.AsEnumerable().Where(r => r["Fee_Name"].ToString().ToUpper().Trim().CompareTo(feename.ToUpper().Trim()) == 0 && r["ClassName"].ToString().ToUpper().Trim().CompareTo(cmbclass.Text.ToUpper().Trim()) == 0).Select(d => d["Fee_Id"].ToString()).First();
                        cmd.Parameters.Add("@FeeDetails", OleDbType.VarChar).Value = row.Cells[2].Value.ToString();
                        cmd.Parameters.Add("@FeeAmt", OleDbType.Single).Value = row.Cells[6].Value.ToString();
                        cmd.Parameters.Add("@Discount", OleDbType.Single).Value = row.Cells[4].Value.ToString();
                        cmd.Parameters.Add("@Remark", OleDbType.VarChar).Value = row.Cells[5].Value.ToString();
                        cmd.Parameters.Add("@FeeMode", OleDbType.VarChar).Value = row.Cells[0].Value.ToString();
                        cmd.Parameters.Add("@FeeDescNfMonthly", OleDbType.VarChar).Value = row.Cells[8].Value.ToString();
                        cmd.ExecuteNonQuery();

                    }
                    else
                    {
                        var FeeId = row.Cells[7].Value.ToString();

                        // If several rows carry this fee, the last one's name, id and gross amount
                        // are kept for the rGRHL row.
                        if (feename.CompareTo("Annual Activity Charges") == 0)
                        {
                            FeeNameForItems = feename;
                            FeeIdForItems = FeeId;
                            FeeTotAmt = Convert.ToSingle(row.Cells[3].Value);
                        }

                        // When the line carries no Fee_Id, the fee table is reloaded
                        // for the current session. The lookup is then narrowed by class, because
                        // the same fee name can exist in several classes.
                        if (String.IsNullOrEmpty(FeeId) && row.Cells[1].Value.ToString().ToUpper().Trim().CompareTo("OPENING") != 0)
                        {
                            string query = "Select FeeAmt, FeeMode, ClassName, Fee_Name, Class_Id, Fee_Id, Section_Id from VFeeDetailsList Where AppSession='" + Connection_Class.Session + "' ";
                            dtFeeId = new DataTable();
                            // The replaced table is also what the OPENING lookup below reads, on
                            // this save and any later one.
                            dtFeeId = SelectionFunction(query);
                              FeeId = dtFeeId.AsEnumerable().Where(rp =>   rp["Fee_Name"].ToString().ToUpper().Trim().CompareTo(feename.ToUpper().Trim()) == 0
                                   && rp["Section_Id"].ToString().ToUpper().Trim().CompareTo(cmbclass.Text.ToUpper().Trim()) == 0).Select(rp => rp["Fee_Id"].ToString()).FirstOrDefault();

                        }

                        if (row.Cells[1].Value.ToString().ToUpper().Trim().CompareTo("OPENING") == 0)
                        {
                            // The fee named exactly OPENING must exist in dtFeeId, or First throws
                            // and the receipt rolls back.
                            FeeId = dtFeeId.AsEnumerable().Where(FeeName => FeeName["Fee_Name"].ToString() == "OPENING").Select(d => d["Fee_Id"].ToString()).First();
                        }
                        
                         cmd = new OleDbCommand("SPFeeReceiptDetails", Connection_Class.con);

                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Transaction = cmdTran;

                        cmd.Parameters.Add("@TranID", OleDbType.VarChar).Value = this.TranID;
                        cmd.Parameters.Add("@Fee_Id", OleDbType.VarChar).Value = FeeId;
                        cmd.Parameters.Add("@FeeDetails", OleDbType.VarChar).Value = row.Cells[2].Value.ToString();
                        cmd.Parameters.Add("@FeeAmt", OleDbType.Single).Value = row.Cells[6].Value.ToString();
                        cmd.Parameters.Add("@Discount", OleDbType.Single).Value = row.Cells[4].Value.ToString();
                        cmd.Parameters.Add("@Remark", OleDbType.VarChar).Value = row.Cells[5].Value.ToString();
                        cmd.Parameters.Add("@FeeMode", OleDbType.VarChar).Value = row.Cells[0].Value.ToString();
                        cmd.Parameters.Add("@FeeDescNfMonthly", OleDbType.VarChar).Value = row.Cells[8].Value.ToString();
                        cmd.ExecuteNonQuery();

                        if (row.Cells[1].Value.ToString().ToUpper().Trim().CompareTo("OPENING") == 0)
                        {
                            string updateOpening = " Update Openings Set OpenPending=OpenPending-? Where ActId=? ";


                            cmd = new OleDbCommand(updateOpening, Connection_Class.con);
                            cmd.Transaction = cmdTran;
                            // The student's opening balance is reduced by the net amount paid
                            // against it, matched on ActId equal to the student id.
                            cmd.Parameters.AddWithValue("@OpenPending", row.Cells[6].Value ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("@ActId", lblstudentid.Text);
                            cmd.ExecuteNonQuery();
                        }


                      
                    }
                    

                }

                // Everything after this point runs outside the transaction on the same connection.
                cmdTran.Commit();
                isCommitted = true;

                // A row is written for every receipt. Without an Annual Activity Charges line, it
                // holds empty name and id and an amount of 0.
                string sqlGRHL = " Insert Into rFeeReceiptDetailGRHL Values(?,?,?,?) ";
                OleDbCommand cmdGRHL = new OleDbCommand(sqlGRHL, Connection_Class.con);
                cmdGRHL.CommandType = CommandType.Text;
                cmdGRHL.Parameters.AddWithValue("@TranID", (object)TranID ?? DBNull.Value);
                cmdGRHL.Parameters.AddWithValue("@FeeName", (object)FeeNameForItems ?? DBNull.Value);
                cmdGRHL.Parameters.AddWithValue("@FeeId", (object)FeeIdForItems ?? DBNull.Value);
                cmdGRHL.Parameters.AddWithValue("@FeeTotAmt", FeeTotAmt);
                cmdGRHL.ExecuteNonQuery();

                FineInsert();

                // Set only after the fine is stored, so a failure in the two inserts above leaves
                // btnPrint on the previous receipt.
                TranNoForPrint = TranID;

                // The setting is compared with the exact text True.
                if (Connection_Class.SMSafterReceiptReqrd == "True")
                {
                    SendSMSReceipt();

                }

                Completeresetform();
            }
            catch(Exception ex)
            {
                // The flag stops Rollback from being called on a transaction that has already
                // committed. Errors after the commit show the message on a reset form, as the
                // receipt is saved and must not be saved again.
                if (!isCommitted)
                    cmdTran.Rollback();
                else
                    Completeresetform();
                MessageBox.Show(ex.Message);
            }
       
        }

        /// <summary>
        /// Sends the message as a GET request whose query string carries the gateway's user,
        /// password, sender, the student's mobile number and the text. The schedule time is the
        /// current time.
        /// </summary>
        private void SendSMSReceipt()
        {
            // The configured school name chooses the message: one branch gives the amount, months,
            // receipt number and date, and the other gives only the amount.
            if (Connection_Class.SchoolName == "BRIGHT MEADOW NURSERY")
            {
                string AmountRec = txtamountpaid.Text;

                WebClient web = new WebClient();

                string text = Connection_Class.SmsMessageStart + " , Thank you for payment of Rs. " + AmountRec + " Against : "
                    + FeeDesMontForSMS + " Receipt No. " + TranNoForPrint + " Dt." + dtppaymentdate.Value.ToString("dd-MM-yyyy") + " " + Connection_Class.SmsMessageEnd;

                string url = Connection_Class.SmsWebsite + "uname=" + Connection_Class.SmsUsrID + "&pass=" + Connection_Class.SmsUsrPwd + "&send=" + Connection_Class.SmsSenderId + "&dest=";

                url = url + lblmobileno.Text + "&msg=" + text + "&priority=1&schtm=" + String.Format("{0:yyyy-M-dd HH:mm:ss}", DateTime.Now);

                // The stream returned by OpenRead is closed unread. An exception from the request
                // goes to the caller's catch block, after the commit.
                web.OpenRead(url).Close();                
            }
            else
            {
                string AmountRec = txtamountpaid.Text;

                WebClient web = new WebClient();

                string text = Connection_Class.SmsMessageStart + " , We Have Received Amount = " + AmountRec + " " + Connection_Class.SmsMessageEnd;

                string url = Connection_Class.SmsWebsite + "uname=" + Connection_Class.SmsUsrID + "&pass=" + Connection_Class.SmsUsrPwd + "&send=" + Connection_Class.SmsSenderId + "&dest=";

                url = url + lblmobileno.Text + "&msg=" + text + "&priority=1&schtm=" + String.Format("{0:yyyy-M-dd HH:mm:ss}", DateTime.Now);

                web.OpenRead(url).Close();                
            }            
        }

        /// <summary>
        /// ISRefreshing is held for the whole reset, so the class and month handlers do nothing
        /// while controls are cleared. It is released before the payment type is set, so that
        /// selection still updates the bank panel.
        /// </summary>
        private void Completeresetform()
        {
            ISRefreshing = true;
            filBanks();

            cmbclass.Text = null;
            txtstudentparameter.Text = null;
            lblfathername.Visible = false;
            lblmobileno.Visible = false;
            lblstudentid.Visible = false;
            dtppaymentdate.Value = DateTime.Now;
            cmbfeeMode.Text = null;
            cmbfeeMode.Enabled = false;
            dgvfeeamount.Rows.Clear();
            cmbFeeName.Text = null;
            txtFine.Text = "0";
            txtAmount.Text = "0.00";
            txtDiscount.Text = "0.00";
            txtTotalPaybleAmt.Text = "0.00";
            txtRemark.Text = null;
            lbltotalamount.Text = "0.00";
            txtdiscountamount.Text = "0.00";
            txtdiscountpercentage.Text = "0.00";
            txtamountpaid.Text = "0.00";
            txtRecdAmount.Text = "0.00";
            txtBalance.Text = "0.00";
            cmbpaymenttype.Text = null;
            cmbBankName.Text = null;
            txtchequeddrecptNo.Text = null;
            dtpchequeddrecioeptDate.Value = DateTime.Now;
            dgvPreviousPayments.DataSource = null;
            txtTotalAmt.Text = "0.00";
            txtTotalBalLeft.Text = "0.00";
            txtTotalDiscount.Text = "0.00";
            txtTotalPaid.Text = "0.00";
            lblstudentid.Text = null;
            cmbFeeName.Items.Clear();
            cmbstudent.Text = null;
            dgvStudentDetails.Visible = false;

            IsBalanceClearence = false;
            txtamountpaid.ReadOnly = false;
            txtdiscountpercentage.ReadOnly = false;
            txtdiscountamount.ReadOnly = false;

            IsGoForward = false;
            IsCheckChanging = false;
            fromSectionhanged = false;
            NoOfCheckedMonths = 0;
            feedetailForMonth = String.Empty;
            Rowindex = 0;
            Colindex = 0;
            txtnetPaybleAmt.Text = "0.00";
            ISRefreshing = false;
            cmbpaymenttype.SelectedItem = AppSettings.DefaultFeePayType;
            cmbclass.Focus();

        }
    }
}
