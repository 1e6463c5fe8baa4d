/*
 * Builds a cash ledger for the session over the From and To dates chosen on the form. btnShow
 * loads the fee receipt lines and the transport receipts, then fills three views: a day book by
 * payment mode, a grid of head-wise totals per pay date, and a class-and-section table with a
 * column per fee. The loaded tables, the class list and the row counter RowNo are held on the form
 * and shared by the fills. Because dt is replaced between the fills, each fill must run right
 * after the step that sets dt for it. The print buttons turn a grid or table into a DataTable and
 * open the report form on it through Connection_Class.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace E_MelneLor
{
    public partial class frmCashLedger : Form
    {
        public frmCashLedger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes one row per payment mode into dgvdaybook and reaches each row through the counter
        /// i, so the grid must be empty when it starts; btnShow clears it first. It reads dt as
        /// btnShow sets it for the day book: fee receipts with their paid amount, plus the
        /// transport receipts, all under FeeAmt.
        /// </summary>
        private void DayBook()
        {
            var Feemodes = new[] { "Cash", "Cheque", "Bank", "Credit Card" };
            int i = 0;
            foreach (var rw in Feemodes)
            {
                dgvdaybook.Rows.Add();
                // The serial is written as "1.", "2." and so on.
                dgvdaybook.Rows[i].Cells[0].Value = (i + 1) + ".";
                dgvdaybook.Rows[i].Cells[1].Value = rw;
                // FeeMode matches whatever its case: the fee receipt stores CASH and CHEQUE. Rows
                // with any other mode are left out of every total, and a mode with no rows shows 0.
                dgvdaybook.Rows[i].Cells[2].Value = (from d in dt.AsEnumerable()
                                                     where string.Equals(d["FeeMode"].ToString(), rw, StringComparison.OrdinalIgnoreCase)
                                                     select Convert.ToDecimal(d["FeeAmt"])).Sum();

                // The fourth column is always 0, so the balance passed to the day book printout
                // equals the receipts total.
                dgvdaybook.Rows[i].Cells[3].Value = "0";
                i++;
            }
        }

        /// <summary>
        /// Adds one row per distinct FeePayDate in dtDate, in ascending order. Nine fee heads are
        /// summed from dt by exact, case-sensitive Fee_Name, and transport is summed from dtTrans.
        /// Fees under any other name appear in no column and are not in the row total.
        /// </summary>
        private void FillDateWiseFeeRecp()
        {
           
            int i = 0;
            foreach (DataRow dr in dtDate.Rows)
            {
                // Dates are compared by exact DateTime value, so receipts stored on one day with
                // different times form separate rows that show the same dd/MM/yyyy.
                var payDate = Convert.ToDateTime(dr["FeePayDate"].ToString());
                decimal vAAC = 0;
                decimal vTF = 0;
                decimal vSC = 0;
                decimal vCmptr = 0;
                decimal vScLab = 0;
                decimal vLbr = 0;
                decimal vSPF = 0;
                decimal vDIDC = 0;
                decimal vEF = 0;
                decimal vTrn = 0;
                // Each sum has its own try, so a failure leaves only that head at 0 for this date
                // and the fill goes on.
                try { vAAC = (from d in dt.AsEnumerable() where d["Fee_Name"].ToString() == "Annual Activity Charges" && Convert.ToDateTime(d["FeePayDate"]) == payDate select Convert.ToDecimal(d["FeeAmount"])).Sum(); } catch (Exception) { }
                try { vTF = (from d in dt.AsEnumerable() where d["Fee_Name"].ToString() == "Tution Fee" && Convert.ToDateTime(d["FeePayDate"]) == payDate select Convert.ToDecimal(d["FeeAmount"])).Sum(); } catch (Exception) { }
                try { vSC = (from d in dt.AsEnumerable() where d["Fee_Name"].ToString() == "Smart Classes" && Convert.ToDateTime(d["FeePayDate"]) == payDate select Convert.ToDecimal(d["FeeAmount"])).Sum(); } catch (Exception) { }
                try { vCmptr = (from d in dt.AsEnumerable() where d["Fee_Name"].ToString() == "Computer" && Convert.ToDateTime(d["FeePayDate"]) == payDate select Convert.ToDecimal(d["FeeAmount"])).Sum(); } catch (Exception) { }
                try { vScLab = (from d in dt.AsEnumerable() where d["Fee_Name"].ToString() == "Science lab" && Convert.ToDateTime(d["FeePayDate"]) == payDate select Convert.ToDecimal(d["FeeAmount"])).Sum(); } catch (Exception) { }
                try { vLbr = (from d in dt.AsEnumerable() where d["Fee_Name"].ToString() == "Library" && Convert.ToDateTime(d["FeePayDate"]) == payDate select Convert.ToDecimal(d["FeeAmount"])).Sum(); } catch (Exception) { }
                try { vSPF = (from d in dt.AsEnumerable() where d["Fee_Name"].ToString() == "Science Project fee" && Convert.ToDateTime(d["FeePayDate"]) == payDate select Convert.ToDecimal(d["FeeAmount"])).Sum(); } catch (Exception) { }
                try { vDIDC = (from d in dt.AsEnumerable() where d["Fee_Name"].ToString() == "Diary ID Card" && Convert.ToDateTime(d["FeePayDate"]) == payDate select Convert.ToDecimal(d["FeeAmount"])).Sum(); } catch (Exception) { }
                try { vEF = (from d in dt.AsEnumerable() where d["Fee_Name"].ToString() == "EXAM FEE" && Convert.ToDateTime(d["FeePayDate"]) == payDate select Convert.ToDecimal(d["FeeAmount"])).Sum(); } catch (Exception) { }
                try { vTrn = (from d in dtTrans.AsEnumerable()  where Convert.ToDateTime(d["FeePayDate"]) == payDate  select Convert.ToDecimal(d["TranFee"])).Sum(); } catch (Exception) { }

               
                dgvDateWiseFeeRecp.Rows.Add();
                dgvDateWiseFeeRecp.Rows[i].Cells[0].Value = (i + 1);
                dgvDateWiseFeeRecp.Rows[i].Cells[1].Value = payDate.ToString("dd/MM/yyyy");
                dgvDateWiseFeeRecp.Rows[i].Cells[2].Value = vAAC;
                dgvDateWiseFeeRecp.Rows[i].Cells[3].Value = vTF;
                dgvDateWiseFeeRecp.Rows[i].Cells[4].Value = vSC;
                dgvDateWiseFeeRecp.Rows[i].Cells[5].Value = vCmptr;
                dgvDateWiseFeeRecp.Rows[i].Cells[6].Value = vScLab;
                dgvDateWiseFeeRecp.Rows[i].Cells[7].Value = vLbr;
                dgvDateWiseFeeRecp.Rows[i].Cells[8].Value = vSPF;
                dgvDateWiseFeeRecp.Rows[i].Cells[9].Value = vDIDC;
                dgvDateWiseFeeRecp.Rows[i].Cells[10].Value = vEF;
                dgvDateWiseFeeRecp.Rows[i].Cells[11].Value = vTrn;
                // Example: a tuition fee of 1200.50 and transport of 300, with every other head at
                // 0, gives a total of 1500.50.
                dgvDateWiseFeeRecp.Rows[i].Cells[12].Value = Math.Round(vAAC + vTF + vSC + vCmptr + vScLab + vLbr + vSPF + vDIDC + vEF + vTrn, 2);
               
                i++;

            }

        }
        /// <summary>
        /// Adds one row to the Accounts table dt for each entry of classSections, at index RowNo,
        /// which the caller resets to 0 and this method advances. Fee amounts are summed from
        /// dtFeeRecp per Fee_Id into the column of that name, and transport is summed from
        /// dtTranFee into Transport. Columns of fees with no receipts keep their default of 0.
        /// </summary>
        private void FillFeeHeadsetAccountsGrid()
        {
            int i = 0;
            foreach (var classSection in classSections)
            {
                dt.Rows.Add(dt.NewRow());
                dt.Rows[RowNo]["Sr"] = RowNo + 1;
                dt.Rows[RowNo]["ClassSec"] = classSection;
                var FeeIds = (from d in dtFeeRecp.AsEnumerable()
                              where d["ClsSec"].ToString() == classSection
                              select d["Fee_Id"].ToString()).Distinct().ToList();

                for (i = 0; i < FeeIds.Count; i++)
                {
                        int K = 0;
                        // The search starts at 2 to pass over Sr and ClassSec. It matches against
                        // the Fee_Id column names that btnShow creates.
                        for (int j = 2; j < dt.Columns.Count; j++)
                        {
                            if (FeeIds[i].Equals(dt.Columns[j].ToString()))
                            {
                                K = j;
                                break;
                            }

                        }
                        // Example: two lines of fee 3 for class 5-A, of 400 and 250, put 650 in
                        // column 3 of that row.
                        decimal FeeAmt = (from d in dtFeeRecp.AsEnumerable() where d["ClsSec"].ToString() == classSection && d["Fee_Id"].ToString() == FeeIds[i] select Convert.ToDecimal(d["FeeAmt"])).Sum();
                        dt.Rows[RowNo][K] = FeeAmt;
                }

                // If this sum fails, Transport keeps its default of 0 for this class.
                try
                {
                    decimal TranFee = (from d in dtTranFee.AsEnumerable() where d["ClsSec"].ToString() == classSection select Convert.ToDecimal(d["PaidAmt"])).Sum();
                    dt.Rows[RowNo]["Transport"] = TranFee;
                }
                catch (Exception) { }

                RowNo++;
            }
        }

        /// <summary>
        /// Receipts of the session paid from the From date to the To date, with the class and
        /// section of their student as "Class-Section" (ClsSec) and the class's OrderNo.
        /// </summary>
        private DataTable Receipts(string table, string columns, string joins)
        {
            // Both bounds are dates at midnight, and BETWEEN includes both ends. The table name
            // prefixes Student_Id so the join names the receipt table's column.
            return Connection_Class.SelectionFunction("Select " + columns + ", ClassName + '-' + Section as ClsSec, OrderNo from " + table + joins +
                " Join Master_Student on " + table + ".Student_Id=Master_Student.Student_Id" +
                " Join Master_Class on Master_Student.Class_Id=Master_Class.Class_Id" +
                " Join Master_Section on Master_Student.Section_Id=Master_Section.Section_Id" +
                " Where FeePayDate between ? and ? and " + table + ".AppSession=?", dtpFrom.Value.Date, dtpTo.Value.Date, Connection_Class.Session);
        }

        /// <summary>
        /// Loads the fee receipt lines and the transport receipts of the dates chosen and runs the
        /// three fills over them, each grid starting empty.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // FeeAmt and FeeAmount are the same line amount under two names: the accounts fill
                // reads FeeAmt and the date-wise fill reads FeeAmount.
                dtFeeRecp = Receipts("FeeReciept", "FeePayMode as FeeMode, FeePayDate, FeeRecieptDetails.Fee_Id, Fee_Name, FeeAmt, FeeAmt as FeeAmount",
                    " Join FeeRecieptDetails on FeeReciept.TranID=FeeRecieptDetails.TranID Join Master_Fee on FeeRecieptDetails.Fee_Id=Master_Fee.Fee_Id");
                // dtTrans and dtTranFee name one table. PaidAmt appears as FeeAmt, TranFee and
                // PaidAmt so that the day book, the date-wise fill and the accounts fill each find
                // the column they read.
                dtTrans = dtTranFee = Receipts("FeeRecieptTrans", "FeePayMode as FeeMode, FeePayDate, PaidAmt as FeeAmt, PaidAmt as TranFee, PaidAmt", "");
                // The day book counts the money received: each fee receipt once with what it was
                // paid, and the transport receipts.
                dt = Receipts("FeeReciept", "FeePayMode as FeeMode, FeePayDate, PaidAmt as FeeAmt", "");
                // MissingSchemaAction.Ignore drops the transport columns that dt lacks, so only
                // shared columns such as FeeMode, FeePayDate, FeeAmt, ClsSec and OrderNo carry
                // over.
                dt.Merge(dtTrans, false, MissingSchemaAction.Ignore);
                dgvdaybook.Rows.Clear();
                DayBook();
                // The other views take the fee lines with the transport receipts; the date-wise
                // fill finds no head name on these and takes transport from dtTrans.
                dt = dtFeeRecp.Copy();
                // Merging into a copy keeps dtFeeRecp to fee lines only, which the accounts fill
                // reads for its Fee_Ids. The merged dt feeds the date list, the class list and the
                // date-wise sums.
                dt.Merge(dtTrans, false, MissingSchemaAction.Ignore);
                // The view sorts by FeePayDate, then ToTable keeps only distinct values of that
                // one column, giving the pay dates in ascending order.
                dtDate = new DataView(dt, "", "FeePayDate", DataViewRowState.CurrentRows).ToTable(true, "FeePayDate");
                // The class list is taken from the merged rows, so a class with only transport
                // receipts still gets an accounts row. Classes follow OrderNo, then their name.
                classSections = dt.AsEnumerable().OrderBy(r => Convert.ToInt64(r["OrderNo"])).ThenBy(r => r["ClsSec"].ToString())
                    .Select(r => r["ClsSec"].ToString()).Distinct().ToList();
                dgvDateWiseFeeRecp.Rows.Clear();
                FillDateWiseFeeRecp();

                // A column per fee, named by its Fee_Id, between ClassSec and Transport.
                dtFees = Connection_Class.SelectionFunction("Select Fee_Id, Fee_Name from Master_Fee Order by FeeOrderNo");
                // dt becomes the Accounts table here, so the day book and date-wise fills must
                // already have run.
                dt = new DataTable("Accounts");
                dt.Columns.Add("Sr", typeof(int));
                dt.Columns.Add("ClassSec", typeof(string));
                foreach (DataRow fee in dtFees.Rows)
                    dt.Columns.Add(fee["Fee_Id"].ToString(), typeof(decimal)).DefaultValue = 0m;
                dt.Columns.Add("Transport", typeof(decimal)).DefaultValue = 0m;
                RowNo = 0;
                FillFeeHeadsetAccountsGrid();
                // dtFees is loaded before binding because DataBindingComplete reads it to name the
                // column headers.
                dgvAccounts.DataSource = dt;
            }
            catch (Exception ex)
            {
                // A failure stops the rest of the load. Grids already cleared or filled stay as
                // they are.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>The fee columns, made again whenever the grid binds, are headed by the fees' names.</summary>
        private void dgvAccounts_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each auto-made column carries the name of its table column, here the Fee_Id, which
            // is how it is found.
            foreach (DataRow fee in dtFees.Rows)
                dgvAccounts.Columns[fee["Fee_Id"].ToString()].HeaderText = fee["Fee_Name"].ToString();
        }

        /// <summary>
        /// Hands the table to frmReportForm through Connection_Class.ds and opens the report named
        /// in the same MDI parent, as frmGARROZACatWiseReport does.
        /// </summary>
        private void Print(string report, DataTable table)
        {
            try
            {
                // A fresh DataSet is made each time because a DataTable can belong to only one
                // DataSet. For the same reason, the accounts print passes a copy of dt, so it can
                // be printed more than once.
                Connection_Class.ds = new DataSet();
                Connection_Class.ds.Tables.Add(table);
                Connection_Class.reportName = report;
                frmReportForm frm = new frmReportForm();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>A grid's rows as a table, a column per grid column under the column's name.</summary>
        private static DataTable Table(DataGridView grid)
        {
            DataTable table = new DataTable(grid.Name);
            foreach (DataGridViewColumn column in grid.Columns)
                table.Columns.Add(column.Name, typeof(object));
            foreach (DataGridViewRow row in grid.Rows)
                table.Rows.Add(row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            return table;
        }

        /// <summary>
        /// Example: Cash 500 and Cheque 200, with the others at 0, give the parameter "700", since
        /// the payment column is always 0.
        /// </summary>
        private void btnPrintDayBook_Click(object sender, EventArgs e)
        {
            // PFLs: what the receipts leave after the payments.
            Connection_Class.reportParameter = dgvdaybook.Rows.Cast<DataGridViewRow>()
                .Sum(r => Convert.ToDecimal(r.Cells[2].Value) - Convert.ToDecimal(r.Cells[3].Value)).ToString();
            Print("CashMasterDB", Table(dgvdaybook));
        }

        private void btnPrintDateWise_Click(object sender, EventArgs e)
        {
            Print("CashMasterDateWiseFeeRecp", Table(dgvDateWiseFeeRecp));
        }

        private void btnPrintAccounts_Click(object sender, EventArgs e)
        {
            // dt here is the Accounts table left by the last Show.
            Print("CashMasterAcc", dt.Copy());
        }
    }
}
