/*
 * The extern alias lets the test use the application's own System.Data.OleDb. The test inserts a
 * school row with a tiny PNG logo, then opens frmReports. It checks that the enquiry report's
 * first subreport is bound to a table holding that row, with the logo bytes in column 13.
 */
extern alias app;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using app::System.Data.OleDb;
using Xunit;

namespace E_MelneLor.Tests
{
    public class frmReportsTests
    {
        [Fact]
        public void The_school_row_with_its_logo_copied_into_column_13_is_bound_to_the_first_subreport()
        {
            Db.Clear("Master_School");
            var png = new MemoryStream();
            new Bitmap(2, 2).Save(png, ImageFormat.Png);
            // OleDb placeholders are positional, so the ? takes the logo parameter whatever name
            // it is given.
            var cmd = new OleDbCommand("Insert into Master_School (SchoolId, School_Name, SchoolLogo, sSLNo) values ('SID1', 'Trial School', ?, 'TRIAL')", Connection_Class.con);
            cmd.Parameters.AddWithValue("@Logo", png.ToArray());
            cmd.ExecuteNonQuery();

            using (var form = Ui.Show(new frmReports()))
            {
                var report = Assert.IsType<rptStudentEnquiryPending>(Screen.Viewer(form).ReportSource);
                var school = Assert.IsType<DataTable>(report.Subreports[0].DataSource);
                Assert.Equal("Trial School", school.Rows[0]["School_Name"]);
                // Column 13 must hold exactly the bytes that were inserted.
                Assert.Equal(png.ToArray(), school.Rows[0][13]);
            }
        }
    }
}
