/*
 * Checks which Crystal report frmReportForm puts in its viewer for each
 * Connection_Class.reportName. Some reports get the school name and address as formula text; the
 * GARROZA report is bound to the shared data set. Also covers quoting a name with an apostrophe
 * and building the enquiry date filter under a day-first culture. Screen holds the helpers that
 * reach the viewer and the report form opened by the last Print.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    /// <summary>frmReportForm picks the report for Connection_Class.reportName and hands it to its viewer.</summary>
    public class frmReportFormTests
    {
        [Fact]
        public void Each_name_gives_its_report_with_the_school_formulas_or_the_data_set_and_an_unknown_name_none()
        {
            Connection_Class.SchoolName = "Trial School";
            Connection_Class.SchoolAddress = "1 Main Road";
            Connection_Class.ds = new DataSet();
            Connection_Class.ds.Tables.Add("Ages").Rows.Add();

            var report = Shown("Defaulter List");
            Assert.IsType<rptDefaulter>(report);
            // Formula fields hold literal string formulas, so the values arrive wrapped in single
            // quotes.
            Assert.Equal("'Trial School'", report.DataDefinition.FormulaFields["SchName"].Text);
            Assert.Equal("'1 Main Road'", report.DataDefinition.FormulaFields["SchAdd"].Text);

            report = Shown("Defaulter List Trans");
            Assert.IsType<rptDefaulterTrans>(report);
            Assert.Equal("'Trial School'", report.DataDefinition.FormulaFields["SchName"].Text);

            report = Shown("GARROZA");
            Assert.IsType<rptGARROZACastWiseStudent>(report);
            Assert.Same(Connection_Class.ds, report.DataSource);

            // "Defaulter list" differs from a known name only in case, and it gives no report.
            Assert.Null(Shown("Defaulter list"));
        }

        [Fact]
        public void A_school_name_with_an_apostrophe_stays_one_string_in_its_formula()
        {
            Connection_Class.SchoolName = "St. Mary's School";
            // The apostrophe is doubled so the formula stays one quoted string.
            Assert.Equal("'St. Mary''s School'", Shown("Defaulter List").DataDefinition.FormulaFields["SchName"].Text);
        }

        [Fact]
        public void The_pending_enquiry_range_is_read_the_same_under_a_day_first_date_format()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under en-GB, the 5th of March would print day first; the filter must still read
            // Date(year, month, day).
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                Connection_Class.FromDate = new DateTime(2026, 3, 5);
                Connection_Class.ToDate = new DateTime(2026, 4, 12);
                Connection_Class.Parameter1 = "";
                Connection_Class.reportName = "Enquiry Pending";
                using (var form = Ui.Show(new frmReportForm()))
                    Assert.StartsWith("Date({VEnquiryReports.EnqDate}) >=Date(2026,3,5) and Date({VEnquiryReports.EnqDate}) <= Date(2026,4,12)", Screen.Viewer(form).SelectionFormula);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>
        /// The form is disposed when Shown returns, but the report taken from its viewer is still
        /// returned for inspection.
        /// </summary>
        static ReportDocument Shown(string name)
        {
            Connection_Class.reportName = name;
            using (var form = Ui.Show(new frmReportForm()))
                return (ReportDocument)Screen.Viewer(form).ReportSource;
        }
    }

    /// <summary>Reaches the controls a form keeps private, as a user sees them.</summary>
    static class Screen
    {

        /// <summary>
        /// The viewer is reached by its field name, crystalReportViewer1.
        /// </summary>
        public static CrystalReportViewer Viewer(Form form) => Ui.Get<CrystalReportViewer>(form, "crystalReportViewer1");

        /// <summary>The report form the last Print opened; it is closed.</summary>
        public static ReportDocument PrintedReport()
        {
            // Last picks the most recently opened report form, which is the one the last Print
            // created.
            var form = Application.OpenForms.OfType<frmReportForm>().Last();
            var report = (ReportDocument)Viewer(form).ReportSource;
            form.Close();
            return report;
        }
    }
}
