/*
 * Drives the employee forms through their own controls. Each test clears the tables it uses,
 * inserts one employee with AddEmployee, shows the form with Ui.Show and picks that employee as
 * item 0 of the form's combo box. It then fills grid cells or text boxes and clicks buttons.
 * Ui.Click returns the messages a click brought up, so each assert pairs an action with the exact
 * text the user sees. The database is then read through Connection_Class to check what was stored.
 * Every form is closed in a finally, so a failed assert does not leave it open for the next test.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    /// <summary>An employee's documents (frmempdocupload), qualifications (frmempqualification) and references (frmemprefrence).</summary>
    public class EmployeeRecordsTests
    {

        /// <summary>
        /// Only the id and education vary. The education decides which documents the upload form
        /// demands.
        /// </summary>
        static void AddEmployee(string id, string education) =>
            Connection_Class.InsUpDeleCall("Insert into EmpPersonalInfo (EmpId, EmpFirstName, EmpLastName, EmpEduQualification) values ('" + id + "', 'Asha', 'Rao', '" + education + "')");

        /// <summary>Saves the form with only the first field of its row filled: nothing is said, and picking the
        /// employee again shows the one blank row (the connection is free for the query that fills it).</summary>
        static void SaveWithNoCompleteRow(Form form, string employeeCombo, string gridName, string firstField)
        {
            try
            {
                var employee = Ui.Get<ComboBox>(form, employeeCombo);
                var grid = Ui.Get<DataGridView>(form, gridName);
                // Picking the employee loads the grid. Only cell 1 is filled, the field after the
                // row's first column.
                employee.SelectedIndex = 0;
                grid.Rows[0].Cells[1].Value = firstField;
                Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnsave")));
                // Clearing and then re-picking the employee makes the form run its load query
                // again, which has to succeed on the shared connection right after the save.
                employee.SelectedIndex = -1;
                employee.SelectedIndex = 0;
                // A single row whose typed field is now blank shows the incomplete row was never
                // stored.
                Assert.Single(grid.Rows);
                Assert.Null(grid.Rows[0].Cells[1].Value);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void Upload_copies_the_documents_the_education_needs_into_Documents_and_saves_their_paths()
        {
            // Both tables are cleared, so the paths checked below are the only certificate row for
            // E7.
            Db.Clear("EmpCirtificate", "EmpPersonalInfo");
            AddEmployee("E7", "Higher Secondary");
            // The Documents folder ships beside the program.
            string documents = Path.Combine(Application.StartupPath, "Documents");
            // The folder is created if missing and emptied of earlier E7 copies, so every file
            // checked below comes from this run.
            Directory.CreateDirectory(documents);
            foreach (var old in Directory.GetFiles(documents, "E7*")) File.Delete(old);
            string source = Path.Combine(Path.GetTempPath(), "emp-docs");
            Directory.CreateDirectory(source);
            // Each source file holds its own name as text, so a copy can be matched to its source
            // by its content.
            foreach (var name in new[] { "id.pdf", "hsc.pdf", "hsm.doc" }) File.WriteAllText(Path.Combine(source, name), name);

            var form = Ui.Show(new frmempdocupload());
            try
            {
                Ui.Get<ComboBox>(form, "cmbempid").SelectedIndex = 0;
                Ui.Get<TextBox>(form, "txtidproof").Text = Path.Combine(source, "id.pdf");
                Ui.Get<TextBox>(form, "txthsc").Text = Path.Combine(source, "hsc.pdf");
                // With only the id proof and the higher secondary certificate given, the upload
                // stops and names the marksheet a Higher Secondary employee must supply.
                Assert.Equal(new[] { "Higher secondary marksheet is complsory field" }, Ui.Click(Ui.Get<Button>(form, "btnupload")));
                Ui.Get<TextBox>(form, "txthsm").Text = Path.Combine(source, "hsm.doc");
                // With all three documents given, the upload succeeds.
                Assert.Equal(new[] { "Documents uploded successfully" }, Ui.Click(Ui.Get<Button>(form, "btnupload")));

                // Copies are renamed to the employee id plus a document tag and keep the source
                // extension, so hsm.doc becomes E7HSM.doc.
                Assert.Equal("hsm.doc", File.ReadAllText(Path.Combine(documents, "E7HSM.doc")));
                Assert.Equal("id.pdf", File.ReadAllText(Path.Combine(documents, "E7IDPROOF.pdf")));
                // Columns are read in this order: HSC, HSM, SSC, id proof.
                var row = Connection_Class.SelectionFunction("Select EmpHSC, EmpHSM, EmpSSC, EmpIdProof from EmpCirtificate where EmpId='E7'").Rows[0];
                // Stored paths are Application.StartupPath plus a backslash Documents path. A
                // document not asked for, SSC here, is stored as empty text.
                Assert.Equal(Application.StartupPath + "\\Documents\\E7HSC.pdf", row[0]);
                Assert.Equal(Application.StartupPath + "\\Documents\\E7HSM.doc", row[1]);
                Assert.Equal("", row[2]);
                Assert.Equal(Application.StartupPath + "\\Documents\\E7IDPROOF.pdf", row[3]);
            }
            finally
            {
                form.Close();
                // The copies are deleted so that later runs start without them.
                foreach (var copy in Directory.GetFiles(documents, "E7*")) File.Delete(copy);
            }
        }

        [Fact]
        public void Qualifications_are_saved_and_an_update_replaces_them()
        {
            Db.Clear("EmpQualification", "EmpPersonalInfo");
            AddEmployee("E3", "Graduate");
            var form = Ui.Show(new frmempqualification());
            try
            {
                var employee = Ui.Get<ComboBox>(form, "cmbempID");
                var grid = Ui.Get<DataGridView>(form, "dgvempqualification");
                employee.SelectedIndex = 0;
                // Picking the employee fills the name box from the first and last names.
                Assert.Equal("Asha Rao", Ui.Get<TextBox>(form, "txtempname").Text);
                // One value for each of grid cells 1 to 6; cell 5 holds the marks obtained.
                object[] row = { "B.Sc", "2015", "Delhi University", "600", "450", "First" };
                for (int i = 0; i < 6; i++) grid.Rows[0].Cells[i + 1].Value = row[i];
                Assert.Equal(new[] { "Employee Qulification saved successfully" }, Ui.Click(Ui.Get<Button>(form, "btnsave")));
                // The marks typed as the text "450" come back as the int 450.
                Assert.Equal(450, Db.Scalar("Select EmpQualiObtainedMarks from EmpQualification where EmpId='E3' and EmpQualiYear=2015"));

                // Picking again reloads the saved row into the grid, which makes the next save an
                // update.
                employee.SelectedIndex = 0;
                Assert.Equal("B.Sc", grid.Rows[0].Cells[1].Value);
                grid.Rows[0].Cells[5].Value = "480";
                Assert.Equal(new[] { "Employee Qulification updated successfully" }, Ui.Click(Ui.Get<Button>(form, "btnsave")));
                // Still one row: the update replaced the stored qualification instead of adding
                // another.
                Assert.Equal(1L, Db.Scalar("Select count(*) from EmpQualification"));
                Assert.Equal(480, Db.Scalar("Select EmpQualiObtainedMarks from EmpQualification where EmpId='E3'"));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void A_qualification_that_fails_to_save_is_saved_once_corrected()
        {
            Db.Clear("EmpQualification", "EmpPersonalInfo");
            AddEmployee("E3", "Graduate");
            var form = Ui.Show(new frmempqualification());
            try
            {
                var grid = Ui.Get<DataGridView>(form, "dgvempqualification");
                Ui.Get<ComboBox>(form, "cmbempID").SelectedIndex = 0;
                // "45O" ends in the letter O, so reading it as a number fails and the form shows
                // the parse message.
                object[] row = { "B.Sc", "2015", "Delhi University", "600", "45O", "First" };
                for (int i = 0; i < 6; i++) grid.Rows[0].Cells[i + 1].Value = row[i];
                Assert.Equal(new[] { "Input string was not in a correct format." }, Ui.Click(Ui.Get<Button>(form, "btnsave")));
                // The same row, corrected to digits, now saves; the failed attempt left nothing
                // behind that blocks it.
                grid.Rows[0].Cells[5].Value = "450";
                Assert.Equal(new[] { "Employee Qulification saved successfully" }, Ui.Click(Ui.Get<Button>(form, "btnsave")));
                Assert.Equal(450, Db.Scalar("Select EmpQualiObtainedMarks from EmpQualification where EmpId='E3'"));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void A_qualification_update_that_fails_keeps_the_stored_rows()
        {
            Db.Clear("EmpQualification", "EmpPersonalInfo");
            AddEmployee("E3", "Graduate");
            // A qualification is stored first, so picking the employee loads it into the grid.
            Connection_Class.InsUpDeleCall("Insert into EmpQualification values ('E3', 'B.Sc', 2015, 'Delhi University', 600, 450, 'First')");
            var form = Ui.Show(new frmempqualification());
            try
            {
                var grid = Ui.Get<DataGridView>(form, "dgvempqualification");
                Ui.Get<ComboBox>(form, "cmbempID").SelectedIndex = 0;
                // Bad marks text goes into the loaded row. The failing update must leave the
                // stored 450 in place.
                grid.Rows[0].Cells[5].Value = "48O";
                Assert.Equal(new[] { "Input string was not in a correct format." }, Ui.Click(Ui.Get<Button>(form, "btnsave")));
                Assert.Equal(450, Db.Scalar("Select EmpQualiObtainedMarks from EmpQualification where EmpId='E3'"));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void A_qualification_save_with_no_complete_row_leaves_the_employee_open_to_pick_again()
        {
            Db.Clear("EmpQualification", "EmpPersonalInfo");
            AddEmployee("E3", "Graduate");
            // Runs the shared incomplete-row check with this form's control names.
            SaveWithNoCompleteRow(Ui.Show(new frmempqualification()), "cmbempID", "dgvempqualification", "B.Sc");
        }

        [Fact]
        public void References_are_saved_once_every_field_is_filled()
        {
            Db.Clear("EmpReference", "EmpPersonalInfo");
            AddEmployee("E4", "Graduate");
            var form = Ui.Show(new frmemprefrence());
            try
            {
                var grid = Ui.Get<DataGridView>(form, "dgvemorefrences");
                Ui.Get<ComboBox>(form, "cmbempid").SelectedIndex = 0;
                object[] row = { "K. Nair", "Acme", "Manager", "01123456", "9876543210", "Delhi", "Noida", "k@acme.in" };
                // Only seven of the eight fields are filled; cell 8 is left blank.
                for (int i = 0; i < 7; i++) grid.Rows[0].Cells[i + 1].Value = row[i];
                // A row with a blank field is not saved, and nothing is said.
                Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnsave")));
                // Filling the last field completes the row, so this save goes through.
                grid.Rows[0].Cells[8].Value = row[7];
                Assert.Equal(new[] { "Done" }, Ui.Click(Ui.Get<Button>(form, "btnsave")));
                var saved = Connection_Class.SelectionFunction("Select EmpRefName, EmpRefMobileNo, EmpRefEmailId from EmpReference where EmpId='E4'");
                // A single row shows the first, refused save stored nothing.
                Assert.Single(saved.Rows);
                Assert.Equal(new object[] { "K. Nair", "9876543210", "k@acme.in" }, saved.Rows[0].ItemArray);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void A_reference_save_with_no_complete_row_leaves_the_employee_open_to_pick_again()
        {
            Db.Clear("EmpReference", "EmpPersonalInfo");
            AddEmployee("E4", "Graduate");
            // The same incomplete-row check, with the reference form's control names.
            SaveWithNoCompleteRow(Ui.Show(new frmemprefrence()), "cmbempid", "dgvemorefrences", "K. Nair");
        }

        [Fact]
        public void Enter_on_plus_with_a_blank_reference_field_names_it_and_adds_no_row()
        {
            Db.Clear("EmpReference", "EmpPersonalInfo");
            AddEmployee("E4", "Graduate");
            var form = Ui.Show(new frmemprefrence());
            try
            {
                var grid = Ui.Get<DataGridView>(form, "dgvemorefrences");
                Ui.Get<ComboBox>(form, "cmbempid").SelectedIndex = 0;
                // Cell 9 comes after the eight fields; Enter is pressed with it current.
                grid.CurrentCell = grid.Rows[0].Cells[9];
                // OnPreviewKeyDown is protected, so reflection is used to hand the grid an Enter
                // key the way a key press would.
                var enter = typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // Ui.Answer collects the messages shown while the action runs. Blank fields are
                // reported, and no row is added.
                Assert.Equal(new[] { "Mandetory fields can not be left blank" }, Ui.Answer(() => enter.Invoke(grid, new object[] { new PreviewKeyDownEventArgs(Keys.Enter) })));
                Assert.Single(grid.Rows);
            }
            finally { form.Close(); }
        }
    }
}
