/*
 * Holds LoggedInWith, which other test classes import statically to stand in for login rights. It
 * also tests that saving a user's authority rewrites only that user's rows: one row per listed
 * screen, each naming the buttons whose boxes were ticked.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    public class frmUserAuthorityTests
    {
        /// <summary>What the login puts in Connection_Class.dtUserRightsCL: the user's UserAuthority row for the screen.</summary>
        public static void LoggedInWith(string form, string saveName, string modifyName, string deleteName)
        {
            // The columns follow the UserAuthority layout. The row gives the screen the same shown
            // and original name and leaves PrintName empty; an empty button name grants nothing.
            var rights = new DataTable();
            foreach (var c in new[] { "UsrId", "FrmNameShow", "FrmNameOrg", "SaveName", "ModifyName", "DeleteName", "PrintName" }) rights.Columns.Add(c);
            rights.Rows.Add("U1", form, form, saveName, modifyName, deleteName, "");
            Connection_Class.dtUserRightsCL = rights;
        }

        [Fact]
        public void Save_stores_a_row_per_screen_with_the_button_names_of_the_ticked_boxes()
        {
            Db.Clear("UserMaster", "UserAuthority");
            Connection_Class.InsUpDeleCall("Insert into UserMaster values ('U1', 'Clerk', 'x'), ('U2', 'Admin', 'y')");
            // Both users start with a row for a screen the grid doesn't list, so the test can see
            // whose rows the save removes.
            Connection_Class.InsUpDeleCall("Insert into UserAuthority values ('U1', 'Old', 'frmOld', 'btnadd', '', '', ''), ('U2', 'Old', 'frmOld', 'btnadd', '', '', '')");
            var form = Ui.Show(new frmUserAuthority());
            var grid = Ui.Get<DataGridView>(form, "dgvUsrRights");
            Ui.Get<ComboBox>(form, "cmbUserName").SelectedItem = "Clerk";
            // Column 2 holds the screen's original name; Single fails if the grid lists it zero
            // times or more than once.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == "frmVehRouteaAssDetails");
            // Ticking column 3 (save) and column 5 (delete) but not 4 (modify) should store
            // btnSaveUpdate and btnDelete with an empty ModifyName.
            row.Cells[3].Value = true;
            row.Cells[5].Value = true;

            // Yes answers the confirmation; the second message reports the save.
            Assert.Equal(new[] { "Are you sure to Save Rights ? ", "Athority Saved" }, Ui.Click(Ui.Get<Button>(form, "btnSaveUpdate"), DialogResult.Yes));
            // Every grid row is stored, ticked or not, so U1's row count equals the grid's, and
            // U1's old frmOld row is gone.
            Assert.Equal((long)grid.RowCount, Db.Scalar("Select count(*) from UserAuthority where UsrId='U1'"));
            Assert.Equal("Vahicle Route Assignment|btnSaveUpdate||btnDelete|", Db.Scalar(
                "Select concat_ws('|', FrmNameShow, SaveName, ModifyName, DeleteName, PrintName) from UserAuthority where UsrId='U1' and FrmNameOrg='frmVehRouteaAssDetails'"));
            // Only the ticked screen carries any button name.
            Assert.Equal(1L, Db.Scalar("Select count(*) from UserAuthority where UsrId='U1' and concat(SaveName, ModifyName, DeleteName, PrintName)<>''"));
            // U2's rows are left as they were.
            Assert.Equal("U2", Db.Scalar("Select group_concat(UsrId) from UserAuthority where FrmNameOrg='frmOld'"));
            form.Close();
        }
    }
}
