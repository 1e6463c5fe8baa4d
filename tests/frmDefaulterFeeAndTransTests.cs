/*
 * Shared fixtures for the defaulter screens, also imported by the transport tests, plus tests of
 * the fee-and-transport defaulter form. MonthsDue counts the session months from April through the
 * current month. ClassWithStop seeds class I-A, the session, a settings row and a stop with a fare
 * of 50. Student adds one pupil of that class, and Months lists the first n session months. The
 * tests choose the class and section, click Show, and check the grid, the DefaulterList table and
 * the print.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    public class frmDefaulterFeeAndTransTests
    {
        /// <summary>Months of the session up to this one, April first, as the defaulter screens count them.</summary>
        public static int MonthsDue => (DateTime.Now.Month + 8) % 12 + 1;

        /// <summary>Class I section A of session 2026-2027, a bus stop with a fare of 50, and the settings row.</summary>
        public static void ClassWithStop()
        {
            // Every table that the defaulter screens read is emptied, so that only the rows seeded
            // by a test count.
            Db.Clear("Master_Class", "Master_Section", "Master_Class_Subjects", "MasterSession", "UsrSettings", "VehStopMaster", "Master_Student",
                "FeeDetails", "Master_Fee", "Openings", "FeeReciept", "FeeRecieptDetails", "FeeRecieptTrans", "mStudentWiseDiscount");
            Connection_Class.InsUpDeleCall("Insert into Master_Class values ('C1', 'I', 1)");
            Connection_Class.InsUpDeleCall("Insert into Master_Section values ('S1', 'A')");
            Connection_Class.InsUpDeleCall("Insert into Master_Class_Subjects values ('CSD1', 'C1', 'I', 'S1', 'SUB1', '2026-2027')");
            // The session row spans 1 April 2026 to 31 March 2027.
            Connection_Class.InsUpDeleCall("Insert into MasterSession values ('2026-2027', '2026-04-01', '2027-03-31')");
            Connection_Class.InsUpDeleCall("Insert into UsrSettings (FeeDay) values (10)");
            Connection_Class.InsUpDeleCall("Insert into VehStopMaster values ('ST1', 'Market', 3, 50)");
            Connection_Class.Session = "2026-2027";
            // The session and its start date are set directly, since these tests do not log in.
            Connection_Class.SessionStDate = new DateTime(2026, 4, 1);
        }

        /// <summary>
        /// Each pupil is placed in C1/S1 at stop ST1, with the mobile number "98" followed by the
        /// id. The transport argument is "Yes" or "No".
        /// </summary>
        public static void Student(int id, string name, string transport, string admitted)
        {
            Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, First_Name, Last_Name, Father_Name, Mobile_No, Class_Id, Section_Id, TransportReq, Stop_Id, Admission_date) " +
                "values (" + id + ", '" + name + "', 'K', 'Ravi', '98" + id + "', 'C1', 'S1', '" + transport + "', 'ST1', '" + admitted + "')");
        }

        /// <summary>
        /// Months(3) gives "Apr,May,Jun"; a count of 12 or more gives all twelve.
        /// </summary>
        public static string Months(int count) => string.Join(",", new[] { "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec", "Jan", "Feb", "Mar" }.Take(count));

        [Fact]
        public void Show_lists_who_owes_fees_or_bus_fare_and_writes_DefaulterList_and_Print_opens_its_report()
        {
            ClassWithStop();
            // MonthsDue in June is (6 + 8) % 12 + 1 = 3, in April 1, in January 10 and in March
            // 12.
            int n = MonthsDue;
            Connection_Class.InsUpDeleCall("Insert into Master_Fee (Fee_Id, Fee_Name) values ('F1', 'Tuition')");
            // A monthly tuition of 100 for class I-A in this session.
            Connection_Class.InsUpDeleCall("Insert into FeeDetails (Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, AppSession) values ('F1', 'MONTHLY', 'C1', 'S1', 100, '2026-2027')");
            Student(1, "Asha", "No", "2025-01-01");
            Student(2, "Bela", "Yes", "2025-01-01");
            Student(3, "Chet", "Yes", "2025-01-01");
            // An opening balance of 300 for pupil 1.
            Connection_Class.InsUpDeleCall("Insert into Openings (OpLCode, ActId, OpenPending) values ('OP1', '1', 300)");
            // Pupil 1 paid April's tuition and pupil 3 paid every due month. Pupil 2 has no
            // receipt.
            Connection_Class.InsUpDeleCall("Insert into FeeReciept (TranID, Student_Id, FeePayDate, AppSession) values ('T1', 1, '2026-04-10', '2026-2027'), ('T3', 3, '2026-04-10', '2026-2027')");
            Connection_Class.InsUpDeleCall("Insert into FeeRecieptDetails (TranID, Fee_Id, FeeDetails, FeeAmt) values ('T1', 'F1', 'Apr', 100), ('T3', 'F1', '" + Months(n) + "', " + 100 * n + ")");

            var form = Ui.Show(new frmDefaulterFeeAndTrans());
            Ui.Get<ComboBox>(form, "cbClass").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "cbSection").SelectedIndex = 0;
            Ui.Click(Ui.Get<Button>(form, "btnShow"));

            var rows = ((DataTable)Ui.Get<DataGridView>(form, "dgvStudentList").DataSource).Rows;
            Assert.Equal(new[] { "Asha", "Bela", "Chet" }, rows.Cast<DataRow>().Select(r => r["First_Name"]));
            // The first pupil owes tuition for n − 1 months plus the opening 300, which is 100n +
            // 200, and has no bus fare.
            Assert.Equal(100f * n + 200, rows[0]["Balance"]);
            Assert.StartsWith(" Opening, ", (string)rows[0]["Fee_Details"]);
            Assert.DoesNotContain("Apr", (string)rows[0]["Fee_Details"]);
            // The second pupil owes 100 tuition plus 50 bus fare for each of the n months, 150n in
            // all.
            Assert.Equal(150f * n, rows[1]["Balance"]);
            Assert.Contains(", Bus ( Apr", (string)rows[1]["Fee_Details"]);
            // The third pupil's tuition is paid, so only the bus fare of 50n remains.
            Assert.Equal(50f * n, rows[2]["Balance"]);
            Assert.StartsWith("Bus  Apr", (string)rows[2]["Fee_Details"]);
            // Show writes one DefaulterList row for each listed pupil.
            Assert.Equal(3L, Convert.ToInt64(Db.Scalar("Select count(*) from DefaulterList where ClassName='I' and Section='A'")));
            Assert.Equal(150m * n, Db.Scalar("Select Balance from DefaulterList where Student_Id=2"));

            // Print asks a question, answered Yes, and sets the report name before the report is
            // printed.
            Ui.Click(Ui.Get<Button>(form, "btnPrint"), DialogResult.Yes);
            Assert.Equal("Defaulter List", Connection_Class.reportName);
            Assert.IsType<rptDefaulter>(Screen.PrintedReport());
            form.Close();
        }

        [Fact]
        public void Show_before_a_class_and_section_are_chosen_asks_for_them()
        {
            ClassWithStop();
            var form = Ui.Show(new frmDefaulterFeeAndTrans());
            // With no class or section chosen, Show only prompts for them.
            Assert.Equal(new[] { "Please select the class and section" }, Ui.Click(Ui.Get<Button>(form, "btnShow")));
            form.Close();
        }

        [Fact]
        public void Close_closes_the_screen_when_no_preview_is_open()
        {
            ClassWithStop();
            var form = Ui.Show(new frmDefaulterFeeAndTrans());
            Ui.Click(Ui.Get<Button>(form, "btnClose"));
            // The form shown modelessly is disposed by the close, as no preview is open.
            Assert.True(form.IsDisposed);
        }
    }
}
