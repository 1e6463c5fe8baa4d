/*
 * Loads processed salary records from the VEmpSalaryProcessList view into a read-only grid and
 * opens frmEmpSalaryProcess to add or edit a record. Each opening builds a new child through
 * StartEventClickButton and subscribes to its ButtonWasClicked event, so the child can make this
 * list reload through fillDetail. A double-click passes the chosen row's EmpId to the child
 * through the shared Connection_Class.id before the child is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;


namespace E_MelneLor
{
    public partial class frmEmpSalaryProcessList : Form
    {   //create reference variable
        /// <summary>
        /// Child form currently wired to this list; every StartEventClickButton call replaces it.
        /// </summary>
        frmEmpSalaryProcess sp;
        DataTable st;
        //constructor
        public frmEmpSalaryProcessList()
        {
            InitializeComponent();
        }
        //create event listener method
        void StartEventClickButton()
        {
            // A new instance each time, so a child that was closed and disposed is never reused.
            sp = new frmEmpSalaryProcess();
            sp.ButtonWasClicked += new frmEmpSalaryProcess.ClickButton(sp_ButtonWasClicked);
        }
        //implement event interface method  &  call once the button click
        void sp_ButtonWasClicked()
        {
            fillDetail();
        }
        //fill datagridview
        private void fillDetail()
        {
            // The grid must start empty, because the loop below addresses the rows by the same
            // index i as the table rows.
            dgvSalaryprocess.Rows.Clear();
            string sql = "Select EmpMonthName ,EmpId,EmpFirstName,EmpLastName,MonthId,WorkingDays,LWP,LOP,WeeklyOff,Holidays,PayDays from VEmpSalaryProcessList ";
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
            OleDbDataAdapter dAd = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            dAd.Fill(ds);
            st = ds.Tables["table"];
            for (int i = 0; i < st.Rows.Count; i++)
            {
                dgvSalaryprocess.Rows.Add();
                dgvSalaryprocess.Rows[i].Tag = st.Rows[i];
                dgvSalaryprocess.Rows[i].Cells[0].Value = st.Rows[i][0].ToString();
                // Joins EmpFirstName (column 2) and EmpLastName (column 3) with a space.
                dgvSalaryprocess.Rows[i].Cells[1].Value = st.Rows[i][2].ToString() + " " + st.Rows[i][3].ToString();
                dgvSalaryprocess.Rows[i].Cells[2].Value = st.Rows[i][5].ToString();
                // Grid column 3 is LOP and grid column 4 is LWP, but the query selects LWP before
                // LOP, so source columns 7 and 6 are read in swapped order to match the headers.
                dgvSalaryprocess.Rows[i].Cells[3].Value = st.Rows[i][7].ToString();
                dgvSalaryprocess.Rows[i].Cells[4].Value = st.Rows[i][6].ToString();
                dgvSalaryprocess.Rows[i].Cells[5].Value = st.Rows[i][8].ToString();
                dgvSalaryprocess.Rows[i].Cells[6].Value = st.Rows[i][9].ToString();
                dgvSalaryprocess.Rows[i].Cells[7].Value = st.Rows[i][10].ToString();
            }
            foreach (DataGridViewRow row in dgvSalaryprocess.Rows)
                row.ReadOnly = true;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            StartEventClickButton();
            // Giving the child this form's MdiParent opens it in the same MDI container.
            sp.MdiParent = this.MdiParent;
            sp.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            StartEventClickButton();
            this.Close();
        }

        private void frmEmpSalaryProcessList_Load(object sender, EventArgs e)
        {
            StartEventClickButton();
            fillDetail();
        }
        //open EmpSalaryProcess transaction from list
        private void dgvSalaryprocess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Each grid row keeps its st row, which holds the EmpId, also after the grid is sorted.
            Connection_Class.id = ((DataRow)dgvSalaryprocess.Rows[e.RowIndex].Tag)[1].ToString();
            StartEventClickButton();
            sp.MdiParent = this.MdiParent;
            sp.Show();
        }
    }
}
