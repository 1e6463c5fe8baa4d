/*
 * Walks the Fee Master list through adding one fee and then editing it. The user's rights are set
 * with LoggedInWith. The list opens its detail form fd from btnadd or from a double-click on a
 * row. Each save on the detail form writes Master_Fee and refreshes the list's grid. The fee id
 * shown is FEE1 while the table is empty and FEE2 once one fee is saved.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static E_MelneLor.Tests.frmUserAuthorityTests;

namespace E_MelneLor.Tests
{
    /// <summary>frmfeemastercs (Fee Master List) and the frmfeedetail it opens.</summary>
    public class FeeMasterTests
    {
        [Fact]
        public void The_list_adds_a_fee_refusing_a_blank_name_and_edits_the_fee_double_clicked()
        {
            Db.Clear("Master_Fee");
            // What the login gives a user with every right on the Fee Master.
            LoggedInWith("frmfeedetail", "btnadd", "btnupdate", "btndelete");
            // id starts empty, and the edit below must leave it empty.
            Connection_Class.id = "";
            var list = Ui.Show(new frmfeemastercs());
            var grid = Ui.Get<DataGridView>(list, "dgvfeemaster");
            try
            {
                Ui.Click(Ui.Get<Button>(list, "btnadd"));
                var detail = Ui.Get<frmfeedetail>(list, "fd");
                Assert.Equal("FEE1", Ui.Get<TextBox>(detail, "txtFeeId").Text);
                Assert.Equal(new[] { "Fee name is a mandetory field can not be left blank" }, Ui.Click(Ui.Get<Button>(detail, "btnadd")));
                // The refusal of the blank name wrote nothing.
                Assert.Equal(0L, Db.Scalar("Select count(*) from Master_Fee"));

                Ui.Get<TextBox>(detail, "txtFeeName").Text = "Tuition";
                Ui.Get<TextBox>(detail, "txtFeeDescription").Text = "Monthly tuition";
                Ui.Get<TextBox>(detail, "txtAccountNo").Text = "AC-11";
                Ui.Get<TextBox>(detail, "txtOrderNo").Text = "3";
                Assert.Equal(new[] { "Fee created successfully" }, Ui.Click(Ui.Get<Button>(detail, "btnadd")));
                // After the save, the detail form moves on to the next id.
                Assert.Equal("FEE2", Ui.Get<TextBox>(detail, "txtFeeId").Text);
                Assert.Single(grid.Rows);
                // The grid row holds a serial "1." followed by the id, name, description, account
                // and order number.
                Assert.Equal(new object[] { "1.", "FEE1", "Tuition", "Monthly tuition", "AC-11", "3" },
                    new[] { 0, 1, 2, 3, 4, 5 }.Select(i => grid.Rows[0].Cells[i].Value));
                Ui.Click(Ui.Get<Button>(detail, "btnclose"));

                // A double-click on row 0, column 2 opens the detail form on that fee with Update
                // showing.
                Ui.DoubleClick(grid, 0, 2);
                detail = Ui.Get<frmfeedetail>(list, "fd");
                Assert.True(Ui.Get<Button>(detail, "btnupdate").Visible);
                Assert.Equal("Monthly tuition", Ui.Get<TextBox>(detail, "txtFeeDescription").Text);
                Ui.Get<TextBox>(detail, "txtFeeName").Text = "Tuition Fee";
                Ui.Get<TextBox>(detail, "txtOrderNo").Text = "1";
                Assert.Equal(new[] { "Fee info updated successfully" }, Ui.Click(Ui.Get<Button>(detail, "btnupdate")));
                Assert.Single(grid.Rows);
                Assert.Equal("Tuition Fee", grid.Rows[0].Cells[2].Value);
                Assert.Equal("1", grid.Rows[0].Cells[5].Value);
                // The rename kept the fee's id, FEE1.
                Assert.Equal("FEE1", Db.Scalar("Select Fee_Id from Master_Fee where Fee_Name='Tuition Fee'"));
                Assert.Equal("", Connection_Class.id);
                detail.Close();
            }
            finally { list.Close(); }
        }
    }
}
