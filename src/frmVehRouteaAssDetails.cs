/*
 * Lets the user assign vehicles to routes for a shift, or edit or delete an existing assignment,
 * using an OleDb connection shared through Connection_Class. On load, four lookup tables are read
 * and cached. When Connection_Class.id is empty the form starts a new assignment; otherwise it
 * loads that assignment for editing. The vehicle, shift and route combo boxes are enabled in that
 * order, each by the previous one's selection handler. Grid rows show display names; saving maps
 * them back to codes through the cached tables, and each save or delete ends by clearing the id,
 * reloading the form and raising ButtonWasClicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace E_MelneLor
{
    public partial class frmVehRouteaAssDetails : Form
    {
        public frmVehRouteaAssDetails()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ButtonWasClicked is raised after every successful save, update or delete so a subscriber
        /// can react to the changed data.
        /// </summary>
        public delegate void ClickButton();
        public event ClickButton ButtonWasClicked;
        /// <summary>
        /// Caches filled by fillComboesDetails: vehicles, existing assignments, shifts and distinct
        /// routes; most handlers translate between display names and codes through them rather than
        /// querying again.
        /// </summary>
        DataTable dtRouteDetails = null, dtVehDetails = null, dtUsedVehDetails = null, dtShiftDetails = null;
        /// <summary>
        /// Index of the most recently added grid row, kept current by dgvStopPoints_RowsAdded, so
        /// Rows.Add() followed by Rows[CurrIndex] writes into the new row.
        /// </summary>
        int CurrIndex = 0;

        /// <summary>
        /// Runs a query and returns its result table. OleDb parameters are positional, so each "?"
        /// in sql is bound to args in order, with null sent as DBNull.
        /// </summary>
        private DataTable SelectionFunction(string sql, params object[] args)
        {
            OleDbCommand cmnd = new OleDbCommand(sql, Connection_Class.con);
            foreach (object arg in args)
                cmnd.Parameters.AddWithValue("?", arg ?? DBNull.Value);
            OleDbDataAdapter adtr = new OleDbDataAdapter(cmnd);
            DataSet ds = new DataSet();
            adtr.Fill(ds);
            DataTable dt = new DataTable();
            // Fill names its first result table "Table"; the lookup by "table" finds it because
            // DataSet name lookup ignores case when there is only one match.
            dt = ds.Tables["table"];
            return dt;
        }

        /// <summary>
        /// Builds an id from one past the largest SerialNo, e.g. a maximum of 41 gives "ASM42". An
        /// empty table makes max return NULL, which yields "ASM1".
        /// </summary>
        private string genrateAsmID()
        {
            string str = string.Empty;
            string sql = "Select max(SerialNo)+1 as maxid from VehRouteAssignment";
            OleDbCommand cmd = new OleDbCommand(sql, Connection_Class.con);
            OleDbDataReader read = cmd.ExecuteReader();
            while (read.Read())
                if (read.GetValue(0) is DBNull) str = "ASM1"; else str = "ASM" + read.GetValue(0);
            read.Close();
            return str;
        }

        /// <summary>
        /// Throws with a user message instead of returning a flag, so callers must catch. The
        /// message uses the combo's name minus its first three characters, e.g. "cmbShift" gives
        /// "Shift".
        /// </summary>
        private void ValidationFunction()
        {
            foreach (ComboBox cmb in groupBox1.Controls.OfType<ComboBox>())
                if (cmb.SelectedIndex < 0)
                    throw new Exception("Please " + cmb.Name.Substring(3, cmb.Name.Length - 3) + " properly");
            // Rejects the current selection if the grid already has a row with the same vehicle
            // and shift; the route is not compared.
            foreach (DataGridViewRow row in dgvStopPoints.Rows)
            {
                if (row.Cells[1].Value.ToString().CompareTo(cmbVehNo.SelectedItem) == 0 &&
                row.Cells[2].Value.ToString().CompareTo(cmbShift.SelectedItem) == 0)
                    throw new Exception("Already added, can to be add again");
            }
         }

        /// <summary>
        /// Clears the three combos, reloads all four cached tables from the database, then refills
        /// the combos with display names. cmbVehNo items stay in dtVehDetails row order, which
        /// btnAdd_Click relies on.
        /// </summary>
        private void fillComboesDetails()
        {
            cmbRouteNos.Items.Clear(); cmbVehNo.Items.Clear(); cmbShift.Items.Clear();
            string sql;
            sql = "Select VehicleId, RegistrationNo from VehicleMaster";
            dtVehDetails = new DataTable();
            dtVehDetails = SelectionFunction(sql);
            sql = "Select AsmId, VehicleId, RouteCode,ShiftCode from VehRouteAssignment";
            dtUsedVehDetails = new DataTable();
            dtUsedVehDetails = SelectionFunction(sql);
            sql = "Select * from VehShiftMaster";
            dtShiftDetails = new DataTable();
            dtShiftDetails = SelectionFunction(sql);
            sql = "Select Distinct RouteCode,RouteName from VehRouteMaster";
            dtRouteDetails = new DataTable();
            dtRouteDetails = SelectionFunction(sql);

            foreach (DataRow row in dtVehDetails.Rows)
                cmbVehNo.Items.Add(row["RegistrationNo"]);
            foreach (DataRow row in dtShiftDetails.Rows)
                cmbShift.Items.Add(row["ShiftName"]);
            foreach (DataRow row in dtRouteDetails.Rows)
                cmbRouteNos.Items.Add(row["RouteName"]);
        }

        /// <summary>
        /// Returns the form to an empty entry state. The repopulation here is replaced when
        /// fillComboesDetails runs at the end and reloads everything from the database.
        /// </summary>
        private void refreshForm()
        {
            cmbVehNo.SelectedItem = null;
            cmbShift.Items.Clear(); cmbRouteNos.Items.Clear();
            foreach (DataRow row in dtShiftDetails.Rows)
                cmbShift.Items.Add(row["ShiftName"]);
            foreach (DataRow row in dtRouteDetails.Rows)
                cmbRouteNos.Items.Add(row["RouteName"]);
            dgvStopPoints.Rows.Clear();
            // Items.Clear throws while a DataSource is bound, as it is after a route is picked or
            // details are loaded, so the catch unbinds the list instead.
            try
            {
                lbStopNames.Items.Clear();
            }
            catch (Exception)
            {
                lbStopNames.DataSource = null;
            }
            txttimeFrom.Text = string.Empty; txtTimeTo.Text = string.Empty;
            fillComboesDetails();
        }

        /// <summary>
        /// Switches between new mode (empty id: Save, no Delete, vehicle editable) and edit mode
        /// (Update, Delete, vehicle locked, details loaded). The caption text set here is what
        /// other methods test to tell the modes apart.
        /// </summary>
        private void resetControls()
        {
            if (Connection_Class.id == string.Empty)
            {
                btnSaveUpdate.Text = "&Save"; btnDelete.Visible = false; cmbVehNo.Enabled = true; btnRemove.Visible = true;
            }
            else
            {
                btnSaveUpdate.Text = "&Update"; btnDelete.Visible = true; fillDetails(); cmbVehNo.Enabled = false; btnRemove.Visible = false;
            }
            // Single requires exactly one rights row for this form name and throws if there are
            // none or several. An empty SaveName, ModifyName or DeleteName disables the matching
            // button; nothing here enables it again.
            DataRow row = Connection_Class.dtUserRightsCL.AsEnumerable().Where(r => (r["FrmNameOrg"]).ToString() == "frmVehRouteaAssDetails").Single();
            if (row["SaveName"].ToString() == "" && btnSaveUpdate.Text == "&Save") btnSaveUpdate.Enabled = false;
            if (row["ModifyName"].ToString() == "" && btnSaveUpdate.Text == "&Update") btnSaveUpdate.Enabled = false;
            if (row["DeleteName"].ToString() == "") btnDelete.Enabled = false;
        }

        /// <summary>
        /// Loads every assignment row sharing Connection_Class.id, replaces its codes with display
        /// names, fills the grid and lists the stops of every route involved. It needs the cached
        /// tables, so fillComboesDetails must run first.
        /// </summary>
        private void fillDetails()
        {
            dgvStopPoints.Rows.Clear();
            string sql;
            sql = "Select AsmId,VehicleId, RouteCode,ShiftCode from VehRouteAssignMent where AsmID=?";
            DataTable dt = new DataTable();
            dt = SelectionFunction(sql, Connection_Class.id);
            List<string> routeCodes = dt.AsEnumerable().Select(r => (r["RouteCode"]).ToString()).Distinct().ToList();
            // Codes are overwritten in place with names; First throws if a code has no match in
            // the cached tables.
            Array.ForEach(dt.Rows.Cast<DataRow>().ToArray(), row =>
            {
                string regNo = dtVehDetails.AsEnumerable().Where(r => (r["VehicleId"]).ToString()
                == row["VehicleID"].ToString()).Select(vehname => vehname["RegistrationNo"]).First().ToString();
                string routename = dtRouteDetails.AsEnumerable().Where(r => (r["RouteCode"]).ToString()
                == row["RouteCode"].ToString()).Select(route => route["RouteName"]).First().ToString();
                string shiftname = dtShiftDetails.AsEnumerable().Where(r => (r["ShiftCode"]).ToString()
                == row["ShiftCode"].ToString()).Select(shift => shift["ShiftName"]).First().ToString();
                row.SetField("VehicleId", regNo); row.SetField("RouteCode", routename);
                row.SetField("ShiftCode", shiftname);
            });
            // Rows.Add() fires RowsAdded, which moves CurrIndex to the new row before the cells
            // are written.
            foreach (DataRow row in dt.Rows)
            { dgvStopPoints.Rows.Add(); dgvStopPoints.Rows[CurrIndex].Cells["AsmId"].Value = row["AsmId"];
            dgvStopPoints.Rows[CurrIndex].Cells["VEHID"].Value = row["VehicleId"];
            dgvStopPoints.Rows[CurrIndex].Cells["ROUTENO"].Value = row["RouteCode"];
            dgvStopPoints.Rows[CurrIndex].Cells["ShiftName"].Value = row["ShiftCode"]; }
            List<string> stopNames = new List<string>();
            // Stops of all distinct routes are appended in one list, e.g. two routes with 3 and 4
            // stops give 7 names.
            foreach (string str in routeCodes)
            {
                sql = "SELECT dbo.VehStopMaster.StopName FROM dbo.VehStopMaster INNER JOIN dbo.VehRouteMaster ON dbo.VehStopMaster.StopID = dbo.VehRouteMaster.StopId where VehRouteMaster.RouteCode=?";
                DataTable dt2 = new DataTable();
                dt2 = SelectionFunction(sql, str);
                foreach (DataRow row in dt2.Rows)
                {
                    stopNames.Add(row["StopName"].ToString());
                }
            }
            lbStopNames.DataSource = stopNames;
            // Reads the first grid row, so at least one row must have matched the id. Setting the
            // index fires cmbVehNo_SelectedIndexChanged, which rebuilds the shift list.
            cmbVehNo.SelectedIndex = cmbVehNo.Items.IndexOf(dgvStopPoints.Rows[0].Cells[1].Value);
        }

        /// <summary>
        /// In Update mode the old rows for the id are deleted first and every grid row is
        /// reinserted with the id in cell 0. In Save mode each row gets a fresh id from
        /// genrateAsmID at insert time, not the id shown in the grid.
        /// </summary>
        private void InsertionUpdate()
        {
            try
            {
                if(btnSaveUpdate.Text.CompareTo("&Update")==0) Deletion(); 
                foreach (DataGridViewRow row in dgvStopPoints.Rows)
                {
                    OleDbCommand cmnd = null;
                    cmnd = new OleDbCommand("SPVehRouteAssignment", Connection_Class.con);
                    // Single turns each display name back into its code and throws if the name
                    // matches no row or more than one; the catch below shows that message.
                    DataRow vehRow = dtVehDetails.AsEnumerable().Single(r => (r["RegistrationNo"]).ToString()
                    == row.Cells[1].Value.ToString());
                    DataRow routeRow = dtRouteDetails.AsEnumerable().Single(r => (r["RouteName"]).ToString()
                    == row.Cells[3].Value.ToString());
                    DataRow shiftRow = dtShiftDetails.AsEnumerable().Single(r => (r["ShiftName"]).ToString()
                    == row.Cells[2].Value.ToString());
                    cmnd.CommandType = CommandType.StoredProcedure;
                    if (btnSaveUpdate.Text.CompareTo("&Save") == 0)
                        cmnd.Parameters.Add("@AsmId", OleDbType.VarChar).Value = genrateAsmID();
                    else
                        cmnd.Parameters.Add("@AsmId", OleDbType.VarChar).Value = row.Cells[0].Value;
                    cmnd.Parameters.Add("@VehicleId", OleDbType.VarChar).Value = vehRow["VehicleId"];
                    cmnd.Parameters.Add("@RouteCode", OleDbType.VarChar).Value = routeRow["RouteCode"];
                    cmnd.Parameters.Add("@ShiftCode", OleDbType.VarChar).Value = shiftRow["ShiftCode"];
                    cmnd.ExecuteNonQuery();
                }
                if (btnSaveUpdate.Text.CompareTo("&Save") == 0)MessageBox.Show("Route Assigned to vehicle", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else  MessageBox.Show("Route info updated successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // The id is cleared before resetControls so the form returns to new mode, not edit
                // mode.
                Connection_Class.id = string.Empty; resetControls(); refreshForm(); ButtonWasClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Removes every assignment row whose AsmId equals Connection_Class.id.
        /// </summary>
        private void Deletion()
        {
            string sql = "Delete from VehRouteAssignment where AsmId =?";
            OleDbCommand cmnd = new OleDbCommand(sql, Connection_Class.con);
            cmnd.CommandType = CommandType.Text;
            cmnd.Parameters.AddWithValue("?", (object)Connection_Class.id ?? DBNull.Value);
            cmnd.ExecuteNonQuery();
        }

        /// <summary>
        /// Lists only shifts the chosen vehicle has no assignment for yet. For example, if the
        /// vehicle already runs the shift whose name is Morning, Morning is removed. Clearing the
        /// selection disables the shift combo.
        /// </summary>
        private void cmbVehNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVehNo.SelectedIndex >= 0)
            {
                cmbShift.Enabled = true; cmbShift.Items.Clear();
                foreach (DataRow sRow in dtShiftDetails.Rows)
                    cmbShift.Items.Add(sRow["ShiftName"]);
                List<string> usedShiftCode=dtUsedVehDetails.AsEnumerable()
                    .Where(p=>(p["VehicleId"]).ToString()==dtVehDetails.AsEnumerable().
                    Where(r => (r["RegistrationNo"]).ToString() == cmbVehNo.Text)
                    .Select(vehcode => vehcode["VehicleId"]).First().ToString())
                    .Select(shift => shift["ShiftCode"].ToString()).ToList();
                foreach (string shift in usedShiftCode)
                    cmbShift.Items.Remove(dtShiftDetails.AsEnumerable().Where(r =>
                        (r["ShiftCode"]).ToString() == shift).Select(p => p["ShiftName"].ToString()).First().ToString());
            }
            else cmbShift.Enabled=false;
        }

        /// <summary>
        /// Appends one grid row from the three combos after checking them, refusing a second row in
        /// Update mode and refusing a vehicle already on the same route and shift.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ValidationFunction();
                if (dgvStopPoints.Rows.Count > 0 && btnSaveUpdate.Text.CompareTo("&Update") == 0) 
                    throw new Exception("There is already a row in grid");
                // Collects the vehicle ids already assigned to the selected route and shift,
                // translating both names to codes through the cached tables.
                List<string> usedVehList = dtUsedVehDetails.AsEnumerable().Where(r=>(r["RouteCode"]).ToString()==
                    dtRouteDetails.AsEnumerable().Where(rd=>(rd["RouteName"]).ToString()==
                    cmbRouteNos.SelectedItem.ToString()).Select(rcode => rcode["RouteCode"]).First().ToString()
                    && r["ShiftCode"].ToString()== dtShiftDetails.AsEnumerable().Where(shift=>shift["ShiftName"]
                    .ToString()==cmbShift.SelectedItem.ToString()).Select(shiftName=>shiftName["ShiftCode"]).First().ToString()
                    ).Select(veh => veh["VehicleId"].ToString()).ToList();
                // Uses the combo index as a row index into dtVehDetails, valid because both keep
                // the same order; column 0 is VehicleId.
                if (usedVehList.Contains(dtVehDetails.Rows[cmbVehNo.Items.IndexOf(cmbVehNo.Text)][0].ToString()))
                    throw new Exception("Vehicle already running on this route at this shift time");
                DialogResult dialogResult = DialogResult.Yes;
                // A route already served in this shift by other vehicles needs a Yes before
                // another vehicle is added; choosing No adds nothing.
                if (usedVehList.Count()>0)
                    dialogResult = MessageBox.Show("There are already " + usedVehList.Count() + 
                        " vehicle running on this route do you want to add more", "Question", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    dgvStopPoints.Rows.Add();
                    if (btnSaveUpdate.Text.CompareTo("&Save") == 0)
                        dgvStopPoints.Rows[CurrIndex].Cells[0].Value = genrateAsmID();
                    else
                        dgvStopPoints.Rows[CurrIndex].Cells[0].Value = Connection_Class.id;
                    dgvStopPoints.Rows[CurrIndex].Cells[1].Value = cmbVehNo.Text;
                    dgvStopPoints.Rows[CurrIndex].Cells[2].Value = cmbShift.Text;
                    dgvStopPoints.Rows[CurrIndex].Cells[3].Value = cmbRouteNos.Text;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// In Save mode this removes the selected grid row; the first else pairs with the inner if.
        /// In Update mode it only clears the selections.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (btnSaveUpdate.Text.CompareTo("&Save") == 0)
            if (dgvStopPoints.CurrentRow != null)
                dgvStopPoints.Rows.Remove(dgvStopPoints.CurrentRow);
            else
                MessageBox.Show("There is no row selected", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            else
            {
                cmbVehNo.SelectedItem = null; cmbShift.SelectedItem = null; cmbRouteNos.SelectedItem = null;
                txttimeFrom.Text = null; txtTimeTo.Text = null;
            }
        }

        /// <summary>
        /// e.RowIndex is the first row of the added block, which is the new row when rows are added
        /// one at a time.
        /// </summary>
        private void dgvStopPoints_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            CurrIndex = e.RowIndex;
        }

        private void btnSaveUpdate_Click(object sender, EventArgs e)
        {
            InsertionUpdate();
        }

        /// <summary>
        /// The combos and caches must be filled before resetControls, because edit mode calls
        /// fillDetails, which looks names up in those caches.
        /// </summary>
        private void frmVehRouteaAssDetails_Load(object sender, EventArgs e)
        {
            Top = 4; Left = 15;
            fillComboesDetails();
            lbStopNames.Enabled = false;
            resetControls();
        }

        /// <summary>
        /// Shows the stop names of the selected route. Single throws if two route codes share the
        /// chosen name; the catch shows that as a warning.
        /// </summary>
        private void cmbRouteNos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lbStopNames.DataSource = null;
                string sql;
                if (cmbRouteNos.SelectedIndex < 0) { lbStopNames.DataSource = null; }
                else
                {
                    DataRow row = dtRouteDetails.AsEnumerable().Where(r => (r["RouteName"]).ToString() == cmbRouteNos.Text).Single();
                    sql = "SELECT dbo.VehStopMaster.StopName FROM dbo.VehStopMaster INNER JOIN dbo.VehRouteMaster ON dbo.VehStopMaster.StopID = dbo.VehRouteMaster.StopId where VehRouteMaster.RouteCode=?";
                    DataTable dt = new DataTable();
                    dt = SelectionFunction(sql, row["RouteCode"]);
                    List<string> list = dt.AsEnumerable().Select(r => (r["StopName"]).ToString()).ToList();
                    lbStopNames.DataSource = list;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Picking a shift enables the route combo and shows the shift's times in 12-hour form,
        /// e.g. 14:30 becomes "02:30 PM".
        /// </summary>
        private void cmbShift_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbShift.SelectedIndex >= 0)
            {
                cmbRouteNos.Enabled = true; DataRow row = dtShiftDetails.AsEnumerable().Where(r => (r["ShiftName"]).ToString()
                == cmbShift.SelectedItem.ToString()).Single();
                txttimeFrom.Text = Convert.ToDateTime(row["TimeFrom"]).ToString("hh:mm tt"); txtTimeTo.Text =Convert.ToDateTime(row["TimeTo"]).ToString("hh:mm tt");
            }
            else
            { cmbRouteNos.Enabled = false; txttimeFrom.Text = string.Empty; txtTimeTo.Text = string.Empty; }
        }

        /// <summary>
        /// Clearing the id means the next time the form opens it starts in new mode.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Connection_Class.id = string.Empty;
            Close();
        }

        /// <summary>
        /// Deletes every row for the current id, then resets the form like a successful save.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Deletion();
                MessageBox.Show("Assignment deleted successfully", "Informtaion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                Connection_Class.id = string.Empty; resetControls(); refreshForm(); ButtonWasClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Moves a grid row back into the combos for re-entry and takes it out of the grid.
        /// </summary>
        private void dgvStopPoints_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                cmbVehNo.SelectedIndex = cmbVehNo.Items.IndexOf(dgvStopPoints.Rows[e.RowIndex].Cells[1].Value);
                if(!cmbShift.Enabled)cmbShift.Enabled = true;
                // The vehicle selection just above rebuilt the shift list without that vehicle's
                // used shifts, which can include this row's own shift, so it is added back before
                // being selected.
                if (!cmbShift.Items.Contains(dgvStopPoints.Rows[e.RowIndex].Cells[2].Value))
                    cmbShift.Items.Add(dgvStopPoints.Rows[e.RowIndex].Cells[2].Value);
                cmbShift.SelectedIndex = cmbShift.Items.IndexOf(dgvStopPoints.Rows[e.RowIndex].Cells[2].Value);
                if (!cmbShift.Enabled) cmbShift.Enabled = true;
                cmbRouteNos.SelectedIndex = cmbRouteNos.Items.IndexOf(dgvStopPoints.Rows[e.RowIndex].Cells[3].Value);
                dgvStopPoints.Rows.Remove(dgvStopPoints.Rows[e.RowIndex]);
            }
        }

        private void frmVehRouteaAssDetails_KeyPress(object sender, KeyPressEventArgs e)
        {//this code is added to allow Enter key to act as tab
            if (e.KeyChar == (char)13 && !(ActiveControl is Button)) SendKeys.Send("{TAB}");
            // Space pressed on a button also moves focus to the next control.
            if (ActiveControl is Button && e.KeyChar == ' ')
                SendKeys.Send("{TAB}");
        }
    }
}
