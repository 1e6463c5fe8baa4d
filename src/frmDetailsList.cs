/*
 * A base list form and three subclasses, each giving the base a window title and a query and
 * building its own detail form. The base binds the query's rows to the grid on load. It keeps one
 * detail form, reused until it is disposed. Before opening it, the chosen row's key is passed
 * through the shared static Connection_Class.id.
 */
using System;
using System.Windows.Forms;

namespace E_MelneLor
{
    /// <summary>
    /// The list that opens a detail form, in the style of frmfeemastercs: a grid of the rows, Add,
    /// Close, a double-click that opens the detail form on the row (its key, the first column,
    /// goes through Connection_Class.id), and a refresh whenever the detail form raises
    /// ButtonWasClicked.
    /// </summary>
    public abstract partial class frmDetailsList : Form
    {
        /// <summary>
        /// The one detail form this list owns; Add and double-click both bring this same window
        /// forward rather than opening another.
        /// </summary>
        Form fd;
        readonly string sql;

        protected frmDetailsList(string title, string sql)
        {
            InitializeComponent();
            this.Text = title;
            this.sql = sql;
        }

        /// <summary>A new detail form whose ButtonWasClicked refreshes this list.</summary>
        protected abstract Form NewDetail();

        protected void Fill_Grid()
        {
            dgvList.DataSource = Connection_Class.SelectionFunction(sql);
        }

        private void OpenDetail()
        {
            // A closed detail form is disposed, so a new one is built through the subclass only
            // when none exists yet or the last was closed.
            if (fd == null || fd.IsDisposed)
                fd = NewDetail();
            // The detail form joins the same MDI parent as this list, as a sibling child window.
            fd.MdiParent = this.MdiParent;
            fd.Show();
            fd.Activate();
        }

        private void frmDetailsList_Load(object sender, EventArgs e)
        {
            this.Top = 4;
            this.Left = 15;
            Fill_Grid();
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            // An empty id is how the detail form knows to start in new-row mode.
            Connection_Class.id = "";
            OpenDetail();
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a column header gives RowIndex -1, which has no row to read.
            if (e.RowIndex < 0) return;
            // Cell 0 is the query's first column, so each subclass query must select its key
            // first, such as cs.Process_Id or a.AsmId.
            Connection_Class.id = dgvList.Rows[e.RowIndex].Cells[0].Value.ToString();
            OpenDetail();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    public class frmclasssubjectsmaster : frmDetailsList
    {
        public frmclasssubjectsmaster() : base("Class Subject", " Select cs.Process_Id, cs.ClassName, s.Section, Count(*) as Subjects from Master_Class_Subjects cs Left Join Master_Section s on s.Section_Id = cs.Section_Id Group By cs.Process_Id, cs.ClassName, s.Section Order By cs.Process_Id ") { }

        protected override Form NewDetail()
        {
            frmclasssubjects detail = new frmclasssubjects();
            // Each save in the detail form reruns this list's query and rebinds the grid.
            detail.ButtonWasClicked += Fill_Grid;
            return detail;
        }
    }

    public class frmVehRouteAssList : frmDetailsList
    {
        public frmVehRouteAssList() : base("Vahicle Route Assignment", " Select a.AsmId, v.RegistrationNo, a.RouteCode, a.ShiftCode from VehRouteAssignment a Left Join VehicleMaster v on v.VehicleId = a.VehicleId Order By a.SerialNo ") { }

        protected override Form NewDetail()
        {
            frmVehRouteaAssDetails detail = new frmVehRouteaAssDetails();
            detail.ButtonWasClicked += Fill_Grid;
            return detail;
        }
    }

    public class frmCCEExamList : frmDetailsList
    {
        public frmCCEExamList() : base("CCE Master", " Select ExamId, ExamTypeId, ExamName, ExamCreationDate from MMExamMaster Order By SerialNo ") { }

        protected override Form NewDetail()
        {
            frmExamDetails detail = new frmExamDetails();
            detail.ButtonWasClicked += Fill_Grid;
            return detail;
        }
    }
}
