/*
 * When a student is picked in the list, this handler resets the month check boxes, shows that
 * student's details, and rebuilds two tables from the database: FinalToShow for past receipts and
 * BalClearnce for balances that can be cleared. The receipt rows from FeeReciept go through AddRow
 * only after TotalDetails and FeeNamesApply are filled, and the grid totals are read back from
 * dgvPreviousPayments after binding. An opening balance from Openings is added to BalClearnce and
 * to the balance total. If the balance is large enough, the user is asked whether to clear it,
 * which sets IsBalanceClearence and shows BalClearnce for editing. The fields FinalToShow,
 * BalClearnce, TotalDetails, FeeNamesApply and IsBalanceClearence are assigned here and shared
 * with the form's other methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;

namespace E_MelneLor
{
    public partial class frmFeePaymentForm : Form
    {
        #region Student Details 
        /// <summary>
        /// A negative SelectedIndex means nothing is selected, so the handler does nothing. Any
        /// exception from the steps that are not inside an inner try is shown in a message box.
        /// </summary>
        private void cmbstudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            //--------------check all checkBox uncheck------
            try
            {
                if (!(cmbstudent.SelectedIndex < 0))
                {

                    try
                    {
                        // Every month check box is cleared and re-enabled, so ticks from the
                        // previous student do not carry over. A failure here is shown, but the
                        // handler goes on.
                        Array.ForEach(grpmonths.Controls.OfType<CheckBox>().ToArray(), chk =>
                        {
                            chk.Checked = false;
                            chk.Enabled = true;
                        });
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Check Box \n\n" + ex.Message);
                    }

                    cmbfeeMode.Enabled = true;
                    // Bind Father Name
                    dynamic StudentDetails = null;
                    // A search by student id (search mode 0) uses the id typed when it is the id of
                    // the student chosen; otherwise the student chosen in the list is used.
                    if (txtstudentparameter.Text != null && cmbsearchbystudent.SelectedIndex == 0 && txtstudentparameter.Text.Trim() == dtStudentDetails.Rows[cmbstudent.SelectedIndex][2].ToString())
                    {
                       
                        // The condition has already matched the typed text to column 2 of the
                        // selected row, so Convert.ToInt64 parses the same id that the else branch
                        // reads.
                        StudentDetails = (from r in dtStudentDetails.AsEnumerable() where r.Field<long>("Student_Id") == Convert.ToInt64(txtstudentparameter.Text) select new { fatherName = r.Field<string>("Father_Name"), mobileNo = r.Field<string>("Mobile_No"), session = r.Field<string>("AppSession"), studentID = r.Field<long>("Student_Id"), Add = r.Field<string>("Address"), AdmTy = r.Field<string>("AdmTypeName") });

                    }
                    else
                    {
                        StudentDetails = (from r in dtStudentDetails.AsEnumerable() where r.Field<long>("Student_Id") == Convert.ToInt64(dtStudentDetails.Rows[cmbstudent.SelectedIndex][2]) select new { fatherName = r.Field<string>("Father_Name"), mobileNo = r.Field<string>("Mobile_No"), session = r.Field<string>("AppSession"), studentID = r.Field<long>("Student_Id"), Add = r.Field<string>("Address"), AdmTy = r.Field<string>("AdmTypeName") });
                    }

                    // Binding Father Name End.
                    string strQuery = string.Empty;                    
                    // The query matches on a single id, so this runs once.
                    foreach (var item in StudentDetails)
                    {
                        lblfathername.Visible = true;
                        lblstudentid.Visible = true;
                        lblmobileno.Visible = true;
                        lblsession.Visible = true;

                        lblfathername.Text = item.fatherName;
                        lblstudentid.Text = item.studentID.ToString();
                        // FineCalc is called after lblstudentid holds the new id and before the
                        // remaining labels are filled.
                        FineCalc();
                        lblmobileno.Text = item.mobileNo;
                        lblsession.Text = item.session;
                        lblAddress.Text = "Add.- " + item.Add;
                        // A null admission type leaves lblAdmType holding its earlier text.
                        if (item.AdmTy != null)
                        {
                            lblAdmType.Text = item.AdmTy;
                        }
                    }


                    try
                    {
                        // FINAL DT WHICH TO SHOW IN DATAGRID
                        // Both tables are rebuilt on every selection. The grids below set
                        // alignment and read-only by column position, so the order of these
                        // columns must not change.
                        FinalToShow = new DataTable();
                        FinalToShow.Columns.Add("Tran. Id", typeof(string));
                        FinalToShow.Columns.Add("Fee Date", typeof(string));
                        FinalToShow.Columns.Add("Net Amt", typeof(float));
                        FinalToShow.Columns.Add("Total Dis.", typeof(float));
                        FinalToShow.Columns.Add("Payble Amt", typeof(float));
                        FinalToShow.Columns.Add("Paid Amt", typeof(float));
                        FinalToShow.Columns.Add("Balance", typeof(float));
                        // BALANCE CLEARNCE DATATABLE
                        BalClearnce = new DataTable();
                        BalClearnce.Columns.Add("Tran. Id", typeof(string));
                        BalClearnce.Columns.Add("Fee Name", typeof(string));
                        BalClearnce.Columns.Add("Fee Details", typeof(string));
                        BalClearnce.Columns.Add("Net Amt", typeof(float));
                        BalClearnce.Columns.Add("Discount Amt", typeof(float));
                        BalClearnce.Columns.Add("Net Payble Amt", typeof(float));
                        BalClearnce.Columns.Add("Paid Amt", typeof(float));
                        BalClearnce.Columns.Add("Balance Amt", typeof(float));
                        BalClearnce.Columns.Add("Clearence Amt", typeof(float));
                        // FIND BALANCE
                        strQuery = " Select TranID,  CONVERT(varchar, FeePayDate,107) as FeePayDate, DiscPerOnFee, FeeDescription, TotalAmt, PaidAmt, FeePayMode from FeeReciept Where " +
                                   "Student_Id='" + lblstudentid.Text.Replace("'", "''") + "' and AppSession ='" + (Connection_Class.Session + "").Replace("'", "''") + "'";
                        // This fetches the student's receipts for the current session, with single
                        // quotes doubled in the values. Style 107 formats FeePayDate as month
                        // abbreviation, day and year.
                        var dtTrans = SelectionFunction(strQuery);
                        var TransID = dtTrans.AsEnumerable().Select(r => r["TranID"].ToString()).ToList();
                        // TotalDetails starts with no columns. The first Merge takes its schema
                        // from that details table, and each later Merge appends rows, so it ends
                        // up holding the detail lines of all this student's receipts. If there are
                        // no receipts, it stays empty.
                        TotalDetails = new DataTable();
                        foreach (string item in TransID)
                        {
                            strQuery = " Select TranID, FEE_Id, FeeDetails, FeeAmt, Discount, Remark from FeeRecieptDetails " +
                                      "Where TranID ='" + item.Replace("'", "''") + "' ";
                            DataTable dtDetails = SelectionFunction(strQuery);
                            TotalDetails.Merge(dtDetails);
                        }
                        // FeeNamesApply gets the leading entries of Month_name1 up to and
                        // including the current month's abbreviation. For example, if Month_name1
                        // began Apr, May, Jun and the month were Jun, it would hold those three.
                        // If the abbreviation from the current culture is not found, IndexOf
                        // returns -1 and the list stays empty.
                        List<string> Fee_Names = new List<string>(Month_name1);
                        FeeNamesApply = new List<string>();
                        var Mon = DateTime.Now.ToString("MMM");
                        var matchMonth = Fee_Names.IndexOf(Mon);
                        for (int i = 0; i <= matchMonth; i++)
                        {
                            FeeNamesApply.Add(Fee_Names[i]);
                        }

                        // Each receipt row is passed to AddRow once the tables, TotalDetails and
                        // FeeNamesApply are ready.
                        Array.ForEach(dtTrans.Rows.Cast<DataRow>().ToArray(), AddRow);

                        // Opening Balance 8/10/2014
                        SQL = " Select OplDate, OpenPending, OpLCode, Opeining from Openings Where ActId='" + lblstudentid.Text.Replace("'", "''") + "' and OpenPending > 1 ";
                        // Only openings with more than 1 pending are fetched, and only the first
                        // row returned is used.
                        var dtOpeningBal = Connection_Class.SelectionFunction(SQL);
                        float OpBalAmt = 0;
                        if (dtOpeningBal.Rows.Count > 0)
                        {
                            DataRow newRow = BalClearnce.NewRow();
                            newRow[0] = dtOpeningBal.Rows[0]["OpLCode"].ToString();
                            newRow["Fee Name"] = "Opening";
                            newRow["Fee Details"] = "Opening";
                            newRow["Net Amt"] = dtOpeningBal.Rows[0]["Opeining"];
                            newRow["Discount Amt"] = 0;
                            newRow["Net Payble Amt"] = dtOpeningBal.Rows[0]["Opeining"];
                            // The paid amount is the opening minus the amount still pending. For
                            // example, an opening of 5000 with 1200 pending gives Paid 3800 and
                            // Balance 1200. The clearance amount starts at 0 for the user to fill
                            // in.
                            newRow["Paid Amt"] = Convert.ToSingle(dtOpeningBal.Rows[0]["Opeining"]) - Convert.ToSingle(dtOpeningBal.Rows[0]["OpenPending"]);
                            newRow["Balance Amt"] = dtOpeningBal.Rows[0]["OpenPending"];
                            OpBalAmt = OpBalAmt + Convert.ToSingle(dtOpeningBal.Rows[0]["OpenPending"]);
                            newRow["Clearence Amt"] = 0d;
                            BalClearnce.Rows.Add(newRow);
                        }

                        dgvPreviousPayments.DataSource = FinalToShow;
                        // The transaction id column is renamed and hidden. The five amount
                        // columns, 2 to 6, are right-aligned.
                        dgvPreviousPayments.Columns[0].HeaderText = "Fee Name";
                        dgvPreviousPayments.Columns[0].Visible = false;
                        dgvPreviousPayments.Columns[2].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        dgvPreviousPayments.Columns[3].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        dgvPreviousPayments.Columns[4].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        dgvPreviousPayments.Columns[5].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        dgvPreviousPayments.Columns[6].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                        float totalamt = 0, totalpaid = 0, totalDis = 0, totalpaybale = 0, totalBalLeft = 0;
                        // The totals are read from the grid cells by position: 2 is net, 5 is
                        // paid, 3 is discount, 4 is payable and 6 is balance.
                        totalamt += (from t in dgvPreviousPayments.Rows.Cast<DataGridViewRow>() select Convert.ToSingle(t.Cells[2].Value)).Sum();
                        totalpaid += (from t in dgvPreviousPayments.Rows.Cast<DataGridViewRow>() select Convert.ToSingle(t.Cells[5].Value)).Sum();
                        totalDis += (from t in dgvPreviousPayments.Rows.Cast<DataGridViewRow>() select Convert.ToSingle(t.Cells[3].Value)).Sum();
                        totalpaybale += (from t in dgvPreviousPayments.Rows.Cast<DataGridViewRow>() select Convert.ToSingle(t.Cells[4].Value)).Sum();
                        totalBalLeft += (from t in dgvPreviousPayments.Rows.Cast<DataGridViewRow>() select Convert.ToSingle(t.Cells[6].Value)).Sum();
                        // The opening pending amount is added only to the balance total. For
                        // example, receipt balances of 300 plus 1200 pending give 1500.
                        totalBalLeft += OpBalAmt;
                        txtTotalAmt.Text = totalamt.ToString();
                        txtTotalPaid.Text = totalpaid.ToString();
                        txtTotalDiscount.Text = totalDis.ToString();
                        txtnetPaybleAmt.Text = totalpaybale.ToString();
                        txtTotalBalLeft.Text = totalBalLeft.ToString();

                        try
                        {
                            // CHECK ANY BALANCE LEFT

                            if (Convert.ToSingle(txtTotalBalLeft.Text) > 2 || OpBalAmt > 1)
                            {
                                // The prompt appears when the total balance is above 2 or the
                                // opening pending is above 1, so balances of 2 or less with no
                                // opening are not offered. Answering No leaves IsBalanceClearence
                                // as it was.
                                DialogResult dr = MessageBox.Show("You have balance amt " + txtTotalBalLeft.Text + ", Do you want to pay that", "Confirmation", MessageBoxButtons.YesNo);
                                if (dr == DialogResult.Yes)
                                {
                                    // On Yes, BalClearnce is shown in dgvStudentDetails at a fixed
                                    // position and size.
                                    IsBalanceClearence = true;
                                    dgvStudentDetails.Location = new System.Drawing.Point(21, 187);
                                    dgvStudentDetails.Size = new System.Drawing.Size(816, 135);
                                    dgvStudentDetails.Visible = true;
                                    dgvStudentDetails.DataSource = BalClearnce;
                                    // The amount columns 3 to 8 are right-aligned.
                                    for (int i = 3; i <= 8; i++)
                                    {
                                        dgvStudentDetails.Columns[i].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                                    }

                                    // All columns except column 8, Clearence Amt, are read-only,
                                    // so the clearance amount is the only value the user can
                                    // enter.
                                    for (int i = 0; i < 8; i++)
                                    {
                                        dgvStudentDetails.Columns[i].ReadOnly = true;
                                    }
                                    dgvStudentDetails.Columns[8].ReadOnly = false;
                                    dgvStudentDetails.Focus();
                                }
                            }

                        }
                        catch (Exception)
                        {
                        }
                        
                        // This runs whether the user answered Yes or No. It also runs when the
                        // prompt block throws, because that exception is swallowed.
                        feePaidByStudenttill();
                    }
                    catch (Exception ex)
                    {
                        // If building the tables or the totals fails, the message is shown and the
                        // remaining steps, including the prompt and feePaidByStudenttill, are
                        // skipped.
                        MessageBox.Show(ex.Message);
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        #endregion

    }
}
