/*
 * Walks one vehicle route assignment through its life under different login rights.
 * Connection_Class.id is set before each form opens: empty opens a new assignment, and an id opens
 * that stored assignment. The rights given by LoggedInWith decide which buttons are enabled.
 * ButtonWasClicked is counted across the subscribed forms.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static E_MelneLor.Tests.frmUserAuthorityTests;

namespace E_MelneLor.Tests
{
    public class frmVehRouteaAssDetailsTests
    {
        [Fact]
        public void Assigns_a_vehicle_shift_and_route_edits_and_deletes_it_with_the_buttons_the_rights_allow()
        {
            Db.Clear("VehicleMaster", "VehShiftMaster", "VehRouteMaster", "VehStopMaster", "VehRouteAssignment");
            Connection_Class.InsUpDeleCall("Insert into VehicleMaster (VehicleId, RegistrationNo) values ('V1', 'MH-01'), ('V2', 'MH-02')");
            // Only the times of day matter; the form shows the start as "07:30 AM".
            Connection_Class.InsUpDeleCall("Insert into VehShiftMaster values ('SH1', 'Morning', '1900-01-01 07:30', '1900-01-01 09:00')");
            Connection_Class.InsUpDeleCall("Insert into VehStopMaster (StopID, StopName) values ('S1', 'Market'), ('S2', 'Station'), ('S3', 'Temple')");
            // Route A has two stops with sequence 1 and 2, and the stop list shows them in that
            // order.
            Connection_Class.InsUpDeleCall("Insert into VehRouteMaster values ('R1', 'Route A', 'S1', 1), ('R1', 'Route A', 'S2', 2), ('R2', 'Route B', 'S3', 1)");
            int changes = 0;
            // Save right only, enough to add but not to edit or delete.
            LoggedInWith("frmVehRouteaAssDetails", "btnSaveUpdate", "", "");
            Connection_Class.id = "";
            var form = Ui.Show(new frmVehRouteaAssDetails());
            form.ButtonWasClicked += () => changes++;
            Assert.True(Ui.Get<Button>(form, "btnSaveUpdate").Enabled);
            Ui.Get<ComboBox>(form, "cmbVehNo").SelectedItem = "MH-01";
            Ui.Get<ComboBox>(form, "cmbShift").SelectedItem = "Morning";
            Assert.Equal("07:30 AM", Ui.Get<TextBox>(form, "txttimeFrom").Text);
            Ui.Get<ComboBox>(form, "cmbRouteNos").SelectedItem = "Route A";
            Assert.Equal(new[] { "Market", "Station" }, Ui.Get<ListBox>(form, "lbStopNames").Items.Cast<string>());
            Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnAdd")));
            // The assignment gets the id ASM1, which the later forms open.
            Assert.Equal(new[] { "Route Assigned to vehicle" }, Ui.Click(Ui.Get<Button>(form, "btnSaveUpdate")));
            Assert.Equal("ASM1 V1 R1 SH1", Db.Scalar("Select group_concat(concat_ws(' ', AsmId, VehicleId, RouteCode, ShiftCode)) from VehRouteAssignment"));
            form.Close();

            // Without the modify and delete rights the assignment opens read-only.
            Connection_Class.id = "ASM1";
            form = Ui.Show(new frmVehRouteaAssDetails());
            Assert.False(Ui.Get<Button>(form, "btnSaveUpdate").Enabled);
            Assert.False(Ui.Get<Button>(form, "btnDelete").Enabled);
            form.Close();

            // Modify and delete rights now name the buttons, so the same record opens editable.
            LoggedInWith("frmVehRouteaAssDetails", "", "btnSaveUpdate", "btnDelete");
            Connection_Class.id = "ASM1";
            form = Ui.Show(new frmVehRouteaAssDetails());
            form.ButtonWasClicked += () => changes++;
            var grid = Ui.Get<DataGridView>(form, "dgvStopPoints");
            // The row shows the id, registration number, shift name and route name, not the stored
            // codes.
            Assert.Equal(new object[] { "ASM1", "MH-01", "Morning", "Route A" }, new[] { 0, 1, 2, 3 }.Select(i => grid.Rows[0].Cells[i].Value));
            Assert.True(Ui.Get<Button>(form, "btnSaveUpdate").Enabled);
            // Double-clicking the row loads it back into the inputs so the route can be changed.
            Ui.DoubleClick(grid, 0, 1);
            Ui.Get<ComboBox>(form, "cmbRouteNos").SelectedItem = "Route B";
            Ui.Click(Ui.Get<Button>(form, "btnAdd"));
            Assert.Equal(new[] { "Route info updated successfully" }, Ui.Click(Ui.Get<Button>(form, "btnSaveUpdate")));
            // Only the route code changed; vehicle and shift are kept.
            Assert.Equal("ASM1 V1 R2 SH1", Db.Scalar("Select group_concat(concat_ws(' ', AsmId, VehicleId, RouteCode, ShiftCode)) from VehRouteAssignment"));
            form.Close();

            Connection_Class.id = "ASM1";
            form = Ui.Show(new frmVehRouteaAssDetails());
            form.ButtonWasClicked += () => changes++;
            Assert.True(Ui.Get<Button>(form, "btnDelete").Visible);
            Assert.Equal(new[] { "Assignment deleted successfully" }, Ui.Click(Ui.Get<Button>(form, "btnDelete")));
            Assert.Equal(0L, Db.Scalar("Select count(*) from VehRouteAssignment"));
            // One event per write (save, update, delete); the two Add clicks are expected not to
            // raise it.
            Assert.Equal(3, changes);
            form.Close();
        }
    }
}
