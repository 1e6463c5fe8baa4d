/*
 * Shows the Master_Fee table in a read-only grid with a running serial number and opens
 * frmfeedetail to add or edit a fee. StartEventClickButton creates the detail form and subscribes
 * to its ButtonWasClicked event, so that event reloads this grid through Fill_Grid_fee_master. One
 * child instance is kept and reused, and a new one is built only after the old one has been
 * disposed. A double-click passes the fee id to the child through the shared Connection_Class.id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace E_MelneLor
{
    public partial class frmfeemastercs : Form
    {  //declare reference variable
        /// <summary>
        /// Shared by the Add button and double-click; Load creates it before any button or grid
        /// handler can run.
        /// </summary>
        frmfeedetail fd;
        public frmfeemastercs()
        {
            InitializeComponent();
        }
        //create event listener method
        void StartEventClickButton()
        {
            fd = new frmfeedetail();
            fd.ButtonWasClicked += new frmfeedetail.ClickButton(fd_ButtonWasClicked);
        }
        // implement listner interface method ,it's called when child form's button click
        void fd_ButtonWasClicked()
        {
            Fill_Grid_fee_master();
        }
        private void btnadd_Click(object sender, EventArgs e)
        {
            fd.Activate();
            if (fd.IsDisposed)
            {
                StartEventClickButton();
            }
            fd.MdiParent = this.MdiParent;
            fd.Show();
        }
        //fill datagrid with Fee_master table.
        public void Fill_Grid_fee_master()
        {
            try
            {
                // Cleared first so that a reload replaces the rows instead of appending, and so
                // that the grid rows line up with the table rows by index i.
                dgvfeemaster.Rows.Clear();
                string sql = "Select * from Master_Fee";
                OleDbCommand cmd = new OleDbCommand(sql);
                cmd.Connection = Connection_Class.con;
                OleDbDataAdapter dAd = new OleDbDataAdapter();
                dAd.SelectCommand = cmd;
                dAd.TableMappings.Add("table", "Master_Fee");
                DataSet ds = new DataSet();
                dAd.Fill(ds);
                DataTable dt = ds.Tables["table"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgvfeemaster.Rows.Add();
                    // With no new-row placeholder, RowCount is i + 1 after Rows.Add, so the third
                    // row (i = 2) is numbered "3.".
                    dgvfeemaster.Rows[i].Cells[0].Value = dgvfeemaster.RowCount + ".";
                    // Written to the hidden FeeId column, which the double-click handler reads
                    // back as the id.
                    dgvfeemaster.Rows[i].Cells[1].Value = dt.Rows[i][1].ToString();
                    dgvfeemaster.Rows[i].Cells[2].Value = dt.Rows[i][2].ToString();
                    dgvfeemaster.Rows[i].Cells[3].Value = dt.Rows[i][3].ToString();
                    dgvfeemaster.Rows[i].Cells[4].Value = dt.Rows[i][4].ToString();
                    // Order No comes from Master_Fee column 7; columns 5 and 6 are not displayed.
                    dgvfeemaster.Rows[i].Cells[5].Value = dt.Rows[i][7].ToString();
                    dgvfeemaster.Rows[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //form loading
        private void frmfeemastercs_Load(object sender, EventArgs e)
        {
            // Placed at a fixed spot because StartPosition is Manual.
            this.Top = 4;
            this.Left = 15;
            StartEventClickButton();
            Fill_Grid_fee_master();
        }
        //open feemaster transaction
        private void dgvfeemaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           try
            {
                Connection_Class.id = dgvfeemaster.Rows[e.RowIndex].Cells[1].Value.ToString();
                // Closing a modeless form disposes it, so a fresh child is built and subscribed
                // before it is shown again.
                if (fd.IsDisposed)
                {
                    StartEventClickButton();
                }
                fd.MdiParent = this.MdiParent;
                fd.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //close button event
        private void btnclose_Click(object sender, EventArgs e)
        {
            if (fd.IsDisposed)
            {
                StartEventClickButton();
            }
            this.Close();

        }
        private void frmfeemastercs_KeyPress(object sender, KeyPressEventArgs e)
        {
            //move the focus the next control when press the 'Enter' except the button type controls
            if (e.KeyChar == (char)(Keys.Enter) && (!(this.ActiveControl is Button)))
                SendKeys.Send("{TAB}");
            // Space on a button also moves focus to the next control.
            if ((this.ActiveControl is Button) && e.KeyChar == ' ')
                SendKeys.Send("{TAB}");

        }
    }
}
