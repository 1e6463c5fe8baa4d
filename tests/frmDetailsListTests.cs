/*
 * Tests three list forms built on frmDetailsList. OpensItsDetailAndRefreshes shows a list and
 * checks the key in its first row. It opens the detail form by double-click and then by Add, each
 * stored in the list's private "fd" field. It then inserts a row straight into the database and
 * invokes the detail form's ButtonWasClicked delegate, expecting the list to reload to two rows.
 * The test seeds each list's tables and, for the first two, sets rights through LoggedInWith.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static E_MelneLor.Tests.frmUserAuthorityTests;

namespace E_MelneLor.Tests
{
    /// <summary>The lists of the detail forms (frmDetailsList): Class Subject, Vahicle Route Assignment and CCE Master.</summary>
    public class frmDetailsListTests
    {
        /// <summary>The list shows the row, a double-click opens the detail form on it, Add opens it again once
        /// closed, and a row the detail form writes shows when the form raises ButtonWasClicked.</summary>
        static void OpensItsDetailAndRefreshes<TDetail>(frmDetailsList list, string key, string insert) where TDetail : Form
        {
            // Show lets the form's Load run, so the grid is filled before it is read.
            Ui.Show(list);
            var grid = Ui.Get<DataGridView>(list, "dgvList");
            try
            {
                Assert.Equal(key, grid.Rows[0].Cells[0].Value);
                // The double-click must open the detail form without any message box.
                Assert.Empty(Ui.Answer(() => Ui.DoubleClick(grid, 0, 1)));
                var detail = Ui.Get<TDetail>(list, "fd");
                Assert.True(detail.Visible);
                detail.Close();
                Assert.Empty(Ui.Click(Ui.Get<Button>(list, "btnadd")));
                // Add builds a new detail form rather than reusing the closed one.
                Assert.NotSame(detail, detail = Ui.Get<TDetail>(list, "fd"));
                Assert.True(detail.Visible);

                // The new row reaches the grid only through the reload that the ButtonWasClicked
                // invocation below triggers.
                Connection_Class.InsUpDeleCall(insert);
                ((Delegate)typeof(TDetail).GetField("ButtonWasClicked", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(detail)).DynamicInvoke();
                // The grid goes from one row to two.
                Assert.Equal(2, grid.Rows.Count);
                detail.Close();
            }
            finally { list.Close(); }
        }

        [Fact]
        public void Each_list_opens_its_detail_form_and_shows_what_it_saves()
        {
            Db.Clear("Master_Class", "Master_Section", "Master_Subject", "Master_Class_Subjects", "VehicleMaster", "VehShiftMaster", "VehRouteMaster", "VehStopMaster", "VehRouteAssignment", "MMExamMaster");
            Connection_Class.InsUpDeleCall("Insert into Master_Class values ('C1', 'I', 1), ('C2', 'II', 2)");
            Connection_Class.InsUpDeleCall("Insert into Master_Section values ('S1', 'A')");
            Connection_Class.InsUpDeleCall("Insert into Master_Subject (Subject_Id, Subject_Name) values ('SUB1', 'Maths'), ('SUB2', 'Science')");
            // Both subject rows share process id CSD1, yet the grid counts two rows after CSD3 is
            // added, so the list shows one row per process id.
            Connection_Class.InsUpDeleCall("Insert into Master_Class_Subjects (Process_Id, Class_Id, ClassName, Section_Id, Subject_Id) values ('CSD1', 'C1', 'I', 'S1', 'SUB1'), ('CSD1', 'C1', 'I', 'S1', 'SUB2')");
            // Rights for the class-subject detail form name its add, update and delete buttons.
            LoggedInWith("frmclasssubjects", "btnadd", "btnupdate", "btndelete");
            OpensItsDetailAndRefreshes<frmclasssubjects>(new frmclasssubjectsmaster(), "CSD1",
                "Insert into Master_Class_Subjects (Process_Id, Class_Id, ClassName, Section_Id, Subject_Id) values ('CSD3', 'C2', 'II', 'S1', 'SUB1')");

            Connection_Class.InsUpDeleCall("Insert into VehicleMaster (VehicleId, RegistrationNo) values ('V1', 'MH-01')");
            Connection_Class.InsUpDeleCall("Insert into VehShiftMaster values ('SH1', 'Morning', '1900-01-01 07:30', '1900-01-01 09:00')");
            Connection_Class.InsUpDeleCall("Insert into VehStopMaster (StopID, StopName) values ('S1', 'Market')");
            // Two routes let the second assignment use R2.
            Connection_Class.InsUpDeleCall("Insert into VehRouteMaster values ('R1', 'Route A', 'S1', 1), ('R2', 'Route B', 'S1', 1)");
            Connection_Class.InsUpDeleCall("Insert into VehRouteAssignment (AsmId, VehicleId, RouteCode, ShiftCode) values ('ASM1', 'V1', 'R1', 'SH1')");
            // The route assignment form uses one button name for both save and modify.
            LoggedInWith("frmVehRouteaAssDetails", "btnSaveUpdate", "btnSaveUpdate", "btnDelete");
            OpensItsDetailAndRefreshes<frmVehRouteaAssDetails>(new frmVehRouteAssList(), "ASM1",
                "Insert into VehRouteAssignment (AsmId, VehicleId, RouteCode, ShiftCode) values ('ASM2', 'V1', 'R2', 'SH1')");

            Connection_Class.InsUpDeleCall("Insert into MMExamMaster (ExamId, ExamTypeId, ExamName) values ('EXM1', 'SA1', 'Half Yearly')");
            // No new LoggedInWith call is made, so the rights set for the route form are still in
            // place.
            OpensItsDetailAndRefreshes<frmExamDetails>(new frmCCEExamList(), "EXM1",
                "Insert into MMExamMaster (ExamId, ExamTypeId, ExamName) values ('EXM2', 'SA2', 'Annual')");
        }
    }
}
