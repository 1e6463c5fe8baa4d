/*
 * Tests daily student attendance. Open seeds classes, pupils and login rights, then shows the
 * form. Pupils picked by roll number are listed as absent, and Proceed writes one row per pupil of
 * the chosen class and section for the day. A day already saved asks whether to update when its
 * section is chosen: Yes loads that day's absentees into the grid. The second test checks a day
 * saved again after another day was updated.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static E_MelneLor.Tests.frmUserAuthorityTests;

namespace E_MelneLor.Tests
{
    public class frmattendencestudentTests
    {
        /// <summary>Classes I and II, section A, three pupils in I-A and one in II-A; the screen opened by a user who may proceed.</summary>
        static frmattendencestudent Open()
        {
            // Each test starts from empty tables, so the row texts below hold only what the screen
            // wrote.
            Db.Clear("Master_Class", "Master_Section", "Master_Class_Subjects", "Master_Student", "Attendence_Student");
            Connection_Class.InsUpDeleCall("Insert into Master_Class values ('C1', 'I', 1), ('C2', 'II', 2)");
            Connection_Class.InsUpDeleCall("Insert into Master_Section values ('S1', 'A')");
            Connection_Class.InsUpDeleCall("Insert into Master_Class_Subjects (Process_Id, Class_Id, ClassName, Section_Id, Subject_Id) values ('CSD1', 'C1', 'I', 'S1', 'SUB1')");
            // Student_Number is the roll number the roll box lists; Om sits in class II, so he is
            // outside every I-A save.
            Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, Student_Number, First_Name, Last_Name, Father_Name, Class_Id, Section_Id) values " +
                "(1, 11, 'Asha', 'Rao', 'Mohan', 'C1', 'S1'), (2, 12, 'Ravi', 'Kumar', 'Suresh', 'C1', 'S1'), (3, 13, 'Mina', 'Das', 'Ajay', 'C1', 'S1'), (4, 14, 'Om', 'Sen', 'Raj', 'C2', 'S1')");
            Connection_Class.Session = "2026-2027";
            LoggedInWith("frmattendencestudent", "btnproceed", "", "");
            return Ui.Show(new frmattendencestudent());
        }

        [Fact]
        public void Proceed_saves_the_listed_pupils_absent_and_the_rest_present_and_the_date_reopens_with_its_absentees_to_remove()
        {
            var form = Open();
            var grid = Ui.Get<DataGridView>(form, "dgvdailyattendencestudent");
            Ui.Get<DateTimePicker>(form, "dtpattendencedate").Value = new DateTime(2026, 12, 13);
            Ui.Get<ComboBox>(form, "cmbclass").SelectedItem = "I";
            Ui.Get<ComboBox>(form, "cmbsection").SelectedItem = "A";
            // The roll box holds numbers as long, so the item must be 12L, not 12.
            Ui.Get<ComboBox>(form, "cmbrollno").SelectedItem = 12L;
            Assert.Equal("Ravi Kumar", Ui.Get<Label>(form, "lblstudentname").Text);
            Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnadd")));
            // Ravi is stored A and the other two I-A pupils P; Om gets no row.
            Assert.Equal(new[] { "Attendecne added successfully." }, Ui.Click(Ui.Get<Button>(form, "btnproceed")));
            Assert.Equal("1 P 2026-12-13,2 A 2026-12-13,3 P 2026-12-13", Db.Scalar(
                "Select group_concat(concat_ws(' ', Student_Id, Attendence, date(Attendence_Date)) order by Student_Id) from Attendence_Student where AppSession='2026-2027'"));
            // Proceed empties the absentee grid.
            Assert.Equal(0, grid.Rows.Count);

            Ui.Get<ComboBox>(form, "cmbclass").SelectedItem = "I";
            Assert.Equal(new[] { "Attendence Already feeded for today, Do you want to update....?" },
                Ui.Answer(() => Ui.Get<ComboBox>(form, "cmbsection").SelectedItem = "A", DialogResult.Yes));
            var row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            // Roll, name, class, section, date as dd-MM-yyyy and status.
            Assert.Equal(new object[] { 12L, "Ravi Kumar", "I", "A", "13-12-2026", "A" },
                new[] { 1, 2, 3, 4, 5, 6 }.Select(i => row.Cells[i].Value));

            // Double-clicking the absentee and answering Yes takes him off the list.
            Ui.Answer(() => Ui.DoubleClick(grid, 0, 2), DialogResult.Yes);
            Assert.Equal(new[] { "Attendecne added successfully." }, Ui.Click(Ui.Get<Button>(form, "btnproceed")));
            // Still three rows in all: the update rewrote the day rather than adding rows, and
            // Ravi is now present.
            Assert.Equal("1 P,2 P,3 P", Db.Scalar("Select group_concat(concat_ws(' ', Student_Id, Attendence) order by Student_Id) from Attendence_Student"));
            form.Close();
        }

        [Fact]
        public void A_day_saved_again_without_choosing_to_update_after_another_day_was_updated_keeps_its_saved_absentee()
        {
            var form = Open();
            // Picks the day, class I and section A (answering the update question), then lists the roll absent and proceeds.
            void Save(int day, DialogResult answer, long? roll)
            {
                Ui.Get<DateTimePicker>(form, "dtpattendencedate").Value = new DateTime(2026, 12, day);
                Ui.Get<ComboBox>(form, "cmbclass").SelectedItem = "I";
                Ui.Answer(() => Ui.Get<ComboBox>(form, "cmbsection").SelectedItem = "A", answer);
                if (roll != null) { Ui.Get<ComboBox>(form, "cmbrollno").SelectedItem = roll; Ui.Click(Ui.Get<Button>(form, "btnadd")); }
                Assert.Equal(new[] { "Attendecne added successfully." }, Ui.Click(Ui.Get<Button>(form, "btnproceed")));
            }
            // Mina absent on the 14th, Ravi on the 13th, then the 13th reopened as an update with
            // nobody newly listed.
            Save(14, DialogResult.OK, 13L);
            Save(13, DialogResult.OK, 12L);
            Save(13, DialogResult.Yes, null);
            // Mina leaves the section; the 14th is saved again, not as an update.
            Connection_Class.InsUpDeleCall("Update Master_Student set Class_Id='C2' where Student_Id=3");
            // Answering No saves the 14th afresh with Asha listed.
            Save(14, DialogResult.No, 11L);
            // One row per pupil for the 14th: Asha now absent, Ravi present, and Mina's absence
            // from the first save kept though she has left I-A.
            Assert.Equal("1 A,2 P,3 A", Db.Scalar("Select group_concat(concat_ws(' ', Student_Id, Attendence) order by Student_Id) from Attendence_Student where date(Attendence_Date)='2026-12-14'"));
            form.Close();
        }
    }
}
