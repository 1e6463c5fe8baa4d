/*
 * Lets a user link subjects to class and section pairs stored in Master_Class_Subjects, in add
 * mode or edit mode depending on whether the shared Connection_Class.id is empty. Load calls
 * ManageControls, which fills the class, section and subject lists from master tables into cached
 * DataTables; these tables later map displayed names back to ids. In edit mode it also loads the
 * stored group through Fill_details. Subjects move from lbclass to lbimportedclass by buttons,
 * double clicks or Enter. Add inserts one row per class, section and subject, while Update deletes
 * and re-inserts the group under the same id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace E_MelneLor
{
    public partial class frmclasssubjects : Form
    {
        /// <summary>
        /// Signature for ButtonWasClicked; it takes no arguments, so subscribers only learn that
        /// stored data changed.
        /// </summary>
        public delegate void ClickButton();

        /// <summary>
        /// Raised after a successful add, update or delete so a subscriber can refresh its own view
        /// of the stored data.
        /// </summary>
        public event ClickButton ButtonWasClicked;
        /// <summary>
        /// Container released by the designer's Dispose; it stays null in this code, so Dispose
        /// only reaches the base call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Helper whose Delete_Master is called by update and delete with the table, the current id
        /// and the id column name.
        /// </summary>
        General_Used_Functions guf = new General_Used_Functions();

        public frmclasssubjects()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the answer of the latest confirmation box; each handler overwrites it before
        /// testing it.
        /// </summary>
        DialogResult DR = DialogResult.None;

        /// <summary>
        /// Caches set by the fill methods: Section_Id/Section, Class_Id/ClassName and
        /// Subject_Id/Subject_Name/Sort_Order. The lists show only names, so these tables turn a
        /// displayed name back into its id, and Fill_details uses them to turn stored ids into
        /// names.
        /// </summary>
        DataTable dtSection = null;
        DataTable dtClass = null;
        DataTable dtsubDetails = null;

        private void frmclasssubjects_Load(object sender, EventArgs e)
        {
            // Places the form near the top left; the designer sets StartPosition to Manual, so
            // these values are honoured.
            this.Top = 4;
            this.Left = 15;

            ManageControls();

            // Selects the first class; in edit mode Fill_details has left only the stored class in
            // the list.
            chklbclass.SelectedIndex = 0;

        }

        /// <summary>
        /// Fills the three lists first, because Fill_details looks up names in dtClass, dtSection
        /// and dtsubDetails. It then switches between the edit and add layouts. Update and delete
        /// call it again after clearing the id, which reloads every list and returns the form to
        /// add mode.
        /// </summary>
        void ManageControls()
        {
            
            fill_Class_Checkbox();

            fill_Section_Checkbox();

            fill_Subject_Listbox();

            

            // A non-empty id means an existing group was chosen: Update and Delete are shown,
            // subject editing is open at once, and the stored class, section and subjects are
            // loaded.
            if (Connection_Class.id != "")
            {
                btnupdate.Visible = true;
                btndelete.Visible = true;
                btnadd.Visible = false;
                lbclass.Enabled = true;
                lbimportedclass.Enabled = true;
                btncopyall.Enabled = true;
                btnremoveall.Enabled = true;
                Fill_details();
            }
            else
            {
                // Add mode: the subject lists stay disabled until a section is checked. The
                // section group box from the designer is enabled only once a class is checked.
                chklbclass.Enabled = true;
                chklbsection.Enabled = true;
                btnupdate.Visible = false;
                btndelete.Visible = false;
                btnadd.Visible = true;
                lbclass.Enabled = false;
                lbimportedclass.Enabled = false;
                btncopyall.Enabled = false;
                btnremoveall.Enabled = false;
            }

            // Finds this form's rights row. Single throws if there is no row, or more than one,
            // for the form name, and nothing here catches that.
            DataRow dRights_ = (from r in Connection_Class.dtUserRightsCL.AsEnumerable()
                                where r["FrmNameOrg"].ToString() == "frmclasssubjects"
                                select r).Single();

            // An empty right name disables the matching button. Nothing in this form sets these
            // three buttons back to enabled, so rights can only remove access.
            if (dRights_["SaveName"].ToString() == "")
                btnadd.Enabled = false;

            if (dRights_["ModifyName"].ToString() == "")
                btnupdate.Enabled = false;

            if (dRights_["DeleteName"].ToString() == "")
                btndelete.Enabled = false;

        }

        /// <summary>
        /// Throws a user message when no class or section is checked or no subject is chosen.
        /// btnadd_Click calls it first, so its catch shows the message and nothing is written.
        /// </summary>
        void ValidationFunction()
        {
            if (chklbclass.CheckedItems.Count <= 0)
                throw new Exception("Please select a class at least");

            if (chklbsection.CheckedItems.Count <= 0)
                throw new Exception("Please select a section at least");

            if (lbimportedclass.Items.Count <= 0)
                throw new Exception("Please select subjects for the Section in class");
        }

        /// <summary>
        /// Runs a select on the shared connection with positional parameters and returns the result
        /// table. A DataAdapter names its first filled table "Table", and the lookup by name here
        /// finds it.
        /// </summary>
        DataTable SelectionFunction(string sql, params object[] values)
        {
            OleDbCommand cmd3 = new OleDbCommand(sql, Connection_Class.con);
            AddParameters(cmd3, values);
            OleDbDataAdapter da3 = new OleDbDataAdapter(cmd3);
            DataSet ds3 = new DataSet();
            da3.Fill(ds3);
            DataTable dtSelected = new DataTable();
            dtSelected = ds3.Tables["table"];
            return dtSelected;
        }

        /// <summary>
        /// OleDb binds ? placeholders by position, not by name, so values must come in placeholder
        /// order. Each value is sent as a string, and Convert.ToString turns a null reference into
        /// an empty string.
        /// </summary>
        void AddParameters(OleDbCommand cmd, params object[] values)
        {
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", Convert.ToString(value));
        }


        /// <summary>
        /// Loads classes in OrderNo order into dtClass and lists column 1 (ClassName), so list
        /// index i matches dtClass row i. If the query fails, the message is shown and the list
        /// keeps its previous items.
        /// </summary>
        void fill_Class_Checkbox()
        {
            try
            {
                string ss = " Select Class_Id, ClassName from Master_Class Order By OrderNo ";

                dtClass = new DataTable();
                dtClass = SelectionFunction(ss);
                chklbclass.Items.Clear();
                for (int i = 0; i < dtClass.Rows.Count; ++i)
                {
                    chklbclass.Items.Add(dtClass.Rows[i][1]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            

        }

        

        /// <summary>
        /// Same pattern for sections, but without an ORDER BY, so the display order is whatever the
        /// database returns.
        /// </summary>
        void fill_Section_Checkbox()
        {
            try
            {
                string cd = "Select Section_Id, Section from Master_Section";
                dtSection = new DataTable();
                dtSection = SelectionFunction(cd);
                

                chklbsection.Items.Clear();
                for (int j = 0; j < dtSection.Rows.Count; ++j)
                {
                    chklbsection.Items.Add(dtSection.Rows[j][1]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Loads all subjects sorted by name into dtsubDetails and shows their names in the source
        /// list lbclass.
        /// </summary>
        void fill_Subject_Listbox()
        {
            try
            {
                string ss = " Select Subject_Id, Subject_Name, Sort_Order from Master_Subject Order By Subject_Name";
                dtsubDetails = new DataTable();
                dtsubDetails = SelectionFunction(ss);
                lbclass.Items.Clear();
                for (int i = 0; i < dtsubDetails.Rows.Count; ++i)
                {
                    lbclass.Items.Add(dtsubDetails.Rows[i][1]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Appends every source subject missing from the chosen list, so a second press adds
        /// nothing. Example: with source A, B, C and B already chosen, A and then C are added after
        /// B.
        /// </summary>
        private void btncopyall_Click(object sender, EventArgs e)
        {
            
            for (int i = 0; i < lbclass.Items.Count; ++i)
            {
                if (lbimportedclass.Items.Contains(lbclass.Items[i].ToString()))
                {
                    
                }
                else
                    lbimportedclass.Items.Add(lbclass.Items[i].ToString());
                
            }
            
        }

        /// <summary>
        /// Adds the selected source subject once; a duplicate shows a message instead. Copy is then
        /// disabled until lbclass_SelectedIndexChanged sees a new selection.
        /// </summary>
        private void btncopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbimportedclass.Items.Contains(lbclass.SelectedItem))
                    throw new Exception("Subject already added");

                lbimportedclass.Items.Add(lbclass.SelectedItem.ToString());
                btncopy.Enabled = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the selected chosen subject; Remove stays disabled until the next selection in
        /// the chosen list.
        /// </summary>
        private void btnremove_Click(object sender, EventArgs e)
        {
            lbimportedclass.Items.Remove(lbimportedclass.SelectedItem);
            btnremove.Enabled = false;
        }

        private void btnremoveall_Click(object sender, EventArgs e)
        {
            lbimportedclass.Items.Clear();
        }

        /// <summary>
        /// Validates and asks for confirmation. It then handles every checked class, every checked
        /// section and every chosen subject, skipping any triple already stored. Example: 2
        /// classes, 2 sections and 3 subjects give 12 checks and up to 12 inserts, under 4 group
        /// ids.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            try
            {
                // Report text: the class and section names that got inserts, and those whose
                // triple already existed.
                string addedClasses = String.Empty, failedClasses = String.Empty;
                ValidationFunction();

                DR = MessageBox.Show("Do you really want add these subjects with the class.", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (DR == DialogResult.Yes)
                {
                    foreach (string ChekedClass in chklbclass.CheckedItems)
                    {
                        foreach (string CheckedSection in chklbsection.CheckedItems)
                        {
                            // One id per class and section pair, shared by all its subject rows.
                            // It is the first insert value, the same position update fills with
                            // Connection_Class.id, and so it groups the pair for Fill_details,
                            // update and delete.
                            string clsubId = Genrate_Class_sub_Id();
                            foreach (string Subject in lbimportedclass.Items)
                            {
                                // Maps the displayed names back to their rows. Single throws on a
                                // missing or repeated name, which ends the loop after any rows
                                // already inserted.
                                var dtcl_ = (from r in dtClass.AsEnumerable() where r.Field<string>("ClassName") == ChekedClass select r).Single();
                                var dtsec_ = (from r in dtSection.AsEnumerable() where r.Field<string>("Section") == CheckedSection select r).Single();
                                var dtsub_ = (from r in dtsubDetails.AsEnumerable() where r.Field<string>("Subject_Name") == Subject select r).Single();

                                // Checks whether this class, section and subject triple is already
                                // stored.
                                DataTable dtr = SelectionFunction("Select * from MAster_Class_Subjects where Class_ID=? and Section_Id=? and subject_Id=?",
                                    dtcl_.Field<string>("Class_Id"), dtsec_.ItemArray.GetValue(0), dtsub_.ItemArray.GetValue(0));

                                if (dtr.Rows.Count <= 0)
                                {
                                    if (!addedClasses.Contains(ChekedClass))
                                        addedClasses = addedClasses + " " + ChekedClass + " " + dtsec_.ItemArray.GetValue(1);

                                    // Positional insert in the table's column order: group id,
                                    // class id, class name, section id, subject id and the current
                                    // session.
                                    string sqlSub = "Insert into master_class_subjects values(?,?,?,?,?,?)";
                                    OleDbCommand cmdsub = new OleDbCommand(sqlSub, Connection_Class.con);
                                    cmdsub.CommandType = CommandType.Text;
                                    AddParameters(cmdsub, clsubId, dtcl_.Field<string>("Class_Id"), ChekedClass,
                                        dtsec_.ItemArray.GetValue(0), dtsub_.ItemArray.GetValue(0), Connection_Class.Session);
                                    cmdsub.ExecuteNonQuery();
                                }
                                else
                                    if (!failedClasses.Contains(ChekedClass))
                                        failedClasses = failedClasses + " " + ChekedClass + " " + dtsec_.ItemArray.GetValue(1);

                            }
                        }

                    }
                    
                    
                    // Reports, clears the checks and chosen subjects, then notifies subscribers.
                    // The lists are not reloaded.
                    MessageBox.Show("Successfull Done : " + addedClasses + "\n Failure : " + failedClasses, "Information",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    form_reset();
                    ButtonWasClicked();
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds the next id as "CSD" followed by the largest Serial_No plus one. For example, a
        /// maximum of 41 gives CSD42, and an empty table, where Max returns NULL, gives CSD1. The
        /// reader is closed before returning, so it does not block the caller's later commands on
        /// the same connection.
        /// </summary>
        string Genrate_Class_sub_Id()
        {
            string sqlSub = "Select Max(Serial_No)+1 as maxid from Master_Class_Subjects";
            OleDbCommand cmdsub = new OleDbCommand(sqlSub, Connection_Class.con);
            OleDbDataReader drsub = cmdsub.ExecuteReader();
            while (drsub.Read())
            {
                if (drsub.GetValue(0) is DBNull)
                    sqlSub = "CSD1";
                else
                    sqlSub = "CSD" + drsub.GetValue(0);
            }
            drsub.Close();

            return sqlSub;
        }

        /// <summary>
        /// Clearing the shared id makes ManageControls choose add mode the next time the form
        /// loads.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            Connection_Class.id = "";
            this.Close();
        }

        /// <summary>
        /// Loads the group whose Process_Id equals Connection_Class.id. The class and section lists
        /// are replaced by the one class and section of the first row, checked and locked;
        /// btnupdate_Click relies on this when it reads Items[0]. Each row's subject id is then
        /// mapped to its name in the chosen list.
        /// </summary>
        void Fill_details()
        {
            try
            {
                string ss = "Select Class_Id, Section_Id, Subject_Id from Master_Class_Subjects where Process_Id=?";
                DataTable dt = new DataTable();
                dt = SelectionFunction(ss, Connection_Class.id);
                int j = 0;
                 
                chklbclass.Items.Clear();
                chklbsection.Items.Clear();

                // With no stored rows, both check lists stay empty and only the chosen subject
                // list is cleared.
                if (dt.Rows.Count > 0)
                {
                    var rclass = (from r in dtClass.AsEnumerable() where r.Field<string>("Class_Id") == dt.Rows[0][0].ToString() select r).Single();
                    chklbclass.Items.Add(rclass.ItemArray.GetValue(1));
                    chklbclass.SetItemChecked(0, true);
                    chklbclass.Enabled = false;

                    // Takes the last section name matching the stored id; sectionName stays null
                    // if none matches.
                    var rsec_ = (from r in dtSection.AsEnumerable() where r.Field<string>("Section_Id") == dt.Rows[0][1].ToString() select r.Field<string>("Section"));
                    string sectionName = null;

                    foreach (var name in rsec_)
                        sectionName = name.ToString();

                    chklbsection.Items.Add(sectionName);
                    chklbsection.SetItemChecked(0, true);
                    chklbsection.Enabled = false;

                }


                lbimportedclass.Items.Clear();
                // Adds one chosen subject per stored row, in the order the query returned them.
                while (j < dt.Rows.Count)
                {
                    var r      = (from w in dtsubDetails.AsEnumerable() where w.Field<string>("Subject_Id") == dt.Rows[j][2].ToString() select w).Single();
                    lbimportedclass.Items.Add(r.ItemArray.GetValue(1));
                    j++;
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Replaces the group: its rows are removed, then one row per chosen subject is inserted
        /// under the same id, so the group keeps its Process_Id. The class and section come from
        /// Items[0] of the lists that Fill_details reduced to one entry each.
        /// </summary>
        private void btnupdate_Click(object sender, EventArgs e)
        {
            try
            {
                DR = MessageBox.Show("Are you really sure to update subjects with classes ", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DR == DialogResult.Yes)
                {
                    // delete subjects for the used class
                    guf.Delete_Master("Master_Class_Subjects", Connection_Class.id, "Process_ID", null);

                    for (int j = 0; j < lbimportedclass.Items.Count; ++j)
                    {
                        // sid ends as the last Section_Id whose name equals the single listed
                        // section.
                        var sec = (from r in dtSection.AsEnumerable() where r.Field<string>("Section") == chklbsection.Items[0].ToString() select r.Field<string>("Section_Id"));
                        string sid = null;

                        foreach (var name in sec)
                            sid = name.ToString();

                        var dr_ = (from r in dtClass.AsEnumerable() where r.Field<string>("ClassName") == chklbclass.Items[0].ToString() select r).Single();
                        var dsm = (from w in dtsubDetails.AsEnumerable() where w.Field<string>("Subject_Name") == lbimportedclass.Items[j].ToString() select w).Single();
                        string sqlUpdation = "insert into master_class_subjects values(?,?,?,?,?,?)";
                        OleDbCommand cmd = new OleDbCommand(sqlUpdation, Connection_Class.con);
                        cmd.CommandType = CommandType.Text;
                        AddParameters(cmd, Connection_Class.id, dr_.ItemArray.GetValue(0), chklbclass.Items[0].ToString(),
                            sid, dsm.ItemArray.GetValue(0), Connection_Class.Session);
                        cmd.ExecuteNonQuery();
                    }
                    // After notifying subscribers, the form clears the id and reruns
                    // ManageControls, which reloads every list in add mode.
                    MessageBox.Show("Class subjects updated successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ButtonWasClicked();

                    form_reset();
                    Connection_Class.id = "";
                    ManageControls();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Asks for confirmation and passes the current id and Process_Id column to Delete_Master.
        /// It then returns to add mode in the same way as update.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DR = MessageBox.Show("Are you sure to delete subjects with classes ", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DR == DialogResult.Yes)
                {
                    guf.Delete_Master("Master_Class_Subjects", Connection_Class.id, "Process_Id", null);
                    MessageBox.Show("Class Subjects Deleted Successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ButtonWasClicked();

                    form_reset();
                    Connection_Class.id = "";
                    ManageControls();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lbclass_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Enables Copy when the selected subject has a non-empty name.
                if (lbclass.SelectedItem.ToString().Length > 0)
                    btncopy.Enabled = true;
                else
                    btncopy.Enabled = false;
            }
            catch (Exception)
            {
            }
        }

        private void lbimportedclass_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When the selection is cleared, SelectedItem is null, so ToString throws and the
                // catch disables Remove.
                if (lbimportedclass.SelectedItem.ToString().Length > 0)
                    btnremove.Enabled = true;
                else
                    btnremove.Enabled = false;
            }
            catch (Exception ex)
            {
                btnremove.Enabled = false;
            }
        }

        /// <summary>
        /// Unchecks every class and section and empties the chosen subjects without reloading any
        /// list; used after add, update and delete.
        /// </summary>
        void form_reset()
        {
            for (int i = 0; i < chklbclass.Items.Count; ++i)
                chklbclass.SetItemChecked(i, false);
            for (int j = 0; j < chklbsection.Items.Count; ++j)
                chklbsection.SetItemChecked(j, false);

            lbimportedclass.Items.Clear();
            btncopy.Enabled = false;
            btnremove.Enabled = false;
        }

        /// <summary>
        /// Double click adds the selected subject like Copy, but adds the list item itself rather
        /// than its string.
        /// </summary>
        private void lbclass_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lbimportedclass.Items.Contains(lbclass.SelectedItem))
                    throw new Exception("Subject already added");

                lbimportedclass.Items.Add(lbclass.SelectedItem);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lbimportedclass_DoubleClick(object sender, EventArgs e)
        {
            // Removes the selected chosen subject; the index test skips this when nothing is
            // selected.
            if (lbimportedclass.SelectedIndex >= 0)
                lbimportedclass.Items.RemoveAt(lbimportedclass.SelectedIndex);
        }

        private void lbclass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter adds the selected subject in the same way as a double click.
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (lbimportedclass.Items.Contains(lbclass.SelectedItem))
                        throw new Exception("Subject already added");

                    lbimportedclass.Items.Add(lbclass.SelectedItem);


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }

        }

        private void lbimportedclass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter removes the selected chosen subject, matching the double click.
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (lbimportedclass.SelectedIndex >= 0)
                        lbimportedclass.Items.RemoveAt(lbimportedclass.SelectedIndex);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the subject area while any section is checked and closes it otherwise. It then
        /// queries Master_Class_Subjects for each checked class with the selected section. A match
        /// shows a message and unchecks every section, so an existing pair cannot be added again.
        /// </summary>
        private void chklbsection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chklbsection.CheckedItems.Count > 0)
            {
                lbclass.Enabled = true;
                btncopyall.Enabled = true;
                btnremoveall.Enabled = true;
                lbimportedclass.Enabled = true;
            }
            else
            {
                lbclass.Enabled = false;
                btncopyall.Enabled = false;
                btnremoveall.Enabled = false;
                lbimportedclass.Enabled = false;
            }

            if (chklbsection.CheckedItems.Count > 0)
            {
                foreach (string classname in chklbclass.CheckedItems)
                {
                    // The list items are the same objects read from dtSection column 1, so this
                    // comparison finds the row of the selected section.
                    DataRow drsec = (from r in dtSection.AsEnumerable() where r.ItemArray.GetValue(1) == chklbsection.SelectedItem select r).Single();
                    string sqlchk = " Select * from Master_Class_Subjects where ClassName = ? and Section_ID =? ";
                    DataTable dtchk = new DataTable();
                    dtchk = SelectionFunction(sqlchk, classname, drsec.ItemArray.GetValue(0));

                    if (dtchk.Rows.Count > 0)
                    {
                        MessageBox.Show(chklbsection.SelectedItem + " can not be use because it is already used with " + classname);
                        try
                        {
                            for (int i = 0; i < chklbsection.Items.Count; ++i)
                                chklbsection.SetItemChecked(i, false);

                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }

        }

        private void chklbclass_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter flips the check of the selected class. While any class is checked, the section
        /// group is enabled and section 0 is selected, which raises
        /// chklbsection_SelectedIndexChanged and its duplicate check. With no class checked, the
        /// section group is disabled.
        /// </summary>
        private void chklbclass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (chklbclass.GetItemChecked(chklbclass.SelectedIndex))
                {
                    chklbclass.SetItemChecked(chklbclass.SelectedIndex, false);
                    if (chklbclass.CheckedItems.Count > 0)
                    {
                        chklbsection.SelectedIndex = 0;
                        chklbsection.Enabled = true;
                        groupBox2.Enabled = true;
                    }
                    else
                    {
                        chklbsection.Enabled = false;
                        groupBox2.Enabled = false;
                    }
                }
                else
                {
                    chklbclass.SetItemChecked(chklbclass.SelectedIndex, true);
                    if (chklbclass.CheckedItems.Count > 0)
                    {
                        chklbsection.SelectedIndex = 0;
                        chklbsection.Enabled = true;
                        groupBox2.Enabled = true;
                    }
                    else
                    {
                        chklbsection.Enabled = false;
                        groupBox2.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same toggle and section handling as the Enter key, for a mouse click on the
        /// class list.
        /// </summary>
        private void chklbclass_MouseClick(object sender, MouseEventArgs e)
        {

            if (chklbclass.GetItemChecked(chklbclass.SelectedIndex))
            {
                chklbclass.SetItemChecked(chklbclass.SelectedIndex, false);
                if (chklbclass.CheckedItems.Count > 0)
                {
                    chklbsection.SelectedIndex = 0;
                    chklbsection.Enabled = true;
                    groupBox2.Enabled = true;
                }
                else
                {
                    chklbsection.Enabled = false;
                    groupBox2.Enabled = false;
                }
            }
            else
            {
                chklbclass.SetItemChecked(chklbclass.SelectedIndex, true);
                if (chklbclass.CheckedItems.Count > 0)
                {
                    chklbsection.SelectedIndex = 0;
                    chklbsection.Enabled = true;
                    groupBox2.Enabled = true;
                }
                else
                {
                    chklbsection.Enabled = false;
                    groupBox2.Enabled = false;
                }
            }

        }

        private void chklbsection_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // On Enter, the selected section is refused first if any checked class already has
                // rows with it. The thrown message skips the toggle and is shown by the catch.
                if (e.KeyChar == '\r')
                {
                    foreach (string classname in chklbclass.CheckedItems) 
                    {
                        DataRow drsec = (from r in dtSection.AsEnumerable() where r.ItemArray.GetValue(1) == chklbsection.SelectedItem select r).Single();
                        string sqlchk = "Select * from Master_Class_Subjects where ClassName = ? and Section_ID =?";
                        DataTable dtchk = new DataTable();
                        dtchk = SelectionFunction(sqlchk, classname, drsec.ItemArray.GetValue(0));
                        
                        if (dtchk.Rows.Count > 0)
                        {
                            throw new Exception(chklbsection.SelectedItem + " can not be use because it is already used with " + classname);
                        }
                    }

                    // Otherwise flips the section's check and opens the subject area only while at
                    // least one section stays checked.
                    if (chklbsection.GetItemChecked(chklbsection.SelectedIndex))
                    {
                        chklbsection.SetItemChecked(chklbsection.SelectedIndex, false);
                        if (chklbsection.CheckedItems.Count > 0)
                        {
                            lbclass.Enabled = true;
                            btncopyall.Enabled = true;
                            btnremoveall.Enabled = true;
                            lbimportedclass.Enabled = true;
                        }
                        else
                        {
                            lbclass.Enabled = false;
                            btncopyall.Enabled = false;
                            btnremoveall.Enabled = false;
                            lbimportedclass.Enabled = false;
                        }
                    }
                    else
                    {
                        chklbsection.SetItemChecked(chklbsection.SelectedIndex, true);
                        if (chklbsection.CheckedItems.Count > 0)
                        {
                            lbclass.Enabled = true;
                            btncopyall.Enabled = true;
                            btnremoveall.Enabled = true;
                            lbimportedclass.Enabled = true;
                        }
                        else
                        {
                            lbclass.Enabled = false;
                            btncopyall.Enabled = false;
                            btnremoveall.Enabled = false;
                            lbimportedclass.Enabled = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lbclass_Enter(object sender, EventArgs e)
        {
            // Selecting the first item on focus raises SelectedIndexChanged, which enables Copy.
            lbclass.SelectedIndex = 0;
        }

        private void lbimportedclass_Enter(object sender, EventArgs e)
        {
            // Selecting the first chosen subject on focus raises SelectedIndexChanged, which
            // enables Remove.
            lbimportedclass.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Enter is sent on as
        /// Tab unless a button has focus, and Space on a button also sends Tab. Handled is never
        /// set, so the control's own KeyPress handler still runs.
        /// </summary>
        private void frmclasssubjects_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                if (!(this.ActiveControl is Button))               
                SendKeys.Send("{TAB}");

            if (this.ActiveControl is Button)
                if (e.KeyChar == ' ')
                    SendKeys.Send("{TAB}");


        }



    }
}
