/*
 * Checks that department rights are stored per user in UserRights: adding ticked departments with
 * ticked actions and saving writes one row per department. The test then reloads the user, removes
 * a row and saves as an update, which rewrites the stored set. An update that can't store a row
 * changes nothing. Delete removes every row of the user.
 */
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    public class frmUserRightsTests
    {
        /// <summary>
        /// Flattens all stored rights ordered by department; the four action flags read back as 1
        /// or 0.
        /// </summary>
        static string Stored() => (string)Db.Scalar("Select group_concat(concat_ws(' ', UsrID, UDepartMent, USave, UUpdate, UDelete, UView) order by UDepartMent) from UserRights");

        [Fact]
        public void Saves_a_users_department_rights_update_replaces_them_and_delete_removes_them()
        {
            Db.Clear("UserMaster", "UserRights");
            Connection_Class.InsUpDeleCall("Insert into UserMaster values ('U1', 'Clerk', 'x')");
            var form = Ui.Show(new frmUserRights());
            var user = Ui.Get<ComboBox>(form, "cmbUsrId");
            var departments = Ui.Get<CheckedListBox>(form, "chklbDepart");
            var actions = Ui.Get<CheckedListBox>(form, "chklbAction");
            var grid = Ui.Get<DataGridView>(form, "dgvUrights");
            user.SelectedItem = "U1";
            departments.SetItemChecked(departments.Items.IndexOf("Fee"), true);
            departments.SetItemChecked(departments.Items.IndexOf("Library"), true);
            actions.SetItemChecked(actions.Items.IndexOf("Save"), true);
            actions.SetItemChecked(actions.Items.IndexOf("View"), true);
            // Add only moves the ticks into the grid, so it raises no message.
            Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnAdd")));
            Assert.Equal(new[] { "User details saved successfully" }, Ui.Click(Ui.Get<Button>(form, "btnSaveUpdate")));
            // Each ticked department gets its own row with the same action flags: Save and View 1,
            // Update and Delete 0.
            Assert.Equal("U1 Fee 1 0 0 1,U1 Library 1 0 0 1", Stored());

            // Setting the same item again raises no selection change in WinForms, so the box is
            // cleared first; reselecting then reloads U1's stored rows.
            user.SelectedIndex = -1;
            user.SelectedItem = "U1";
            Assert.Equal(2, grid.Rows.Count);
            // Once the user has stored rights the screen offers Delete, and Save now acts as an
            // update.
            Assert.True(Ui.Get<Button>(form, "btnDelete").Visible);
            // Row 0 is the Fee row, as the check below shows only Library left.
            grid.CurrentCell = grid.Rows[0].Cells[2];
            Ui.Click(Ui.Get<Button>(form, "btnRemove"));
            Assert.Equal(new[] { "User details updated successfully" }, Ui.Click(Ui.Get<Button>(form, "btnSaveUpdate")));
            Assert.Equal("U1 Library 1 0 0 1", Stored());

            // An Update whose row can't be stored (its rights cell empty) keeps the rights stored before it.
            user.SelectedIndex = -1;
            user.SelectedItem = "U1";
            grid.Rows[0].Cells[4].Value = null;
            Assert.NotEqual(new[] { "User details updated successfully" }, Ui.Click(Ui.Get<Button>(form, "btnSaveUpdate")));
            Assert.Equal("U1 Library 1 0 0 1", Stored());

            user.SelectedIndex = -1;
            user.SelectedItem = "U1";
            // Deletes every stored row of U1, not just the grid's current one.
            Assert.Equal(new[] { "User Details deleted successfully" }, Ui.Click(Ui.Get<Button>(form, "btnDelete")));
            Assert.Equal(0L, Db.Scalar("Select count(*) from UserRights"));
            form.Close();
        }
    }
}
