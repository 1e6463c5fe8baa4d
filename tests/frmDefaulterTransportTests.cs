/*
 * Tests the transport defaulter form, reusing the fee-defaulter fixtures. ShownFor seeds three
 * riders at the stop with a fare of 50. One has paid 20 towards April, one was admitted on the
 * first of this month with a 10% transport discount, and one has receipts for every due month. It
 * then chooses class, section and month and clicks Show. Listed reads the table bound to the
 * result grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static E_MelneLor.Tests.frmDefaulterFeeAndTransTests;

namespace E_MelneLor.Tests
{
    public class frmDefaulterTransportTests
    {
        /// <summary>Dev has paid 20 towards April, Esha joined this month with a 10% bus discount, Fay has paid every month.</summary>
        static frmDefaulterTransport ShownFor(string month)
        {
            ClassWithStop();
            // This shared setting is set before the form is shown, so that Show reads it.
            Connection_Class.TransportFeeCalcFrom = "Bus";
            int n = MonthsDue;
            // The first day of the current month, used as the second rider's admission date.
            var thisMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Student(1, "Dev", "Yes", "2025-01-15");
            Student(2, "Esha", "Yes", thisMonth.ToString("yyyy-MM-dd"));
            Student(3, "Fay", "Yes", "2025-01-15");
            // A transport discount of 10 for pupil 2 in this session.
            Connection_Class.InsUpDeleCall("Insert into mStudentWiseDiscount values (2, 'Transport', 10, 'Transport', '2026-2027')");
            // The first rider paid 20 of April's 50, and the third paid 50 for each of the n due
            // months.
            Connection_Class.InsUpDeleCall("Insert into FeeRecieptTrans (TranID, Student_Id, FeePayDate, FeeDescription, PaidAmt, AppSession) values " +
                "('B1', 1, '2026-04-10', 'Apr', 20, '2026-2027'), ('B3', 3, '2026-04-10', '" + Months(n) + "', " + 50 * n + ", '2026-2027')");

            var form = Ui.Show(new frmDefaulterTransport());
            Ui.Get<ComboBox>(form, "cbClass").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "cbSection").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "cbMonth").SelectedItem = month;
            Ui.Click(Ui.Get<Button>(form, "btnShow"));
            return form;
        }

        static DataRowCollection Listed(Form form) => ((DataTable)Ui.Get<DataGridView>(form, "dgvStudentList").DataSource).Rows;

        [Fact]
        public void All_Pending_lists_the_fare_owed_since_April_or_joining_and_Print_opens_its_report()
        {
            var form = ShownFor("All Pending");
            var rows = Listed(form);
            Assert.Equal(new[] { "Dev", "Esha" }, rows.Cast<DataRow>().Select(r => r["First_Name"]));
            // The first rider owes 50n less the 20 paid, though April no longer appears in the
            // details.
            Assert.Equal(50f * MonthsDue - 20, rows[0]["Balance"]);
            Assert.DoesNotContain("Apr", (string)rows[0]["Fee_Details"]);
            Assert.Equal("Market", rows[0]["Stop"]);
            // The second rider owes only the current month: 50 less 10% is 45.
            Assert.Equal(45f, rows[1]["Balance"]);
            Assert.Equal(" " + DateTime.Now.ToString("MMM") + " ", rows[1]["Fee_Details"]);
            // The rider who paid every month is not listed, so two rows are written for the stop.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("Select count(*) from DefaulterListTrans where ClassName='I' and Section='A' and Stop='Market'")));

            Ui.Click(Ui.Get<Button>(form, "btnPrint"), DialogResult.Yes);
            Assert.IsType<rptDefaulterTrans>(Screen.PrintedReport());
            form.Close();
        }

        [Fact]
        public void A_single_month_lists_who_has_no_receipt_for_it_among_those_admitted_by_its_end()
        {
            var form = ShownFor("May");
            var rows = Listed(form);
            Assert.Equal("Dev", Assert.Single(rows.Cast<DataRow>())["First_Name"]);
            // The full fare of 50 is due for May, with no discount for this rider.
            Assert.Equal(50f, rows[0]["Balance"]);
            Assert.Equal(" May ", rows[0]["Fee_Details"]);
            Assert.Equal(50m, Db.Scalar("Select Balance from DefaulterListTrans"));
            form.Close();

            // Rerun for the current month: the second rider was admitted within it, so she is
            // listed with 45.
            form = ShownFor(DateTime.Now.ToString("MMM"));
            rows = Listed(form);
            Assert.Equal(new[] { "Dev", "Esha" }, rows.Cast<DataRow>().Select(r => r["First_Name"]));
            Assert.Equal(45f, rows[1]["Balance"]);
            form.Close();
        }

        [Fact]
        public void Show_before_a_class_and_section_are_chosen_asks_for_them()
        {
            ClassWithStop();
            var form = Ui.Show(new frmDefaulterTransport());
            // Without a class and section, Show only prompts.
            Assert.Equal(new[] { "Please select the class and section" }, Ui.Click(Ui.Get<Button>(form, "btnShow")));
            form.Close();
        }
    }
}
