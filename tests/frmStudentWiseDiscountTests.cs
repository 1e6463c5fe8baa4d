/*
 * Checks per-student discounts. The test seeds one class and section, a monthly tuition fee for
 * the session, and three pupils: Asha and Ravi name each other as siblings, and Om's sibling id is
 * 0. The local Save helper fills the discount type, student, optional fee and percent, then clicks
 * Save. The test checks the sibling grid after the first save. It then stores a second discount
 * type, overwrites the first discount and adds a transport discount. A final query reads back what
 * remains in mStudentWiseDiscount.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    public class frmStudentWiseDiscountTests
    {
        [Fact]
        public void Sets_a_fee_discount_then_updates_it_alone_sets_a_transport_discount_and_lists_the_student_and_siblings_with_theirs()
        {
            // Empties every table the screen reads or writes, so the group_concat at the end sees
            // only this test's rows.
            Db.Clear("Master_Class", "Master_Section", "Master_Class_Subjects", "Master_Student", "Master_Fee", "FeeDetails", "mStudentWiseDiscount", "VehStopMaster");
            Connection_Class.InsUpDeleCall("Insert into Master_Class values ('C1', 'I', 1)");
            Connection_Class.InsUpDeleCall("Insert into Master_Section values ('S1', 'A')");
            Connection_Class.InsUpDeleCall("Insert into Master_Class_Subjects (Process_Id, Class_Id, ClassName, Section_Id, Subject_Id) values ('CSD1', 'C1', 'I', 'S1', 'SUB1')");
            Connection_Class.InsUpDeleCall("Insert into Master_Fee (Fee_Id, Fee_Name) values ('F1', 'Tuition')");
            Connection_Class.InsUpDeleCall("Insert into FeeDetails (Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, FeeDetId, AppSession) values ('F1', 'MONTHLY', 'C1', 'S1', 500, 'FD1', '2026-2027')");
            // The sibling link runs both ways (1 names 2, 2 names 1), so either pupil's selection
            // can list the other; Om's 0 links him to no one.
            Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, Admission_Number, First_Name, Last_Name, Father_Name, Gender, Class_Id, Section_Id, SiblingStudent_Id) values " +
                "(1, 'ADM1', 'Asha', 'Rao', 'Mohan', 'Girl', 'C1', 'S1', 2), (2, 'ADM2', 'Ravi', 'Rao', 'Mohan', 'Boy', 'C1', 'S1', 1), (3, 'ADM3', 'Om', 'Sen', 'Raj', 'Boy', 'C1', 'S1', 0)");
            // Matches the FeeDetails session; the saved rows carry it as AppSession.
            Connection_Class.Session = "2026-2027";
            var form = Ui.Show(new frmStudentWiseDiscount());
            var grid = Ui.Get<DataGridView>(form, "dgvSiblings");
            var save = Ui.Get<Button>(form, "btnSave");
            // Sets the four inputs in the order a user would, then returns the messages the click
            // raised; a null fee leaves the fee box as it was.
            List<string> Save(string type, string student, string fee, string percent)
            {
                Ui.Get<ComboBox>(form, "cmbDiscountType").SelectedItem = type;
                Ui.Get<ComboBox>(form, "cmbStudent").SelectedItem = student;
                if (fee != null) Ui.Get<ComboBox>(form, "cmbFee").SelectedItem = fee;
                Ui.Get<TextBox>(form, "txtDiscount").Text = percent;
                return Ui.Click(save);
            }
            Ui.Get<ComboBox>(form, "cmbDiscountType").SelectedItem = "Sibling";
            Ui.Get<ComboBox>(form, "cmbClass").SelectedItem = "I";
            Ui.Get<ComboBox>(form, "cmbSection").SelectedItem = "A";
            Assert.Equal(new[] { "Discount Saved Successfully" }, Save("Sibling", "Asha Rao", "Tuition", "10"));

            // Reselecting the student reloads the sibling grid with the discount just saved.
            Ui.Get<ComboBox>(form, "cmbStudent").SelectedItem = "Asha Rao";
            // Columns 1 and 3 to 7 are admission number, name, gender, father, discount and fee.
            // Ravi has no discount, so his last two cells are empty and the joined text ends
            // "Mohan" plus two spaces; Om is not listed.
            Assert.Equal(new[] { "ADM1 Asha Rao Girl Mohan 10.00 Tuition", "ADM2 Ravi Rao Boy Mohan  " },
                grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", new[] { 1, 3, 4, 5, 6, 7 }.Select(i => r.Cells[i].Value))));
            // A different discount type for the same student and fee is expected as a second row,
            // not a replacement.
            Assert.Equal(new[] { "Discount Saved Successfully" }, Save("Others", "Asha Rao", "Tuition", "5"));
            // Saving Sibling again for the same student replaces 10 with 15; the final query shows
            // a single Sibling row for student 1.
            Assert.Equal(new[] { "Discount Saved Successfully" }, Save("Sibling", "Asha Rao", "Tuition", "15"));
            // A transport discount needs no fee; the final query expects its Fee_Id to read
            // "Transport".
            Assert.Equal(new[] { "Discount Saved Successfully" }, Save("Transport", "Om Sen", null, "5"));
            // One text per row, ordered by student then type and joined with commas; percents read
            // back with two decimals.
            Assert.Equal("1 Others 5.00 F1 2026-2027,1 Sibling 15.00 F1 2026-2027,3 Transport 5.00 Transport 2026-2027", Db.Scalar(
                "Select group_concat(concat_ws(' ', Student_Id, DiscType, DiscPer, Fee_Id, AppSession) order by Student_Id, DiscType) from mStudentWiseDiscount"));
            form.Close();
        }
    }
}
