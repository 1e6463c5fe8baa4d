using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace E_MelneLor
{
    public partial class frmReports : Form
    {
        public frmReports()
        {
            InitializeComponent();
        }
        private void fillDetails()
        {   
            // Every column of Master_School is loaded; the report reads cells by position below,
            // so the table's column order matters.
            string strcmd ="Select * from Master_School ";
            OleDbCommand cmd = new OleDbCommand(strcmd, Connection_Class.con);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            // Fill names its first table "Table"; the name lookup falls back to a case-insensitive
            // match when only one table matches, so "table" finds it.
            DataTable dt = ds.Tables["table"];
            if (dt.Rows.Count > 0)
            {
                // Only the first row is changed, copying column 12 into column 13 before binding;
                // an empty table skips this.
                dt.Rows[0][13] = dt.Rows[0][12];
            }
            rptStudentEnquiryPending report1 = new rptStudentEnquiryPending();
            // The data is bound to the first subreport only, and this new report replaces the one
            // the designer set, which is released; the new one is released with the form.
            report1.Subreports[0].SetDataSource(dt);
            crystalReportViewer1.ReportSource = report1;
            rptStudentEnquiryPending1.Dispose();
            this.Disposed += (s, e) => report1.Dispose();
        }

        private void frmReports_Load(object sender, EventArgs e)
        {
            fillDetails();
        }
    }
}
