/*
 * Tests the salary-process list form and the detail form it opens. Add and a grid double-click
 * both leave the detail form in the list's private "sp" field. The detail form's save button
 * checks its inputs, writes EmpSalaryProcess and refreshes the list's grid. Each test empties the
 * tables and seeds employees through Connection_Class. It sets the shared session and drives the
 * forms through Ui, closing the list in a finally block.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    /// <summary>frmEmpSalaryProcessList and the frmEmpSalaryProcess it opens.</summary>
    public class SalaryProcessTests
    {

        [Fact]
        public void The_list_adds_an_employees_month_and_edits_it_when_double_clicked()
        {
            // Both tables are emptied so that the combo items and the grid rows come only from the
            // rows inserted here.
            Db.Clear("EmpSalaryProcess", "EmpPersonalInfo");
            Connection_Class.InsUpDeleCall("Insert into EmpPersonalInfo (EmpId, EmpFirstName, EmpLastName) values ('E1', 'Ravi', 'Kumar'), ('E2', 'Sita', 'Devi')");
            // The session is shared static state; the saved row is later checked to carry this
            // same AppSession.
            Connection_Class.Session = "2024-2025";
            Connection_Class.id = "";
            var list = Ui.Show(new frmEmpSalaryProcessList());
            var grid = Ui.Get<DataGridView>(list, "dgvSalaryprocess");
            try
            {
                Ui.Click(Ui.Get<Button>(list, "btnAdd"));
                // The detail form is read from the list's field, so it exists only after Add or a
                // double-click has run.
                var detail = Ui.Get<frmEmpSalaryProcess>(list, "sp");
                var employee = Ui.Get<ComboBox>(detail, "cmbEmployee");
                // Each item is the first and last name joined by one space, in the order the rows
                // were inserted.
                Assert.Equal(new object[] { "Ravi Kumar", "Sita Devi" }, employee.Items.Cast<object>());
                employee.SelectedIndex = 1;
                // Saving before a month is chosen shows only the month prompt.
                Assert.Equal(new[] { "Please select month" }, Ui.Click(Ui.Get<Button>(detail, "btnSaveUpdate")));
                Ui.Get<ComboBox>(detail, "cmbMonth").SelectedItem = "May";
                string[] days = { "26", "1", "0.5", "4", "0", "24.5" };
                string[] boxes = { "txtWorkingDays", "txtLOP", "txtLWP", "txtWeekOff", "txtHolidays", "txtPayDays" };
                // Pay days is emptied first so that the next save fails on pay days alone.
                Ui.Get<TextBox>(detail, "txtPayDays").Text = "";
                Assert.Equal(new[] { "Please enter PayDays properly" }, Ui.Click(Ui.Get<Button>(detail, "btnSaveUpdate")));
                // The two arrays pair by index: working days 26, LOP 1, LWP 0.5, week off 4,
                // holidays 0 and pay days 24.5.
                for (int i = 0; i < 6; i++) Ui.Get<TextBox>(detail, boxes[i]).Text = days[i];
                Assert.Equal(new[] { "Salary process saved successfully" }, Ui.Click(Ui.Get<Button>(detail, "btnSaveUpdate")));
                Assert.Single(grid.Rows);
                // Column 0 is the month and column 1 the employee; the six day figures follow with
                // two decimals, so 0.5 shows as "0.50" and 24.5 as "24.50".
                Assert.Equal(new object[] { "May", "Sita Devi", "26.00", "1.00", "0.50", "4.00", "0.00", "24.50" },
                    Enumerable.Range(0, 8).Select(i => grid.Rows[0].Cells[i].Value));
                // May is stored as MonthId 2, matching the other test, where April is MonthId 1.
                Assert.Equal(2, Db.Scalar("Select MonthId from EmpSalaryProcess where EmpId='E2' and AppSession='2024-2025'"));
                Ui.Click(Ui.Get<Button>(detail, "btnClose"));

                // Row 0, column 1 reopens the saved record in a new detail form.
                Ui.DoubleClick(grid, 0, 1);
                detail = Ui.Get<frmEmpSalaryProcess>(list, "sp");
                Assert.Equal("Sita Devi", Ui.Get<ComboBox>(detail, "cmbEmployee").Text);
                Assert.Equal("May", Ui.Get<ComboBox>(detail, "cmbMonth").Text);
                Assert.Equal("26.00", Ui.Get<TextBox>(detail, "txtWorkingDays").Text);
                Ui.Get<TextBox>(detail, "txtLOP").Text = "2";
                // LOP goes from 1 to 2 and pay days from 24.5 to 23.5; the grid keeps a single
                // row, so the save updates the record instead of adding one.
                Ui.Get<TextBox>(detail, "txtPayDays").Text = "23.5";
                Assert.Equal(new[] { "Salary process updated successfully" }, Ui.Click(Ui.Get<Button>(detail, "btnSaveUpdate")));
                Assert.Single(grid.Rows);
                Assert.Equal("2.00", grid.Rows[0].Cells[3].Value);
                Assert.Equal("23.50", grid.Rows[0].Cells[7].Value);
                detail.Close();
            }
            finally { list.Close(); }
        }

        [Fact]
        public void A_double_click_on_the_sorted_list_edits_the_employee_of_that_row()
        {
            Db.Clear("EmpSalaryProcess", "EmpPersonalInfo");
            Connection_Class.InsUpDeleCall("Insert into EmpPersonalInfo (EmpId, EmpFirstName, EmpLastName) values ('E1', 'Ravi', 'Kumar'), ('E2', 'Sita', 'Devi')");
            // The two April rows differ only in working days (26 and 25), so the value shown in
            // the detail form tells which row was opened.
            Connection_Class.InsUpDeleCall("Insert into EmpSalaryProcess (EmpId, MonthId, EmpMonthName, AppSession, WorkingDays) values ('E1', 1, 'Apr', '2024-2025', 26), ('E2', 1, 'Apr', '2024-2025', 25)");
            Connection_Class.Session = "2024-2025";
            var list = Ui.Show(new frmEmpSalaryProcessList());
            try
            {
                var grid = Ui.Get<DataGridView>(list, "dgvSalaryprocess");
                // Sorting by name, descending, puts the second employee in row 0, so the displayed
                // order no longer matches the insert order.
                grid.Sort(grid.Columns[1], ListSortDirection.Descending);
                Assert.Equal("Sita Devi", grid.Rows[0].Cells[1].Value);
                Ui.DoubleClick(grid, 0, 1);
                var detail = Ui.Get<frmEmpSalaryProcess>(list, "sp");
                Assert.Equal("Sita Devi", Ui.Get<ComboBox>(detail, "cmbEmployee").Text);
                // "25.00" shows that the opened record is the one for the sorted row's employee,
                // not for the first inserted row.
                Assert.Equal("25.00", Ui.Get<TextBox>(detail, "txtWorkingDays").Text);
                detail.Close();
            }
            finally { list.Close(); }
        }
    }
}
