/*
 * Tests the cash ledger form. Shown seeds classes, students, fee heads, fee receipts and a
 * separate bus-fare receipt. It then sets the range 9 to 13 April and clicks Show with no message
 * box expected. The first test checks three grids: the day book by pay mode, the date-wise grid by
 * fee head, and the accounts table by class-section and fee. The second test checks that each
 * print button hands its grid's data, through a data set, to its report type, which
 * Screen.PrintedReport returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    public class frmCashLedgerTests
    {
        /// <summary>
        /// Classes I-A and II-A; on 10 April a cash receipt for I-A (tuition 500, exam 100, 550 paid) and a cheque for II-A
        /// (tuition 700); on 12 April cash for II-A (exam 150) and a cash bus fare of 200 for I-A; on 20 April,
        /// past the dates shown, cash 999. The ledger is shown from 9 to 13 April.
        /// </summary>
        static frmCashLedger Shown()
        {
            // All seven tables are emptied so that the totals come only from the rows below.
            Db.Clear("Master_Class", "Master_Section", "Master_Student", "Master_Fee", "FeeReciept", "FeeRecieptDetails", "FeeRecieptTrans");
            Connection_Class.InsUpDeleCall("Insert into Master_Class values ('C1', 'I', 1), ('C2', 'II', 2)");
            Connection_Class.InsUpDeleCall("Insert into Master_Section values ('S1', 'A')");
            Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, First_Name, Class_Id, Section_Id) values (1, 'Dev', 'C1', 'S1'), (2, 'Esha', 'C2', 'S1')");
            Connection_Class.InsUpDeleCall("Insert into Master_Fee (Fee_Id, Fee_Name, FeeOrderNo) values ('F1', 'Tution Fee', 1), ('F2', 'EXAM FEE', 2)");
            // The pay modes differ in case ('CASH', 'Cash'), yet the day book puts both under
            // "Cash": 550 for R1 plus 150 for R3 gives 900. R4 on 20 April falls outside the
            // range.
            Connection_Class.InsUpDeleCall("Insert into FeeReciept (TranID, Student_Id, FeePayDate, PaidAmt, FeePayMode, AppSession) values " +
                "('R1', 1, '2026-04-10', 550, 'CASH', '2026-2027'), ('R2', 2, '2026-04-10', 700, 'CHEQUE', '2026-2027'), " +
                "('R3', 2, '2026-04-12', 150, 'Cash', '2026-2027'), ('R4', 1, '2026-04-20', 999, 'Cash', '2026-2027')");
            // R1's lines add up to 600 while its paid amount is 550. The day book totals paid
            // amounts, and the date-wise grid totals these lines.
            Connection_Class.InsUpDeleCall("Insert into FeeRecieptDetails (TranID, Fee_Id, FeeAmt) values " +
                "('R1', 'F1', 500), ('R1', 'F2', 100), ('R2', 'F1', 700), ('R3', 'F2', 150), ('R4', 'F1', 999)");
            // The bus fare is kept in its own table. It shows in the date-wise and accounts views
            // but not in the day book's 900.
            Connection_Class.InsUpDeleCall("Insert into FeeRecieptTrans (TranID, Student_Id, FeePayDate, PaidAmt, FeePayMode, AppSession) values " +
                "('B1', 1, '2026-04-12', 200, 'Cash', '2026-2027')");
            Connection_Class.Session = "2026-2027";

            var form = Ui.Show(new frmCashLedger());
            // The range 9 to 13 April takes in the receipts of the 10th and 12th and leaves out
            // the 20th.
            Ui.Get<DateTimePicker>(form, "dtpFrom").Value = new DateTime(2026, 4, 9);
            Ui.Get<DateTimePicker>(form, "dtpTo").Value = new DateTime(2026, 4, 13);
            Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnShow")));
            return form;
        }

        static object[] Row(DataGridView grid, int row) => grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();

        [Fact]
        public void Show_totals_what_the_receipts_of_the_dates_were_paid_by_mode_and_their_lines_by_day_and_head_and_by_class_and_fee()
        {
            var form = Shown();
            Ui.Click(Ui.Get<Button>(form, "btnShow"));   // a second Show starts each view again

            var dayBook = Ui.Get<DataGridView>(form, "dgvdaybook");
            // Cash is 550 + 150 = 900, and the pay-mode column holds "0".
            Assert.Equal(new object[] { "1.", "Cash", 900m, "0" }, Row(dayBook, 0));
            Assert.Equal(new object[] { "2.", "Cheque", 700m, "0" }, Row(dayBook, 1));
            // Rows 2 and 3 hold zero amounts, giving the four rows counted next.
            Assert.Equal(new object[] { 0m, 0m }, new[] { 2, 3 }.Select(r => dayBook.Rows[r].Cells[2].Value));
            Assert.Equal(4, dayBook.Rows.Count);

            var dateWise = Ui.Get<DataGridView>(form, "dgvDateWiseFeeRecp");
            Assert.Equal(2, dateWise.Rows.Count);
            // On the 10th, tuition 500 + 700 = 1200 is in column 3 and exam 100 in column 10, for
            // a total of 1300. Dates read dd/MM/yyyy.
            Assert.Equal(new object[] { 1, "10/04/2026", 0m, 1200m, 0m, 0m, 0m, 0m, 0m, 0m, 100m, 0m, 1300m }, Row(dateWise, 0));
            // On the 12th, exam 150 and bus fare 200 (column 11) total 350.
            Assert.Equal(new object[] { 2, "12/04/2026", 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 150m, 200m, 350m }, Row(dateWise, 1));

            var accounts = (DataTable)Ui.Get<DataGridView>(form, "dgvAccounts").DataSource;
            // Each class-section row holds tuition, exam and bus fare: I-A has 500, 100 and 200,
            // and II-A has 700, 150 and 0.
            Assert.Equal(new object[] { 1, "I-A", 500m, 100m, 200m }, accounts.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2, "II-A", 700m, 150m, 0m }, accounts.Rows[1].ItemArray);
            Assert.Equal(2, accounts.Rows.Count);
            form.Close();
        }

        [Fact]
        public void Each_Print_hands_its_view_on_through_the_data_set_to_its_report()
        {
            var form = Shown();
            var tabs = Ui.Get<TabControl>(form, "tabControl1");
            Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnPrintDayBook")));
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = Assert.IsType<rptDayBook>(Screen.PrintedReport());
            // The day book's grand total is 900 cash + 700 cheque = 1600, passed to the report as
            // a quoted formula text.
            Assert.Equal("'1600.00'", report.DataDefinition.FormulaFields["PFLs"].Text);
            Assert.Equal(900m, ((DataSet)report.DataSource).Tables[0].Rows[0]["Receipt"]);

            // Each print button is clicked with its own tab selected.
            tabs.SelectedIndex = 1;
            Ui.Click(Ui.Get<Button>(form, "btnPrintDateWise"));
            report = Assert.IsType<rptDateWiseFeeRecp>(Screen.PrintedReport());
            Assert.Equal(350m, ((DataSet)report.DataSource).Tables[0].Rows[1]["Total"]);

            tabs.SelectedIndex = 2;
            Ui.Click(Ui.Get<Button>(form, "btnPrintAccounts"));
            report = Assert.IsType<rptCashMasterAssounts>(Screen.PrintedReport());
            // The accounts report's second row is II-A, in the same order as the grid.
            Assert.Equal("II-A", ((DataSet)report.DataSource).Tables[0].Rows[1]["ClassSec"]);
            form.Close();
        }
    }
}
