/*
 * Tests frmFeePaymentForm against one class, one section and one student, seeded by Shown along
 * with fee masters, fee details, a tuition discount, an opening balance and a bank. Each test
 * picks the student, ticks months or edits the balance cell, and clicks Save. It then reads back
 * what was written to FeeReciept, FeeRecieptDetails, FeeRecieptFine, rFeeReceiptDetailGRHL and
 * Openings. Session, SMS and fine settings are static, so every test resets them through Shown,
 * and the SMS tests restore the SMS flag in a finally block. Printing is followed into the
 * frmReportForm it opens. The two SMS tests point the form at a loopback port, one with nothing
 * listening and one served by a gateway process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    public class frmFeePaymentFormTests
    {
        /// <summary>Class I section A of 2026-2027: Tuition 100 a month, Annual Activity Charges 500 in April, an OPENING fee;
        /// Asha (id 1) with 10% off tuition and an opening balance of 300 left of 1000; then the rows given.</summary>
        static frmFeePaymentForm Shown(params string[] rows)
        {
            Db.Clear("Master_Class", "Master_Section", "Master_Student", "Master_Fee", "FeeDetails", "mStudentWiseDiscount", "Openings", "Master_Bank",
                "FeeReciept", "FeeRecieptDetails", "rFeeReceiptDetailGRHL", "FeeRecieptFine");
            Connection_Class.InsUpDeleCall("Insert into Master_Class values ('C1', 'I', 1)");
            Connection_Class.InsUpDeleCall("Insert into Master_Section values ('S1', 'A')");
            Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, First_Name, Last_Name, Father_Name, Mobile_No, Class_Id, Section_Id, AppSession) " +
                "values (1, 'Asha', 'K', 'Ravi', '9811', 'C1', 'S1', '2026-2027')");
            Connection_Class.InsUpDeleCall("Insert into Master_Fee (Fee_Id, Fee_Name) values ('F1', 'Tuition'), ('F2', 'Annual Activity Charges'), ('F3', 'OPENING')");
            Connection_Class.InsUpDeleCall("Insert into FeeDetails (Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, AppSession, MonthsApplicable) values " +
                "('F1', 'MONTHLY', 'C1', 'S1', 100, '2026-2027', 'Apr,'), ('F2', 'ANNUAL', 'C1', 'S1', 500, '2026-2027', 'Apr,')");
            Connection_Class.InsUpDeleCall("Insert into mStudentWiseDiscount values (1, 'Fee', 10, 'F1', '2026-2027')");
            Connection_Class.InsUpDeleCall("Insert into Openings (OpLCode, ActId, Opeining, OpenPending) values ('OP1', '1', 1000, 300)");
            Connection_Class.InsUpDeleCall("Insert into Master_Bank values ('B1', 'State Bank')");
            Connection_Class.Session = "2026-2027";
            Connection_Class.SMSafterReceiptReqrd = "False";
            // FeeDay 31 with no fine per day keeps the default tests free of fines; a test that
            // wants one overrides these after the form opens.
            AppSettings.FeeDay = 31;
            AppSettings.FineRsPerDay = 0;
            AppSettings.DefaultFeePayType = "CASH";
            // The extra rows run after the base seed, so they can add classes, fees or students
            // that refer to C1, S1 and the OPENING fee.
            foreach (var sql in rows)
                Connection_Class.InsUpDeleCall(sql);
            return Ui.Show(new frmFeePaymentForm());
        }

        /// <summary>Picks class I and Asha, answering the question about her balance; returns the messages shown.</summary>
        static List<string> PickAsha(Form form, DialogResult payBalance)
        {
            Ui.Get<ComboBox>(form, "cmbclass").SelectedIndex = 0;
            // Choosing the class first fills cmbstudent; the student pick sits inside the Answer
            // call because a student with an open balance is asked whether to pay it.
            return Ui.Answer(() => Ui.Get<ComboBox>(form, "cmbstudent").SelectedIndex = 0, payBalance);
        }

        /// <summary>
        /// Single throws unless exactly one month box carries that caption, so a wrong month name
        /// fails loudly.
        /// </summary>
        static CheckBox Month(Form form, string month) => Ui.Get<GroupBox>(form, "grpmonths").Controls.OfType<CheckBox>().Single(c => c.Text == month);

        /// <summary>
        /// Converted to long so the count compares equal whatever numeric type the scalar comes
        /// back as.
        /// </summary>
        static long Count(string sql) => Convert.ToInt64(Db.Scalar(sql));

        [Fact]
        public void Saving_two_months_and_the_opening_writes_the_receipt_its_lines_and_the_fine_and_Print_shows_it()
        {
            var form = Shown();
            // These are set after the form opened, yet the fine of 10 asserted below shows they
            // are still applied at save time.
            AppSettings.FeeDay = 10;
            AppSettings.FineRsPerDay = 2;
            Ui.Get<DateTimePicker>(form, "dtppaymentdate").Value = new DateTime(2026, 5, 15);
            PickAsha(form, DialogResult.Yes);
            // Column 8 of the student row holds the amount of the opening balance to pay now; 300
            // clears the whole OpenPending.
            Ui.Get<DataGridView>(form, "dgvStudentDetails").Rows[0].Cells[8].Value = 300f;
            Month(form, "Apr").Checked = true;
            Month(form, "May").Checked = true;
            // 1000 is two months of tuition at 100, plus the 500 annual charge due in April, plus
            // the 300 opening.
            Assert.Equal("1000.00", Ui.Get<Label>(form, "lbltotalamount").Text);
            // 980 is 1000 less the 10% tuition discount on 200, that is 20.
            Assert.Equal("980.00", Ui.Get<TextBox>(form, "txtamountpaid").Text);

            Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnSave")));
            // REC1 is the first receipt number, and the description lists the ticked months with a
            // trailing comma.
            Assert.Equal(980m, Db.Scalar("Select PaidAmt from FeeReciept where TranID='REC1' and Student_Id=1 and FeeDescription='Apr,May,'"));
            var lines = Connection_Class.SelectionFunction("Select Fee_Id, FeeDetails, FeeAmt, Discount from FeeRecieptDetails where TranID='REC1' order by Fee_Id");
            // Tuition becomes one line for both months, 180 net with the 20 discount beside it;
            // the annual charge and the opening each get their own line.
            Assert.Equal(new[] { "F1 Apr,May 180.00 20.00", "F2 ANNUAL 500.00 0.00", "F3 Opening 300.00 0.00" },
                lines.AsEnumerable().Select(r => string.Join(" ", r.ItemArray)));
            Assert.Equal(3L, Count("Select count(*) from FeeRecieptDetails"));
            // Paying the full 300 leaves nothing pending on the opening.
            Assert.Equal(0m, Db.Scalar("Select OpenPending from Openings"));
            // Paying on the 15th against fee day 10 gives 5 late days at 2 each, a fine of 10.00,
            // stored apart from the 980 paid.
            Assert.Equal("REC1 1 5 10.00", string.Join(" ", Connection_Class.SelectionFunction("Select TranID, Student_Id, FineDays, FineAmt from FeeRecieptFine").Rows[0].ItemArray));
            // Only the annual charge reaches this table, carrying its fee name and id.
            Assert.Equal("REC1 Annual Activity Charges F2 500.00", string.Join(" ", Connection_Class.SelectionFunction("Select * from rFeeReceiptDetailGRHL").Rows[0].ItemArray));

            Ui.Click(Ui.Get<Button>(form, "btnPrint"));
            // Print opens a frmReportForm whose viewer is filtered to this receipt's TranId.
            var viewer = Screen.Viewer(Application.OpenForms.OfType<frmReportForm>().Last());
            Assert.IsType<rptFeePaymentReceipt>(viewer.ReportSource);
            Assert.Equal("{VFeePaymentReceipt.TranId}='REC1'", viewer.SelectionFormula);
            Screen.PrintedReport();
            form.Close();
        }

        [Fact]
        public void A_bank_payment_with_no_bank_chosen_is_refused_and_nothing_is_written()
        {
            var form = Shown();
            PickAsha(form, DialogResult.No);
            Month(form, "Apr").Checked = true;
            // A cheque payment needs bank details, so choosing it shows the bank panel.
            Ui.Get<ComboBox>(form, "cmbpaymenttype").SelectedItem = "CHEQUE";
            Assert.True(Ui.Get<Panel>(form, "pnlBankDetails").Visible);

            // No bank was picked, so the save is refused before anything is written.
            Assert.Equal(new[] { "Please select the bank name properly" }, Ui.Click(Ui.Get<Button>(form, "btnSave")));
            Assert.Equal(0L, Count("Select count(*) from FeeReciept"));
            Assert.Equal(0L, Count("Select count(*) from FeeRecieptDetails"));
            form.Close();
        }

        [Fact]
        public void Saving_with_no_month_or_fee_line_is_refused()
        {
            var form = Shown();
            PickAsha(form, DialogResult.No);

            // A student picked with nothing ticked and no fee line filled is refused.
            Assert.Equal(new[] { "Please select the months or the fee to pay" }, Ui.Click(Ui.Get<Button>(form, "btnSave")));
            Assert.Equal(0L, Count("Select count(*) from FeeReciept"));
            form.Close();
        }

        /// <summary>April and May paid on REC1, 200 of the annual charges left owing.</summary>
        static readonly string[] EarlierReceipt = {
            "Insert into FeeReciept (TranID, Student_Id, FeePayDate, DiscPerOnFee, FeeDescription, TotalAmt, PaidAmt, AppSession) values ('REC1', 1, '2026-05-02', 20, 'Apr,May,', 700, 480, '2026-2027')",
            "Insert into FeeRecieptDetails (TranID, Fee_Id, FeeDetails, FeeAmt, Discount) values ('REC1', 'F1', 'Apr,May', 180, 20), ('REC1', 'F2', 'ANNUAL', 500, 0)" };

        [Fact]
        public void A_student_found_by_id_shows_earlier_receipts_the_balance_left_and_the_months_paid_locked()
        {
            var form = Shown(EarlierReceipt);
            Ui.Get<TextBox>(form, "txtstudentparameter").Text = "1";
            // OnKeyDown is protected on Control, so reflection is used to deliver the Enter key
            // that starts the id search.
            var texts = Ui.Answer(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Get<TextBox>(form, "txtstudentparameter"), new object[] { new KeyEventArgs(Keys.Enter) }), DialogResult.No);

            // 500 is the 300 still open on the opening plus the 200 left unpaid on REC1.
            Assert.Equal(new[] { "You have balance amt 500, Do you want to pay that" }, texts);
            Assert.Equal("Ravi", Ui.Get<Label>(form, "lblfathername").Text);
            var receipt = Assert.Single(Ui.Get<DataTable>(form, "FinalToShow").Rows.Cast<DataRow>());
            // The earlier receipt shows total 700, discount 20, net 680, paid 480 and balance 200,
            // since 700 − 20 = 680 and 680 − 480 = 200.
            Assert.Equal(new object[] { "REC1", "May 02, 2026", 700f, 20f, 680f, 480f, 200f }, receipt.ItemArray);
            Assert.Equal("700", Ui.Get<TextBox>(form, "txtTotalAmt").Text);
            Assert.Equal("500", Ui.Get<TextBox>(form, "txtTotalBalLeft").Text);
            // Months already paid on a receipt are ticked and locked so they cannot be paid again;
            // June is still open.
            Assert.All(new[] { "Apr", "May" }, m => Assert.True(Month(form, m).Checked && !Month(form, m).Enabled));
            Assert.True(Month(form, "Jun").Enabled);
            // Answering No to the balance question adds no fee amount rows.
            Assert.Equal(0, Ui.Get<DataGridView>(form, "dgvfeeamount").Rows.Count);
            form.Close();
        }

        [Fact]
        public void An_earlier_balance_cleared_is_saved_as_a_line_of_the_classs_OverDue_fee_and_is_no_longer_owed()
        {
            // The class gets an OverDue fee with a zero amount, which a cleared earlier balance is
            // booked against.
            var form = Shown(EarlierReceipt.Concat(new[] {
                "Insert into Master_Fee (Fee_Id, Fee_Name) values ('F4', 'OverDue')",
                "Insert into FeeDetails (Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, AppSession, MonthsApplicable) values ('F4', 'ONE TIME', 'C1', 'S1', 0, '2026-2027', '')" }).ToArray());
            PickAsha(form, DialogResult.Yes);
            // Setting 200 clears the unpaid part of REC1 rather than the opening.
            Ui.Get<DataGridView>(form, "dgvStudentDetails").Rows[0].Cells[8].Value = 200f;

            Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnSave")));
            // The cleared 200 is saved on the new receipt REC2 as a line of F4, the class's
            // OverDue fee.
            Assert.Equal("F4 ANNUAL 200.00", string.Join(" ", Connection_Class.SelectionFunction("Select Fee_Id, FeeDetails, FeeAmt from FeeRecieptDetails where TranID='REC2'").Rows[0].ItemArray));
            form.Close();

            form = Ui.Show(new frmFeePaymentForm());
            // Only the 300 opening is still owed once the 200 has been cleared.
            Assert.Equal(new[] { "You have balance amt 300, Do you want to pay that" }, PickAsha(form, DialogResult.No));
            // The earlier receipt's balance now reads 0, while the total shown below stays 700.
            Assert.Equal(new object[] { 500f, 480f, 0f }, new[] { "Net Amt", "Paid Amt", "Balance" }.Select(c => Ui.Get<DataTable>(form, "FinalToShow").Rows[0][c]));
            Assert.Equal("700", Ui.Get<TextBox>(form, "txtTotalAmt").Text);
            form.Close();
        }

        [Fact]
        public void A_fee_line_is_saved_against_the_fee_of_the_students_class_when_classes_share_the_fee_name()
        {
            // A second class has its own Tuition fee, F5 at 200, sharing the name of class I's F1.
            var form = Shown("Insert into Master_Class values ('C2', 'II', 2)",
                "Insert into Master_Student (Student_Id, First_Name, Class_Id, Section_Id, AppSession) values (2, 'Bina', 'C2', 'S1', '2026-2027')",
                "Insert into Master_Fee (Fee_Id, Fee_Name) values ('F5', 'Tuition')",
                "Insert into FeeDetails (Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, AppSession, MonthsApplicable) values ('F5', 'MONTHLY', 'C2', 'S1', 200, '2026-2027', 'Apr,')");
            // Index 1 selects class II, whose only student is student 2.
            Ui.Get<ComboBox>(form, "cmbclass").SelectedIndex = 1;
            Ui.Get<ComboBox>(form, "cmbstudent").SelectedIndex = 0;
            Month(form, "Apr").Checked = true;

            Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnSave")));
            // The line must use F5 at the full 200; student 2 has no discount, and F1 would be the
            // wrong class's fee.
            Assert.Equal("F5 200.00", string.Join(" ", Connection_Class.SelectionFunction("Select Fee_Id, FeeAmt from FeeRecieptDetails where TranID='REC1'").Rows.Cast<DataRow>().Single().ItemArray));
            form.Close();
        }

        [Fact]
        public void A_student_picked_after_an_id_search_that_found_no_one_is_the_one_shown()
        {
            var form = Shown("Insert into Master_Student (Student_Id, First_Name, Last_Name, Father_Name, Class_Id, Section_Id, AppSession) values (2, 'Bina', 'M', 'Mohan', 'C1', 'S1', '2026-2027')");
            PickAsha(form, DialogResult.No);
            Ui.Get<TextBox>(form, "txtstudentparameter").Text = "7";
            // Id 7 matches no student, so the search reports that and leaves the earlier pick in
            // place.
            Assert.Equal(new[] { "No student found" }, Ui.Answer(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Get<TextBox>(form, "txtstudentparameter"), new object[] { new KeyEventArgs(Keys.Enter) })));

            // Student 2 has no opening balance, so picking her raises no question.
            Assert.Empty(Ui.Answer(() => Ui.Get<ComboBox>(form, "cmbstudent").SelectedIndex = 1, DialogResult.No));
            // After the failed search, the labels follow the student picked from the list.
            Assert.Equal("2", Ui.Get<Label>(form, "lblstudentid").Text);
            Assert.Equal("Mohan", Ui.Get<Label>(form, "lblfathername").Text);
            form.Close();
        }

        /// <summary>A port of this machine that nothing listens on.</summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener frees the port, so a request sent there finds nothing
            // listening.
            listener.Stop();
            return port;
        }

        [Fact]
        public void A_receipt_whose_SMS_cannot_be_sent_is_saved_once_and_the_screen_is_cleared()
        {
            int port = FreePort();
            try
            {
                var form = Shown();
                Connection_Class.SMSafterReceiptReqrd = "True";
                // The SMS request goes to a port with no listener, so the send fails.
                Connection_Class.SmsWebsite = "http://127.0.0.1:" + port + "/sendsms?";
                PickAsha(form, DialogResult.No);
                Month(form, "Jun").Checked = true;

                // The failed SMS yields a single message but does not stop the save.
                Assert.Single(Ui.Click(Ui.Get<Button>(form, "btnSave")));
                // The screen is cleared after the save even though the SMS failed.
                Assert.Equal("", Ui.Get<Label>(form, "lblstudentid").Text);
                // A second click on the cleared screen is refused, so the receipt is written only
                // once.
                Assert.Equal(new[] { "Please select the student" }, Ui.Click(Ui.Get<Button>(form, "btnSave")));
                Assert.Equal(1L, Count("Select count(*) from FeeReciept"));
                form.Close();
            }
            finally
            {
                // Connection_Class is static, so the flag is reset here or later tests would try
                // to send SMS.
                Connection_Class.SMSafterReceiptReqrd = "False";
            }
        }

        [Fact]
        public void With_SMS_after_receipt_the_gateway_gets_one_request_for_the_students_mobile()
        {
            int port = FreePort();
            string log = Path.GetTempFileName();
            // SmsGateway.exe receives the port to listen on and the file to log each request to.
            var gateway = Process.Start(new ProcessStartInfo("mono", "SmsGateway.exe " + port + " " + log)
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                // Reading the gateway's first output line blocks until the process has started
                // writing, before the form sends anything.
                gateway.StandardOutput.ReadLine();
                var form = Shown();
                Connection_Class.SMSafterReceiptReqrd = "True";
                Connection_Class.SmsWebsite = "http://127.0.0.1:" + port + "/sendsms?";
                Connection_Class.SmsUsrID = "school";
                PickAsha(form, DialogResult.No);
                Month(form, "Jun").Checked = true;

                Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnSave")));
                // The log holds exactly one line, so one request was sent per receipt.
                var sent = Assert.Single(File.ReadAllLines(log));
                Assert.StartsWith("uname=school&", sent);
                Assert.Contains("&dest=9811&msg=", sent);
                // June tuition is 100 less 10%, so the message states 90.00.
                Assert.Contains("Amount = 90.00", sent);
                form.Close();
            }
            finally
            {
                // Killing the gateway in finally stops it running on after a failed assertion.
                gateway.Kill();
                Connection_Class.SMSafterReceiptReqrd = "False";
            }
        }
    }
}
