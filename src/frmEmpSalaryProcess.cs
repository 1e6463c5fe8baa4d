using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace E_MelneLor
{
    /// <summary>
    /// Adds an employee's salary process row for a month of the session, or edits the rows of the
    /// employee whose EmpId frmEmpSalaryProcessList puts in Connection_Class.id, and tells the
    /// list through ButtonWasClicked.
    /// </summary>
    public partial class frmEmpSalaryProcess : Form
    {
        public delegate void ClickButton();
        public event ClickButton ButtonWasClicked;

        /// <summary>The session's months; MonthId is the position in this list, from 1.</summary>
        string[] Month_name1 = { "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec", "Jan", "Feb", "Mar" };
        /// <summary>Employees in the order of cmbEmployee's items.</summary>
        DataTable dtEmp = null;
        /// <summary>In edit mode, the employee's rows of this session in the order of cmbMonth's items.</summary>
        DataTable dtMonths = null;

        public frmEmpSalaryProcess()
        {
            InitializeComponent();
        }

        private void frmEmpSalaryProcess_Load(object sender, EventArgs e)
        {
            this.Top = 4;
            this.Left = 15;
            dtEmp = Connection_Class.SelectionFunction("Select EmpId, EmpFirstName, EmpLastName from EmpPersonalInfo");
            foreach (DataRow row in dtEmp.Rows)
                cmbEmployee.Items.Add(row["EmpFirstName"] + " " + row["EmpLastName"]);
            ManageControls();
        }

        /// <summary>
        /// A null or blank Connection_Class.id means a new row: any employee and month. Otherwise
        /// the employee is fixed and the months offered are those already processed for it.
        /// </summary>
        private void ManageControls()
        {
            cmbMonth.Items.Clear();
            if (Connection_Class.id == null || Connection_Class.id.Trim() == "")
            {
                btnSaveUpdate.Text = "&Save";
                cmbEmployee.Enabled = true;
                cmbEmployee.SelectedIndex = -1;
                cmbMonth.Items.AddRange(Month_name1);
            }
            else
            {
                btnSaveUpdate.Text = "&Update";
                for (int i = 0; i < dtEmp.Rows.Count; i++)
                    if (dtEmp.Rows[i]["EmpId"].ToString() == Connection_Class.id)
                        cmbEmployee.SelectedIndex = i;
                cmbEmployee.Enabled = false;
                fillDetails();
            }
        }

        /// <summary>Loads the employee's months; the latest is shown first.</summary>
        private void fillDetails()
        {
            dtMonths = Connection_Class.SelectionFunction("Select EmpMonthName, MonthId, WorkingDays, LOP, LWP, WeeklyOff, Holidays, PayDays from EmpSalaryProcess where EmpId=? and AppSession=? order by MonthId",
                Connection_Class.id, Connection_Class.Session);
            foreach (DataRow row in dtMonths.Rows)
                cmbMonth.Items.Add(row["EmpMonthName"]);
            cmbMonth.SelectedIndex = cmbMonth.Items.Count - 1;
        }

        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (btnSaveUpdate.Text.CompareTo("&Update") != 0 || cmbMonth.SelectedIndex < 0)
                return;
            DataRow row = dtMonths.Rows[cmbMonth.SelectedIndex];
            txtWorkingDays.Text = row["WorkingDays"].ToString();
            txtLOP.Text = row["LOP"].ToString();
            txtLWP.Text = row["LWP"].ToString();
            txtWeekOff.Text = row["WeeklyOff"].ToString();
            txtHolidays.Text = row["Holidays"].ToString();
            txtPayDays.Text = row["PayDays"].ToString();
        }

        private void validation()
        {
            if (cmbEmployee.SelectedIndex < 0)
                throw new Exception("Please select employee");
            if (cmbMonth.SelectedIndex < 0)
                throw new Exception("Please select month");
            // Each count of days is a number such as 26 or 0.5.
            decimal days;
            foreach (TextBox txt in groupBox1.Controls.OfType<TextBox>())
                if (!decimal.TryParse(txt.Text, out days))
                    throw new Exception("Please enter " + txt.Name.Substring(3) + " properly");
        }

        private void resetform()
        {
            foreach (TextBox txt in groupBox1.Controls.OfType<TextBox>())
                txt.Text = "0";
            cmbMonth.SelectedIndex = -1;
        }

        /// <summary>
        /// Whether this inserts or updates is decided by the button's caption, as in the other
        /// detail forms. Afterwards the form returns to new-row mode and the list refreshes.
        /// </summary>
        private void insertionOrUpdate()
        {
            try
            {
                validation();
                bool insert = btnSaveUpdate.Text.CompareTo("&Save") == 0;
                string sql = insert
                    ? "Insert into EmpSalaryProcess (WorkingDays, LOP, LWP, WeeklyOff, Holidays, PayDays, EmpId, MonthId, AppSession, EmpMonthName) values (?,?,?,?,?,?,?,?,?,?)"
                    : "Update EmpSalaryProcess set WorkingDays=?, LOP=?, LWP=?, WeeklyOff=?, Holidays=?, PayDays=? where EmpId=? and MonthId=? and AppSession=?";
                OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
                cmd.Parameters.Add("@WorkingDays", OleDbType.Decimal).Value = txtWorkingDays.Text;
                cmd.Parameters.Add("@LOP", OleDbType.Decimal).Value = txtLOP.Text;
                cmd.Parameters.Add("@LWP", OleDbType.Decimal).Value = txtLWP.Text;
                cmd.Parameters.Add("@WeeklyOff", OleDbType.Decimal).Value = txtWeekOff.Text;
                cmd.Parameters.Add("@Holidays", OleDbType.Decimal).Value = txtHolidays.Text;
                cmd.Parameters.Add("@PayDays", OleDbType.Decimal).Value = txtPayDays.Text;
                cmd.Parameters.Add("@EmpId", OleDbType.VarChar).Value = dtEmp.Rows[cmbEmployee.SelectedIndex]["EmpId"];
                cmd.Parameters.Add("@MonthId", OleDbType.Integer).Value = insert
                    ? cmbMonth.SelectedIndex + 1 : dtMonths.Rows[cmbMonth.SelectedIndex]["MonthId"];
                cmd.Parameters.Add("@AppSession", OleDbType.VarChar).Value = Connection_Class.Session;
                if (insert)
                    cmd.Parameters.Add("@EmpMonthName", OleDbType.VarChar).Value = cmbMonth.Text;
                cmd.ExecuteNonQuery();
                if (insert)
                    MessageBox.Show("Salary process saved successfully");
                else
                    MessageBox.Show("Salary process updated successfully");
                resetform();
                Connection_Class.id = "";
                ManageControls();
                ButtonWasClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSaveUpdate_Click(object sender, EventArgs e)
        {
            insertionOrUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The next opening of the form starts in new-row mode.
            Connection_Class.id = "";
            this.Close();
        }

        private void frmEmpSalaryProcess_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter) && (!(this.ActiveControl is Button)))
                SendKeys.Send("{TAB}");
            if ((this.ActiveControl is Button) && e.KeyChar == ' ')
                SendKeys.Send("{TAB}");
        }
    }
}
