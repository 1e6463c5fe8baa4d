/*
 * Tests assigning subjects to class-section groups. Ticking classes and a section and copying all
 * subjects, then adding, writes one Process_Id per class and section with one row per subject.
 * Opening a group by Connection_Class.id allows its subjects to be replaced or deleted. The second
 * test pins down Delete_Master, which those edits rely on.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static E_MelneLor.Tests.frmUserAuthorityTests;

namespace E_MelneLor.Tests
{
    public class frmclasssubjectsTests
    {
        [Fact]
        public void Add_saves_a_group_per_class_and_section_edit_replaces_its_subjects_and_delete_removes_them()
        {
            Db.Clear("Master_Class", "Master_Section", "Master_Subject", "Master_Class_Subjects");
            Connection_Class.InsUpDeleCall("Insert into Master_Class values ('C1', 'I', 1), ('C2', 'II', 2)");
            Connection_Class.InsUpDeleCall("Insert into Master_Section values ('S1', 'A'), ('S2', 'B')");
            Connection_Class.InsUpDeleCall("Insert into Master_Subject (Subject_Id, Subject_Name) values ('SUB1', 'Maths'), ('SUB2', 'Science')");
            Connection_Class.Session = "2026-2027";
            LoggedInWith("frmclasssubjects", "btnadd", "btnupdate", "btndelete");
            int changes = 0;
            Connection_Class.id = "";
            var form = Ui.Show(new frmclasssubjects());
            form.ButtonWasClicked += () => changes++;
            Ui.Get<CheckedListBox>(form, "chklbclass").SetItemChecked(0, true);
            Ui.Get<CheckedListBox>(form, "chklbclass").SetItemChecked(1, true);
            Ui.Get<CheckedListBox>(form, "chklbsection").SetItemChecked(0, true);
            Ui.Get<CheckedListBox>(form, "chklbsection").SelectedIndex = 0;
            // Copy all puts every subject, Maths and Science, into the list to assign.
            Ui.Click(Ui.Get<Button>(form, "btncopyall"));
            // Answering No saves nothing, says nothing more and keeps the choices.
            Assert.Equal(new[] { "Do you really want add these subjects with the class." }, Ui.Click(Ui.Get<Button>(form, "btnadd"), DialogResult.No));
            // The result text lists each saved group as class and section ("I A II A") and an
            // empty failure list.
            Assert.Equal(new[] { "Do you really want add these subjects with the class.", "Successfull Done :  I A II A\n Failure : " },
                Ui.Click(Ui.Get<Button>(form, "btnadd"), DialogResult.Yes));
            // Each group has its own Process_Id (CSD1 for I-A, CSD3 for II-A) and a row per
            // subject, stamped with the session.
            Assert.Equal("CSD1 C1 I S1 SUB1 2026-2027,CSD1 C1 I S1 SUB2 2026-2027,CSD3 C2 II S1 SUB1 2026-2027,CSD3 C2 II S1 SUB2 2026-2027", Db.Scalar(
                "Select group_concat(concat_ws(' ', Process_Id, Class_Id, ClassName, Section_Id, Subject_Id, AppSession) order by Process_Id, Subject_Id) from Master_Class_Subjects"));
            form.Close();

            Connection_Class.id = "CSD1";
            form = Ui.Show(new frmclasssubjects());
            form.ButtonWasClicked += () => changes++;
            // Removing Maths from the imported list and updating should leave CSD1 with Science
            // only.
            Ui.Get<ListBox>(form, "lbimportedclass").SelectedItem = "Maths";
            Ui.Click(Ui.Get<Button>(form, "btnremove"));
            Assert.Equal(new[] { "Are you really sure to update subjects with classes ", "Class subjects updated successfully" },
                Ui.Click(Ui.Get<Button>(form, "btnupdate"), DialogResult.Yes));
            Assert.Equal("SUB2", Db.Scalar("Select group_concat(Subject_Id) from Master_Class_Subjects where Process_Id='CSD1' and Class_Id='C1' and Section_Id='S1'"));
            form.Close();

            Connection_Class.id = "CSD3";
            form = Ui.Show(new frmclasssubjects());
            form.ButtonWasClicked += () => changes++;
            Assert.Equal(new[] { "Are you sure to delete subjects with classes ", "Class Subjects Deleted Successfully" },
                Ui.Click(Ui.Get<Button>(form, "btndelete"), DialogResult.Yes));
            // Only CSD3's rows go; CSD1 remains.
            Assert.Equal("CSD1", Db.Scalar("Select group_concat(distinct Process_Id) from Master_Class_Subjects"));
            // The add after answering Yes, the update and the delete; the add answered No isn't
            // counted.
            Assert.Equal(3, changes);
            form.Close();
        }

        /// <summary>What Update and Delete rest on.</summary>
        [Fact]
        public void Delete_Master_deletes_only_the_rows_of_the_named_id()
        {
            Db.Clear("Master_Class_Subjects");
            // The last id is stored as the literal text CS1' or '1'='1, since doubled quotes in an
            // SQL literal stand for one quote.
            Connection_Class.InsUpDeleCall("Insert into Master_Class_Subjects (Process_Id, Class_Id, ClassName, Section_Id, Subject_Id) values " +
                "('CS1', 'C1', 'I', 'S1', 'SUB1'), ('CS1', 'C1', 'I', 'S1', 'SUB2'), ('CS2', 'C2', 'II', 'S1', 'SUB1'), ('CS1'' or ''1''=''1', 'C3', 'III', 'S1', 'SUB1')");
            // Arguments are table, id value, id column and null.
            new General_Used_Functions().Delete_Master("Master_Class_Subjects", "CS1", "Process_ID", null);
            // Only rows whose Process_Id equals CS1 exactly are removed; CS2 and the quoted id are
            // kept.
            Assert.Equal("CS1' or '1'='1,CS2", Db.Scalar("Select group_concat(Process_Id order by Process_Id) from Master_Class_Subjects"));
        }
    }
}
