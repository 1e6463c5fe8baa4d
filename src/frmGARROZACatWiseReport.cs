/*
 * Builds a count of new students for one category, split by age band, class and gender, and passes
 * it to a report form. On load, the categories are read from the database into the shared table
 * Cat and bound to the combo box by name. Picking a category runs a second query for that category
 * and the current session, writes up to eight distinct class names onto the header labels, and
 * fills fifteen fixed age rows with Boy and Girl counts for each shown class. Print copies the
 * grid into a DataTable, stores it with the report name and category in Connection_Class, and
 * opens frmReportForm. Cat must be filled before a selection is handled, because its row positions
 * give the category id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace E_MelneLor
{
    public partial class frmGARROZACatWiseReport : Form
    {
        /// <summary>
        /// Only builds the controls; the category list is loaded later by the Load handler, and the
        /// grid stays empty until a category is picked.
        /// </summary>
        public frmGARROZACatWiseReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs a query on the shared Connection_Class.con and returns the result as a DataTable.
        /// OleDb binds "?" placeholders by position, not by name, so parameters must be passed in
        /// the order they appear in the SQL. Fill names its first result table "Table", and the
        /// lookup by "table" still finds it because DataSet falls back to a case-insensitive match
        /// when only one table fits.
        /// </summary>
        private DataTable SelectionFunction(String str, params object[] parameters)
        {
            OleDbCommand oleDbCommand = new OleDbCommand(str, Connection_Class.con);
            foreach (object value in parameters)
                oleDbCommand.Parameters.AddWithValue("?", value ?? DBNull.Value);
            OleDbDataAdapter oleAdaptor = new OleDbDataAdapter(oleDbCommand);
            DataSet dataSet = new DataSet();
            // Fill opens the connection itself if it is closed and closes it again afterwards; an
            // already open connection is left open.
            oleAdaptor.Fill(dataSet);
            return dataSet.Tables["table"];
        }
        /// <summary>
        /// Loads every category into Cat and binds the combo box to a plain list of their names in
        /// the same row order, so combo index n matches Cat.Rows[n]. The selection handler relies
        /// on this to find the Category_Id.
        /// </summary>
        private void fillCategory()
        {
            String str = "Select Category_Id, CategoryName from Master_Caste_Category";

            Cat = SelectionFunction(str);
            // Rebinding the DataSource raises SelectedIndexChanged; IsFilling makes the handler
            // ignore those events so no report is built while the list is being filled.
            IsFilling = true;
            cmbCategory.DataSource = null;
            cmbCategory.DataSource = Cat.AsEnumerable().Select(r => r["CategoryName"]).ToList();
            cmbCategory.Text = null;
            // Reset after binding so that the next choice made by the user builds the report.
            IsFilling = false;
        }

        /// <summary>
        /// Fills the category list once, when the form first opens.
        /// </summary>
        private void frmGARROZACatWiseReport_Load(object sender, EventArgs e)
        {
            fillCategory();
        }

        /// <summary>
        /// Rebuilds the whole report for the chosen category. Nothing happens while no item is
        /// chosen (index -1) or while fillCategory is rebinding the list.
        /// </summary>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbCategory.SelectedIndex >= 0 && !IsFilling)
                {
                    // i counts the labels that receive a class name. After the label pass it
                    // equals the number of classes shown, at most eight, and it then decides which
                    // grid columns stay visible.
                    Int32 i = 0;
                    // Clears rows left from an earlier category so that the fifteen fixed rows can
                    // be added again at indexes 0 to 14.
                    dgvrpt.Rows.Clear();
                    string strClassData = "Select * from VKJACastWiseNewStudent where Category_Id=? And AppSession=?";
                    // Category_Id comes from column 0 of the Cat row at the combo index, and the
                    // session value from Connection_Class limits the rows to one session. The
                    // argument order matches the two "?" marks in the SQL.
                    DataTable classdatatable = SelectionFunction(strClassData, Convert.ToString(Cat.Rows[cmbCategory.SelectedIndex][0]), Connection_Class.Session);

                    // Distinct keeps the first appearance of each class name, so the labels follow
                    // the order in which rows come back from the query, not any sort of the names.
                    List<string> ClsNames = classdatatable.AsEnumerable().Select(r => r["ClassName"].ToString()).Distinct().ToList();
                    // Ordering by Name puts cls1 to cls8 in that order, which matches the column
                    // pairs 1-2 through 15-16. With three classes, cls1 to cls3 show the names and
                    // cls4 to cls8 are hidden. A ninth or later class gets no label and no column.
                    Array.ForEach(panel2.Controls.OfType<Label>().OrderBy(lbl => lbl.Name).ToArray(),
                        lb =>
                    {
                        if (i < ClsNames.Count())
                        {
                            lb.Text = ClsNames[i];
                            lb.Visible = true;
                            // i advances only on labels that receive a name, so it ends as the
                            // count of names placed.
                            i++;
                        }
                        else
                        {
                            // The Visible flag of a spare label later tells the fill code to skip
                            // that class's cells.
                            lb.Visible = false;
                        }
                    }
                    );
                    // Column 0 is Age and class n uses columns 2n-1 and 2n, so with i classes the
                    // columns up to index 2i stay visible. For i = 3 that is columns 0 to 6;
                    // columns 7 to 16 are hidden.
                    foreach (DataGridViewColumn column in dgvrpt.Columns)
                    {
                        if (column.Index > (i * 2))
                            column.Visible = false;
                        else
                            column.Visible = true;
                    }
                    // Row 0 is the band under five years.
                    dgvrpt.Rows.Add();
                    dgvrpt.Rows[0].Cells[0].Value = "< 5";
                    // Rows 1 to 13 are labelled Age 5 to Age 17, since a + 4 runs from 5 to 17.
                    // The single-age branch below reads the number back from this label, so the
                    // "Age " prefix must stay four characters long.
                    for (int a = 1; a < 14; a++)
                    {
                        dgvrpt.Rows.Add();
                        dgvrpt.Rows[a].Cells[0].Value = "Age " + (a + 4);
                    }
                    dgvrpt.Rows.Add();
                    // AllowUserToAddRows is off, so the grid has no blank new row and this last
                    // row sits at index 14.
                    dgvrpt.Rows[dgvrpt.RowCount - 1].Cells[0].Value = ">17";

                    // Each row is matched by its index: row 0 and the last row take the open-ended
                    // bands, and every other row takes the single age from its label.
                    foreach (DataGridViewRow row in dgvrpt.Rows)
                    {
                        if (row.Index == 0 || row.Index == (dgvrpt.Rows.Count - 1))
                        {
                            switch (row.Index)
                            {
                                // Age is the number of days from Date_Of_Birth to Admission_Date
                                // divided by 365, not rounded here, so anything below exactly 5.0
                                // counts. For example, 1,800 days gives 4.93 and is counted here,
                                // while 1,825 days gives 5.0 and goes to the Age 5 row instead.
                                case 0:
                                    if (cls1.Visible)
                                    {
                                        // Each cell counts query rows whose ClassName equals the
                                        // label text and whose gender is exactly "Boy" or "Girl";
                                        // rows with any other gender value fall in no cell. A null
                                        // date makes Convert.ToDateTime throw, which stops the
                                        // fill and shows the message.
                                        row.Cells[1].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls1.Text && r["gender"].ToString() == "Boy" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                        row.Cells[2].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls1.Text && r["gender"].ToString() == "Girl" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();

                                    }
                                    // Cells of hidden classes are skipped and left empty, which
                                    // matches their hidden columns.
                                    if (cls2.Visible)
                                    {
                                        row.Cells[3].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls2.Text && r["gender"].ToString() == "Boy" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                        row.Cells[4].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls2.Text && r["gender"].ToString() == "Girl" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                    }
                                    if (cls3.Visible)
                                    {
                                        row.Cells[5].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls3.Text && r["gender"].ToString() == "Boy" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                        row.Cells[6].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls3.Text && r["gender"].ToString() == "Girl" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                    }
                                    if (cls4.Visible)
                                    {
                                        row.Cells[7].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls4.Text && r["gender"].ToString() == "Boy" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                        row.Cells[8].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls4.Text && r["gender"].ToString() == "Girl" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                    }
                                    if (cls5.Visible)
                                    {
                                        row.Cells[9].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls5.Text && r["gender"].ToString() == "Boy" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                        row.Cells[10].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls5.Text && r["gender"].ToString() == "Girl" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                    }
                                    if (cls6.Visible)
                                    {
                                        row.Cells[11].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls6.Text && r["gender"].ToString() == "Boy" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                        row.Cells[12].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls6.Text && r["gender"].ToString() == "Girl" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                    }
                                    if (cls7.Visible)
                                    {
                                        row.Cells[13].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls7.Text && r["gender"].ToString() == "Boy" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                        row.Cells[14].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls7.Text && r["gender"].ToString() == "Girl" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                    }
                                    if (cls8.Visible)
                                    {
                                        row.Cells[15].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls8.Text && r["gender"].ToString() == "Boy" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                        row.Cells[16].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls8.Text && r["gender"].ToString() == "Girl" && ((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) < 5).Count();
                                    }

                                    break;
                                // Only the last row reaches the default case, so this is the band
                                // over 17.
                                default:
                                    if (cls1.Visible)
                                    {
                                        // ">17" counts whole years, as the single ages do, so 6,300
                                        // days (17.26) counts as 17, not over 17.
                                        row.Cells[1].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls1.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();
                                        row.Cells[2].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls1.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();

                                    }
                                    if (cls2.Visible)
                                    {
                                        row.Cells[3].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls2.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();
                                        row.Cells[4].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls2.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();
                                    }
                                    if (cls3.Visible)
                                    {
                                        row.Cells[5].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls3.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();
                                        row.Cells[6].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls3.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();

                                    }
                                    if (cls4.Visible)
                                    {
                                        row.Cells[7].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls4.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();
                                        row.Cells[8].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls4.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();

                                    }
                                    if (cls5.Visible)
                                    {
                                        row.Cells[9].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls5.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();
                                        row.Cells[10].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls5.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();

                                    }
                                    if (cls6.Visible)
                                    {
                                        row.Cells[11].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls6.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();
                                        row.Cells[12].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls6.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();

                                    }
                                    if (cls7.Visible)
                                    {
                                        row.Cells[13].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls7.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();
                                        row.Cells[14].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls7.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();

                                    }
                                    if (cls8.Visible)
                                    {
                                        row.Cells[15].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls8.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();
                                        row.Cells[16].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls8.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) > 17).Count();

                                    }

                                    break;
                            }

                        }

                        else
                        {
                            // For single-age rows, an admission 3,000 days after birth gives 8.22
                            // years, which is floored to 8 and counted in the Age 8 row at index
                            // 4.
                            if (cls1.Visible)
                            {
                                // Substring(4) removes "Age " from labels like "Age 12", leaving
                                // 12. This is compared with the age in whole years.
                                row.Cells[1].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls1.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                                row.Cells[2].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls1.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                            }
                            if (cls2.Visible)
                            {
                                row.Cells[3].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls2.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                                row.Cells[4].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls2.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                            }
                            if (cls3.Visible)
                            {
                                row.Cells[5].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls3.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                                row.Cells[6].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls3.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                            }
                            if (cls4.Visible)
                            {
                                row.Cells[7].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls4.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                                row.Cells[8].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls4.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                            }
                            if (cls5.Visible)
                            {
                                row.Cells[9].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls5.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                                row.Cells[10].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls5.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                            }
                            if (cls6.Visible)
                            {
                                row.Cells[11].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls6.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                                row.Cells[12].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls6.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                            }
                            if (cls7.Visible)
                            {
                                row.Cells[13].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls7.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                                row.Cells[14].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls7.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                            }
                            if (cls8.Visible)
                            {
                                row.Cells[15].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls8.Text && r["gender"].ToString() == "Boy" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                                row.Cells[16].Value = classdatatable.AsEnumerable().Where(r => r["ClassName"].ToString() == cls8.Text && r["gender"].ToString() == "Girl" && Math.Floor((Convert.ToDateTime(r["Admission_Date"]) - Convert.ToDateTime(r["Date_Of_Birth"])).TotalDays / 365) == Convert.ToInt32(row.Cells[0].Value.ToString().Substring(4, row.Cells[0].Value.ToString().Length - 4))).Count();
                            }

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a database error or a date that cannot be converted, is
                // shown as its message. Rows filled before the failure stay in the grid.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies every grid cell, including cells of hidden columns, into a typed DataTable whose
        /// column names match the grid's. It then hands that table to the report form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet templateData = new DataSet();
                DataTable templateTable = new DataTable();
                // Age is text because it holds labels such as "< 5"; the count columns are int, so
                // each copied cell must be an int or empty.
                templateTable.Columns.Add("Age", typeof(string));
                templateTable.Columns.Add("Boy1", typeof(int));
                templateTable.Columns.Add("Girl1", typeof(int));
                templateTable.Columns.Add("Boy2", typeof(int));
                templateTable.Columns.Add("Girl2", typeof(int));
                templateTable.Columns.Add("Boy3", typeof(int));
                templateTable.Columns.Add("Girl3", typeof(int));
                templateTable.Columns.Add("Boy4", typeof(int));
                templateTable.Columns.Add("Girl4", typeof(int));
                templateTable.Columns.Add("Boy5", typeof(int));
                templateTable.Columns.Add("Girl5", typeof(int));
                templateTable.Columns.Add("Boy6", typeof(int));
                templateTable.Columns.Add("Girl6", typeof(int));
                templateTable.Columns.Add("Boy7", typeof(int));
                templateTable.Columns.Add("Girl7", typeof(int));
                templateTable.Columns.Add("Boy8", typeof(int));
                templateTable.Columns.Add("Girl8", typeof(int));
                // If no category has been chosen yet, the grid has no rows and an empty table is
                // passed on.
                foreach (DataGridViewRow row in dgvrpt.Rows)
                {
                    templateTable.Rows.Add(row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value,
                        row.Cells[3].Value, row.Cells[4].Value, row.Cells[5].Value, row.Cells[6].Value, row.Cells[7].Value,
                        row.Cells[8].Value, row.Cells[9].Value, row.Cells[10].Value, row.Cells[11].Value, row.Cells[12].Value,
                        row.Cells[13].Value, row.Cells[14].Value, row.Cells[15].Value, row.Cells[16].Value);
                    

                }
                templateData.Tables.Add(templateTable);
                // Writes the table's schema, not its data, to sample.xml in the current working
                // directory each time Print is pressed.
                templateData.WriteXmlSchema("sample.xml");
                // These shared values are set before frmReportForm is created, so they are already
                // in place when it is constructed and shown.
                Connection_Class.ds = templateData;
                Connection_Class.reportName = "GARROZA";
                // SelectedItem is null when no category is chosen, so ToString throws and the
                // catch below shows the message instead of opening the report.
                Connection_Class.Parameter1 = cmbCategory.SelectedItem.ToString();
                frmReportForm frm = new frmReportForm();
                // The report opens as a child of this form's MDI parent, beside this form rather
                // than inside it.
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes only this form; the values Print stored in Connection_Class are not touched here.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
