/*
 * Runs one exam record through its whole life in frmExamDetails. A form opened with a null
 * Connection_Class.id refuses a blank name and then creates EXM1. A second form opened on EXM1
 * changes its type and name, and a third deletes it. Connection_Class is static, so its id must be
 * set before each form is constructed. The change counter is hooked separately on each form
 * instance.
 */
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    public class frmExamDetailsTests
    {
        [Fact]
        public void Saves_a_new_exam_refusing_a_blank_name_then_edits_and_deletes_it()
        {
            Db.Clear("MMExamMaster");
            Connection_Class.Session = "2026-2027";
            // A null id opens the form on a new exam; the EXM1 expected next relies on
            // MMExamMaster holding no rows yet.
            Connection_Class.id = null;
            int changes = 0;
            var form = Ui.Show(new frmExamDetails());
            form.ButtonWasClicked += () => changes++;
            var save = Ui.Get<Button>(form, "btnSaveUpdate");
            Assert.Equal("EXM1", Ui.Get<TextBox>(form, "txtExamId").Text);
            Ui.Get<ComboBox>(form, "cmbExamType").SelectedItem = "SA1";
            Assert.Equal(new[] { "ExamName is a mandetory field can not be left blank" }, Ui.Click(save));
            Ui.Get<TextBox>(form, "txtExamName").Text = "Half Yearly";
            Assert.Equal(new[] { "Exam type created successfully" }, Ui.Click(save));
            // After a successful create the id box already shows the next number, EXM2, ready for
            // another entry.
            Assert.Equal("EXM2", Ui.Get<TextBox>(form, "txtExamId").Text);
            Assert.Equal("EXM1|SA1|Half Yearly|2026-2027", Db.Scalar("Select concat_ws('|', ExamId, ExamTypeId, ExamName, AppSession) from MMExamMaster"));
            form.Close();

            // Setting the id before construction makes the form load EXM1 instead of starting a
            // new record.
            Connection_Class.id = "EXM1";
            form = Ui.Show(new frmExamDetails());
            form.ButtonWasClicked += () => changes++;
            Assert.Equal("Half Yearly", Ui.Get<TextBox>(form, "txtExamName").Text);
            Ui.Get<ComboBox>(form, "cmbExamType").SelectedItem = "SA2";
            Ui.Get<TextBox>(form, "txtExamName").Text = "Annual";
            Assert.Equal(new[] { "Exam type info updated successfully" }, Ui.Click(Ui.Get<Button>(form, "btnSaveUpdate")));
            Assert.Equal("EXM1|SA2|Annual", Db.Scalar("Select concat_ws('|', ExamId, ExamTypeId, ExamName) from MMExamMaster"));
            form.Close();

            Connection_Class.id = "EXM1";
            form = Ui.Show(new frmExamDetails());
            form.ButtonWasClicked += () => changes++;
            Assert.Equal(new[] { "Exam type deleted successfully" }, Ui.Click(Ui.Get<Button>(form, "btnDelete")));
            Assert.Equal(0L, Db.Scalar("Select count(*) from MMExamMaster"));
            // Four clicks were made across the three forms but only three changed data, so the
            // refused blank-name save is expected to raise no ButtonWasClicked.
            Assert.Equal(3, changes);
            form.Close();
        }
    }
}
