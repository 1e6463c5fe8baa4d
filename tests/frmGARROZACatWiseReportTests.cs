/*
 * Seeds students of two classes and two castes with chosen ages, then checks the
 * frmGARROZACatWiseReport grid for one caste. The grid has one row per age band and a boys column
 * and a girls column for each visible class label. The test then prints and checks the data set
 * handed to rptGARROZACastWiseStudent.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    public class frmGARROZACatWiseReportTests
    {
        /// <summary>
        /// Sets the birth date ageInYears × 365 days before the admission date; for 6.5 that is
        /// 2372.5 days, and the time part is dropped by the format.
        /// </summary>
        static void Admitted(int id, string cls, string category, string gender, double ageInYears)
        {
            var admitted = new DateTime(2026, 4, 1);
            Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, First_Name, Class_Id, Category_Id, Gender, Admission_date, Date_Of_Birth, AppSession) values (" +
                id + ", 'S" + id + "', '" + cls + "', '" + category + "', '" + gender + "', '2026-04-01', '" + admitted.AddDays(-ageInYears * 365).ToString("yyyy-MM-dd") + "', '2026-2027')");
        }

        [Fact]
        public void A_category_fills_boys_and_girls_by_age_and_class_and_Print_hands_the_grid_on_as_GARROZA()
        {
            Db.Clear("Master_Caste_Category", "Master_Class", "Master_Student");
            Connection_Class.InsUpDeleCall("Insert into Master_Caste_Category values ('CT1', 'General'), ('CT2', 'OBC')");
            Connection_Class.InsUpDeleCall("Insert into Master_Class values ('C1', 'I', 1), ('C2', 'II', 2)");
            Connection_Class.Session = "2026-2027";
            Admitted(1, "C1", "CT2", "Boy", 6.5);
            Admitted(2, "C1", "CT2", "Girl", 4.2);
            Admitted(3, "C1", "CT2", "Girl", 6.1);
            Admitted(4, "C2", "CT2", "Boy", 18.2);
            Admitted(5, "C2", "CT1", "Boy", 7.3);
            Admitted(6, "C2", "CT2", "Girl", 4.6);
            Admitted(7, "C2", "CT2", "Boy", 17.5);

            var form = Ui.Show(new frmGARROZACatWiseReport());
            // Choosing a caste fills the grid without showing any message.
            var messages = Ui.Answer(() => Ui.Get<ComboBox>(form, "cmbCategory").SelectedItem = "OBC");
            Assert.Empty(messages);
            var labels = Enumerable.Range(1, 8).Select(k => Ui.Get<Label>(form, "cls" + k)).ToList();
            Assert.Equal(new[] { "I", "II" }, labels.Where(l => l.Visible).Select(l => l.Text).OrderBy(t => t));
            // Columns run in boys and girls pairs per class label, so label index 0 gives boys
            // column 1 and girls column 2, and index 1 gives columns 3 and 4.
            int boys(string cls) => 2 * labels.FindIndex(l => l.Text == cls) + 1;
            var grid = Ui.Get<DataGridView>(form, "dgvrpt");
            // 15 rows: under 5 in row 0, ages 5 to 17 in rows 1 to 13, and over 17 in row 14, so
            // row 2 is age 6.
            Assert.Equal(15, grid.Rows.Count);
            Assert.Equal(1, grid.Rows[2].Cells[boys("I")].Value);       // Age 6
            Assert.Equal(1, grid.Rows[2].Cells[boys("I") + 1].Value);
            Assert.Equal(1, grid.Rows[0].Cells[boys("I") + 1].Value);   // < 5
            Assert.Equal(0, grid.Rows[3].Cells[boys("II")].Value);      // Age 7: the General boy is not counted
            Assert.Equal(1, grid.Rows[0].Cells[boys("II") + 1].Value);  // < 5 in the second class too
            // 17.5 years still falls in the Age 17 row; only 18.2 moves into over 17.
            Assert.Equal(1, grid.Rows[13].Cells[boys("II")].Value);     // Age 17: 17.5 years
            Assert.Equal(1, grid.Rows[14].Cells[boys("II")].Value);     // >17: 18.2 years only

            var dir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetTempPath();   // Print writes sample.xml where it runs
            try { Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnPrint"))); }
            finally { Environment.CurrentDirectory = dir; }
            // Print leaves the chosen caste in Parameter1 for the report.
            Assert.Equal("OBC", Connection_Class.Parameter1);
            var report = Assert.IsType<rptGARROZACastWiseStudent>(Screen.PrintedReport());
            Assert.Same(Connection_Class.ds, report.DataSource);
            var table = Connection_Class.ds.Tables[0];
            // The data set names columns Boy n and Girl n, where n = (boys column + 1) / 2 is the
            // class's 1-based label position.
            Assert.Equal(new object[] { "Age 6", 1, 1 }, new[] { "Age", "Boy" + (boys("I") + 1) / 2, "Girl" + (boys("I") + 1) / 2 }.Select(c => table.Rows[2][c]));
            form.Close();
        }
    }
}
