/*
 * Lets a user pick an employee, choose a document file for each slot, copy those files into a
 * Documents folder under the application's startup directory, and record the resulting paths
 * through a stored procedure. Load fills the employee list; selecting an employee clears the
 * boxes, reads that employee's qualification into empEdu, enables the matching panels, and shows
 * any paths already stored. The Browse buttons only put a chosen path into a text box. Upload
 * validates against empEdu, copies the files, runs SPEmpCirtificate and resets the form. All
 * database work goes through the shared Connection_Class.con, which nothing here opens.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
namespace E_MelneLor
{
    public partial class frmempdocupload : Form
    {
        public frmempdocupload()
        {
            InitializeComponent();
            // The filter offers two entries, Word .doc and .Pdf; the first is selected by default,
            // and the pre-set file name appears in the dialog's name box.
            openFileDialog1.Filter = "Doc Files|*.doc|Pdf Files|*.Pdf";
            openFileDialog1.FileName = "File Name"; 
        }
        /// <summary>
        /// Qualification text of the selected employee; written by cmbempid_SelectedIndexChanged
        /// and read by EnableControls and, at upload time, by validator, so it must be set before
        /// Upload is useful.
        /// </summary>
        String empEdu = "";
        /// <summary>
        /// Every Browse handler follows this pattern: show the shared dialog and copy the chosen
        /// full path into its read-only text box; a cancelled dialog leaves the box unchanged.
        /// </summary>
        private void btnhsc_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txthsc.Text = openFileDialog1.FileName;
            }
            // The box is disabled whether or not a file was chosen; EnableControls re-enables only
            // text boxes that are direct children of groupBox1, so boxes inside the panels stay
            // disabled until the form is rebuilt.
            txthsc.Enabled = false;
        }

        private void btnhsm_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txthsm.Text = openFileDialog1.FileName;
            }
            txthsm.Enabled = false;
        }

        private void btnssc_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtssc.Text = openFileDialog1.FileName;
            }
            txtssc.Enabled = false;
        }

        private void btnssm_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtssm.Text = openFileDialog1.FileName;
            }
            txtssm.Enabled = false;
        }

        private void btngradu_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtgrad.Text = openFileDialog1.FileName;
            }
            txtgrad.Enabled = false;
        }

        private void btnpgradu_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtpgrad.Text = openFileDialog1.FileName;
            }
            txtpgrad.Enabled = false;
        }

        private void btnidproof_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtidproof.Text = openFileDialog1.FileName;
            }
            txtidproof.Enabled = false;
        }

        private void btnexpltr_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtexpltr.Text = openFileDialog1.FileName;
            }
            txtexpltr.Enabled = false;
        }

        private void btnothr_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtother.Text = openFileDialog1.FileName;
            }
            txtother.Enabled = false;
        }

        /// <summary>
        /// Copies each chosen file to StartupPath\Documents\{employee id}{TAG}.{last three
        /// characters of the path}, then saves all nine paths with one stored-procedure call.
        /// </summary>
        private void btnupload_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws on the first missing required document; the catch below turns that into a
                // message box before any file is touched.
                validator(empEdu);
                // The copy runs only when a path is present and differs from its destination.
                // Example: startup path C:\App, employee E101 and chosen D:\scan\hsc.pdf give
                // C:\App\Documents\E101HSC.pdf. A path loaded by fillDetails already equals this
                // destination, so it is skipped; copying it would first delete the very file being
                // used as the source. A box holding fewer than three characters makes Substring
                // throw, which the catch reports.
                if (txthsc.Text.Trim().Length > 0 && txthsc.Text != System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSC." + txthsc.Text.Substring(txthsc.Text.Length - 3, 3))
                {
                    // File.Copy without the overwrite flag throws if the destination exists, so an
                    // earlier upload for the same slot and extension is deleted first.
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSC." + txthsc.Text.Substring(txthsc.Text.Length - 3, 3)))
                    {
                        System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSC." + txthsc.Text.Substring(txthsc.Text.Length - 3, 3));
                    }
                    // The Documents folder must already exist; nothing here creates it, and
                    // File.Copy throws if it is missing.
                    string src = txthsc.Text;
                    string des = System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSC." + txthsc.Text.Substring(txthsc.Text.Length - 3, 3);
                    System.IO.File.Copy(src, des);
                }

                // Same delete-then-copy step for the higher secondary marksheet, using tag HSM;
                // each later block repeats it with its own tag (SSC, SSM, GRAD, PGRAD, IDPROOF,
                // EXPLETTER, OTHER).
                if (txthsm.Text.Trim().Length > 0 && txthsm.Text != System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSM." + txthsm.Text.Substring(txthsm.Text.Length - 3, 3))
                {
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSM." + txthsm.Text.Substring(txthsm.Text.Length - 3, 3)))
                    {
                        System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSM." + txthsm.Text.Substring(txthsm.Text.Length - 3, 3));
                    }
                    string src = txthsm.Text;
                    string des = System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSM." + txthsm.Text.Substring(txthsm.Text.Length - 3, 3);
                    System.IO.File.Copy(src, des);
                }

                // The blocks run in sequence, so an exception here leaves the files copied by
                // earlier blocks in place while the database call below never runs.
                if (txtssc.Text.Trim().Length > 0 && txtssc.Text != System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSC." + txtssc.Text.Substring(txtssc.Text.Length - 3, 3))
                {
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSC." + txtssc.Text.Substring(txtssc.Text.Length - 3, 3)))
                    {
                        System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSC." + txtssc.Text.Substring(txtssc.Text.Length - 3, 3));
                    }
                    string src = txtssc.Text;
                    string des = System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSC." + txtssc.Text.Substring(txtssc.Text.Length - 3, 3);
                    System.IO.File.Copy(src, des);
                }

                if (txtssm.Text.Trim().Length > 0 && txtssm.Text != System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSM." + txtssm.Text.Substring(txtssm.Text.Length - 3, 3))
                {
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSM." + txtssm.Text.Substring(txtssm.Text.Length - 3, 3)))
                    {
                        System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSM." + txtssm.Text.Substring(txtssm.Text.Length - 3, 3));
                    }
                    string src = txtssm.Text;
                    string des = System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSM." + txtssm.Text.Substring(txtssm.Text.Length - 3, 3);
                    System.IO.File.Copy(src, des);
                }

                if (txtgrad.Text.Trim().Length > 0 && txtgrad.Text != System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "GRAD." + txtgrad.Text.Substring(txtgrad.Text.Length - 3, 3))
                {
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "GRAD." + txtgrad.Text.Substring(txtgrad.Text.Length - 3, 3)))
                    {
                        System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "GRAD." + txtgrad.Text.Substring(txtgrad.Text.Length - 3, 3));
                    }
                    string src = txtgrad.Text;
                    string des = System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "GRAD." + txtgrad.Text.Substring(txtgrad.Text.Length - 3, 3);
                    System.IO.File.Copy(src, des);
                }

                if (txtpgrad.Text.Trim().Length > 0 && txtpgrad.Text != System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "PGRAD." + txtpgrad.Text.Substring(txtpgrad.Text.Length - 3, 3))
                {
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "PGRAD." + txtpgrad.Text.Substring(txtpgrad.Text.Length - 3, 3)))
                    {
                        System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "PGRAD." + txtpgrad.Text.Substring(txtpgrad.Text.Length - 3, 3));
                    }
                    string src = txtpgrad.Text;
                    string des = System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "PGRAD." + txtpgrad.Text.Substring(txtpgrad.Text.Length - 3, 3);
                    System.IO.File.Copy(src, des);
                }

                if (txtidproof.Text.Trim().Length > 0 && txtidproof.Text != System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "IDPROOF." + txtidproof.Text.Substring(txtidproof.Text.Length - 3, 3))
                {
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "IDPROOF." + txtidproof.Text.Substring(txtidproof.Text.Length - 3, 3)))
                    {
                        System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "IDPROOF." + txtidproof.Text.Substring(txtidproof.Text.Length - 3, 3));
                    }
                    string src = txtidproof.Text;
                    string des = System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "IDPROOF." + txtidproof.Text.Substring(txtidproof.Text.Length - 3, 3);
                    System.IO.File.Copy(src, des);
                }

                if (txtexpltr.Text.Trim().Length > 0 && txtexpltr.Text != System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "EXPLETTER." + txtexpltr.Text.Substring(txtexpltr.Text.Length - 3, 3))
                {
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "EXPLETTER." + txtexpltr.Text.Substring(txtexpltr.Text.Length - 3, 3)))
                    {
                        System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "EXPLETTER." + txtexpltr.Text.Substring(txtexpltr.Text.Length - 3, 3));
                    }
                    string src = txtexpltr.Text;
                    string des = System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "EXPLETTER." + txtexpltr.Text.Substring(txtexpltr.Text.Length - 3, 3);
                    System.IO.File.Copy(src, des);
                }

                if (txtother.Text.Trim().Length > 0 && txtother.Text != System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "OTHER." + txtother.Text.Substring(txtother.Text.Length - 3, 3))
                {
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "OTHER." + txtother.Text.Substring(txtother.Text.Length - 3, 3)))
                    {
                        System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "OTHER." + txtother.Text.Substring(txtother.Text.Length - 3, 3));
                    }
                    string src = txtother.Text;
                    string des = System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "OTHER." + txtother.Text.Substring(txtother.Text.Length - 3, 3);
                    System.IO.File.Copy(src, des);
                }
                // The command is built only after every copy has succeeded.
                OleDbCommand c = new OleDbCommand("SPEmpCirtificate");
                c.Connection = Connection_Class.con;
                c.CommandType = CommandType.StoredProcedure;
                // OLE DB binds stored-procedure parameters by position, not by name, so these ten
                // Add calls must stay in the procedure's parameter order; the nine document slots
                // follow the same order as columns 1 to 9 read back in fillDetails.
                c.Parameters.Add("@EmpId", OleDbType.VarChar).Value = cmbempid.Text;
                // Each path is rebuilt with the same expression used for the copy, so the stored
                // value matches the file on disk; an empty box stores an empty string.
                if (txthsc.Text.Trim().Length > 0)
                    c.Parameters.Add("@EmpHSC", OleDbType.VarChar).Value = (System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSC." + txthsc.Text.Substring(txthsc.Text.Length - 3, 3));
                else
                    c.Parameters.Add("@EmpHSC", OleDbType.VarChar).Value = "";
                if (txthsm.Text.Trim().Length > 0)
                    c.Parameters.Add("@EmpHSM", OleDbType.VarChar).Value = (System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "HSM." + txthsm.Text.Substring(txthsm.Text.Length - 3, 3));
                else
                    c.Parameters.Add("@EmpHSM", OleDbType.VarChar).Value ="";
                if (txtssc.Text.Trim().Length > 0)
                    c.Parameters.Add("@EmpSSC", OleDbType.VarChar).Value =(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSC." + txtssc.Text.Substring(txtssc.Text.Length - 3, 3));
                else
                    c.Parameters.Add("@EmpSSC", OleDbType.VarChar).Value ="";
                if (txtssm.Text.Trim().Length > 0)
                    c.Parameters.Add("@EmpSSM", OleDbType.VarChar).Value =(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "SSM." + txtssm.Text.Substring(txtssm.Text.Length - 3, 3));
                else
                    c.Parameters.Add("@EmpSSM", OleDbType.VarChar).Value ="";
                if (txtgrad.Text.Trim().Length > 0)
                    c.Parameters.Add("@EmpGraduation", OleDbType.VarChar).Value =(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "GRAD." + txtgrad.Text.Substring(txtgrad.Text.Length - 3, 3));
                else
                    c.Parameters.Add("@EmpGraduation", OleDbType.VarChar).Value ="";
                if (txtpgrad.Text.Trim().Length > 0)
                    c.Parameters.Add("@EmpPGradu", OleDbType.VarChar).Value = (System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "PGRAD." + txtpgrad.Text.Substring(txtpgrad.Text.Length - 3, 3));
                else
                    c.Parameters.Add("@EmpPGradu", OleDbType.VarChar).Value = "";
                if (txtidproof.Text.Trim().Length > 0)
                    c.Parameters.Add("@EmpIdProof", OleDbType.VarChar).Value =(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "IDPROOF." + txtidproof.Text.Substring(txtidproof.Text.Length - 3, 3));
                else
                    c.Parameters.Add("@EmpIdProof", OleDbType.VarChar).Value ="";
                if (txtexpltr.Text.Trim().Length > 0)
                    c.Parameters.Add("@EmpExpLetter", OleDbType.VarChar).Value =(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "EXPLETTER." + txtexpltr.Text.Substring(txtexpltr.Text.Length - 3, 3));
                else
                    c.Parameters.Add("@EmpExpLetter", OleDbType.VarChar).Value ="";
                if (txtother.Text.Trim().Length > 0)
                    c.Parameters.Add("@EmpOther", OleDbType.VarChar).Value =(System.Windows.Forms.Application.StartupPath + "\\Documents\\" + cmbempid.Text + "OTHER." + txtother.Text.Substring(txtother.Text.Length - 3, 3));
                else
                    c.Parameters.Add("@EmpOther", OleDbType.VarChar).Value ="";
                // Executed on whatever state Connection_Class.con is in; a closed connection makes
                // this throw into the catch below.
                c.ExecuteNonQuery();
                MessageBox.Show("Documents uploded successfully");
                // Runs only after the procedure succeeds, clearing the form for the next entry.
                resetform();
            }
            catch (Exception ex)
            {
                // Both validation messages from validator and file or database errors arrive here
                // and are shown as plain text; nothing is rolled back.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Appends every EmpId in EmpPersonalInfo to the combo box; it is called once from Load, so
        /// calling it again would add duplicates.
        /// </summary>
        private void fillEmpId()
        {
            String query = "select EmpId from EmpPersonalInfo";
            OleDbCommand cmd = new OleDbCommand(query, Connection_Class.con);
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Values are added as strings, and cmbempid.Text later serves as the key for
                    // every lookup and file name.
                    cmbempid.Items.Add(reader.GetValue(0).ToString());
                }
            }
            reader.Close();
        }
        /// <summary>
        /// The employee list must be filled here before any selection can trigger the per-employee
        /// queries.
        /// </summary>
        private void frmempdocupload_Load(object sender, EventArgs e)
        {
            fillEmpId();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
      
        /// <summary>
        /// Loads the stored document paths for the selected employee and disables boxes that
        /// received a value.
        /// </summary>
        void fillDetails()
        {
            String query = "Select * from EmpCirtificate where EmpId=?";
            OleDbCommand cmd = new OleDbCommand(query, Connection_Class.con);
            // The ? placeholder is positional, so the parameter name does not matter, only that it
            // is the single parameter added.
            cmd.Parameters.AddWithValue("@EmpId", cmbempid.Text);
            OleDbDataAdapter ad = new OleDbDataAdapter();
            ad.SelectCommand = cmd;
            ad.TableMappings.Add("table", "EmpCirtificate");
            DataSet ds = new DataSet();
            ad.Fill(ds);
            DataTable dt = ds.Tables["table"];
            // No matching row leaves all boxes empty, as cleared by the selection handler.
            if (dt.Rows.Count > 0)
            {
                // Column 0 is not read; columns 1 to 9 map to the nine boxes in this fixed order,
                // so the table's column order must match the stored procedure's parameter order.
                txthsc.Text = dt.Rows[0][1].ToString();
                txthsm.Text = dt.Rows[0][2].ToString();
                txtssc.Text = dt.Rows[0][3].ToString();
                txtssm.Text = dt.Rows[0][4].ToString();
                txtgrad.Text = dt.Rows[0][5].ToString();
                txtpgrad.Text = dt.Rows[0][6].ToString();
                txtidproof.Text = dt.Rows[0][7].ToString();
                txtexpltr.Text = dt.Rows[0][8].ToString();
                txtother.Text = dt.Rows[0][9].ToString();
            }
            // Only controls placed directly in groupBox1 are visited, which means the id proof,
            // experience letter and other boxes; the boxes inside the four panels are not reached
            // by this loop.
            foreach (Control t in groupBox1.Controls)
            {
                if (t is TextBox)
                {
                    TextBox tt = (TextBox)t;
                    if (tt.Text.Trim().Length > 0)
                        tt.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Rebuilds the form for the newly chosen employee: lock everything, clear the paths, read
        /// the qualification, unlock the matching panels, then show stored paths.
        /// </summary>
        private void cmbempid_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlgr.Enabled = false;
            pnlhsc.Enabled = false;
            pnlpgr.Enabled = false;
            pnlssc.Enabled = false;
            // Upload stays disabled until EnableControls runs, which enables every button directly
            // in groupBox1 including this one.
            btnupload.Enabled = false;
            // This loop clears only the three text boxes that sit directly in groupBox1.
            foreach (Control t in groupBox1.Controls)
            {
                if (t is TextBox)
                {
                    TextBox tt = (TextBox)t;
                    tt.Text = null;
                }
            }
            // The six panel text boxes are not children of groupBox1, so they are cleared one by
            // one here.
            txtpgrad.Text = null;
            txtgrad.Text = null;
            txtssc.Text = null;
            txtssm.Text = null;
            txthsc.Text = null;
            txthsm.Text = null;
            // Reads the qualification that decides which panels open and which documents validator
            // requires.
            string query = "Select EmpEduQualification from EmpPersonalInfo where EmpId=?";
            OleDbCommand cmd = new OleDbCommand(query, Connection_Class.con);
            cmd.Parameters.AddWithValue("@EmpId", cmbempid.Text);
            OleDbDataReader reader = cmd.ExecuteReader();
            // The loop keeps the last row's value; if no row matches, empEdu keeps the previous
            // employee's qualification.
            if (reader.HasRows)
                while (reader.Read())
                {
                    empEdu = reader.GetValue(0).ToString();
                }
            reader.Close();
            // EnableControls must run before fillDetails, because fillDetails disables the boxes
            // that already hold a stored path and enabling afterwards would undo that.
            EnableControls(empEdu);
            fillDetails();
        }
        /// <summary>
        /// Enables every direct text box and button in groupBox1, then opens only the panels
        /// implied by the qualification text.
        /// </summary>
        private void EnableControls(String EmpEdu)
        {
            // Buttons enabled here include Upload and Close, which is how Upload becomes clickable
            // after a selection.
            foreach (Control t in groupBox1.Controls)
            {
                if (t is TextBox)
                {
                    TextBox tt = (TextBox)t;
                    tt.Enabled = true;
                }
                if (t is Button)
                {
                    Button tt = (Button)t;
                    tt.Enabled = true;
                }
            }
            // Matching is exact and case-sensitive. Example: "Graduate" opens the graduation,
            // senior secondary and higher secondary panels and leaves post graduation disabled;
            // "Higher Secondary" opens only the higher secondary panel.
            switch (EmpEdu)
            {
                // Opens both the senior secondary and higher secondary panels, matching the four
                // documents validator requires for this value.
                case "Senior Secondary":
                    pnlssc.Enabled = true;
                    pnlhsc.Enabled = true;
                    break;
                case "Higher Secondary":
                    pnlhsc.Enabled = true;
                    break;
                case "Post Graduate":
                    pnlpgr.Enabled = true;
                    pnlgr.Enabled = true;
                    pnlssc.Enabled = true;
                    pnlhsc.Enabled = true;
                    break;
                case "Graduate":
                    pnlgr.Enabled = true;
                    pnlssc.Enabled = true;
                    pnlhsc.Enabled = true;
                    break;
                case "Doctrate":
                    pnlpgr.Enabled = true;
                    pnlgr.Enabled = true;
                    pnlssc.Enabled = true;
                    pnlhsc.Enabled = true;
                    break;
                // Any other value, including an empty one, opens no panel, yet Upload stays
                // enabled and validator then requires only the id proof.
                default:
                    break;
            }
        }
        /// <summary>
        /// Called after a successful upload to clear the entered paths and the employee selection.
        /// </summary>
        private void resetform()
        {
            // As in the selection handler, this reaches only the id proof, experience letter and
            // other boxes; the panel boxes are cleared on the next employee selection.
            foreach (Control t in groupBox1.Controls)
            {
                if (t is TextBox)
                {
                    TextBox tt = (TextBox)t;
                    tt.Text = null;
                }
            }
            cmbempid.Text = null;
        }
        /// <summary>
        /// Throws an Exception whose message names the first missing document; btnupload_Click
        /// relies on this to stop before copying anything.
        /// </summary>
        void validator(String EmpEdu)
        {
            // Id proof is required for every qualification, including ones matched by no case
            // below.
            if (txtidproof.Text == null || txtidproof.Text == "")
                throw new Exception("Id proof is a complsory field");
            // The required set follows the same qualification strings as EnableControls, so a
            // document is demanded only when its panel could have been opened. Checks compare
            // against null and "" only, so whitespace passes here but is then skipped by the Trim
            // checks in the upload.
            switch (EmpEdu)
            {
                case "Senior Secondary":
                    if (txtssc.Text == null || txtssc.Text == "")
                        throw new Exception("Senior secondary cirtificate is complsory field");
                    if (txtssm.Text == null || txtssm.Text == "")
                        throw new Exception("Senior secondary marksheet is complsory field");
                    if (txthsm.Text == null || txthsm.Text == "")
                        throw new Exception("Higher secondary marksheet is complsory field");
                    if (txthsc.Text == null || txthsc.Text == "")
                        throw new Exception("Higher secondary Cirtificate is complsory field");
                    break;
                case "Higher Secondary":
                    if (txthsm.Text == null || txthsm.Text == "")
                        throw new Exception("Higher secondary marksheet is complsory field");
                    if (txthsc.Text == null || txthsc.Text == "")
                        throw new Exception("Higher secondary Cirtificate is complsory field");
                    break;
                case "Post Graduate":
                    if (txtssc.Text == null || txtssc.Text == "")
                        throw new Exception("Senior secondary cirtificate is complsory field");
                    if (txtssm.Text == null || txtssm.Text == "")
                        throw new Exception("Senior secondary marksheet is complsory field");
                    if (txthsm.Text == null || txthsm.Text == "")
                        throw new Exception("Higher secondary marksheet is complsory field");
                    if (txthsc.Text == null || txthsc.Text == "")
                        throw new Exception("Higher secondary Cirtificate is complsory field");
                    if (txtpgrad.Text == null || txtpgrad.Text == "")
                        throw new Exception("Please select a post graduation cirtificate");
                    if (txtgrad.Text == null || txtgrad.Text == "")
                        throw new Exception("Please select a graduation cirtificate");
                    break;
                case "Graduate":
                    if (txtssc.Text == null || txtssc.Text == "")
                        throw new Exception("Senior secondary cirtificate is complsory field");
                    if (txtssm.Text == null || txtssm.Text == "")
                        throw new Exception("Senior secondary marksheet is complsory field");
                    if (txthsm.Text == null || txthsm.Text == "")
                        throw new Exception("Higher secondary marksheet is complsory field");
                    if (txthsc.Text == null || txthsc.Text == "")
                        throw new Exception("Higher secondary Cirtificate is complsory field");
                    if (txtgrad.Text == null || txtgrad.Text == "")
                        throw new Exception("Please select a graduation cirtificate");
                    break;
                case "Doctrate":
                    if (txtssc.Text == null || txtssc.Text == "")
                        throw new Exception("Senior secondary cirtificate is complsory field");
                    if (txtssm.Text == null || txtssm.Text == "")
                        throw new Exception("Senior secondary marksheet is complsory field");
                    if (txthsm.Text == null || txthsm.Text == "")
                        throw new Exception("Higher secondary marksheet is complsory field");
                    if (txthsc.Text == null || txthsc.Text == "")
                        throw new Exception("Higher secondary Cirtificate is complsory field");
                    if (txtpgrad.Text == null || txtpgrad.Text == "")
                        throw new Exception("Please select a post graduation cirtificate");
                    if (txtgrad.Text == null || txtgrad.Text == "")
                        throw new Exception("Please select a graduation cirtificate");
                    break;
                // An unmatched qualification requires nothing beyond the id proof checked above.
                default:
                    break;
            }
        }
    }
}
