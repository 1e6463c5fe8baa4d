/*
 * Tests frmSettings through its own tabs and buttons, after passing the password panel. Open sets
 * the school id and session the screen works under, and Click joins the messages from one button
 * press with " | ". Covered: saving and reloading general settings, SMS settings stored encrypted,
 * repeated schema updates, renumbering fee details, importing the previous session's fee
 * structure, and filling session-wise students. CryptorEngine is also checked on its own.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    /// <summary>The Settings screen's jobs, each through the form's own buttons, behind its password.</summary>
    public class frmSettingsTests
    {
        /// <summary>Opens the screen for a school and session, as the main window does, and passes the password gate.</summary>
        static frmSettings Open()
        {
            Db.Clear();
            Connection_Class.SchoolId = "SID1";
            Connection_Class.Session = "2019-2020";
            var form = Ui.Show(new frmSettings());
            Ui.Get<TextBox>(form, "txtPassword").Text = "<settings-password>";
            Ui.Click(Ui.Get<Button>(form, "btnVerify"));
            return form;
        }

        /// <summary>Clicks a button on its tab, answering the message boxes it shows.</summary>
        static string Click(Form form, string tab, string button, params DialogResult[] answers)
        {
            Ui.Get<TabControl>(form, "tlbSettings").SelectedTab = Ui.Get<TabPage>(form, tab);
            // The tab is selected first so the button sits on the page the user would see.
            return string.Join(" | ", Ui.Click(Ui.Get<Button>(form, button), answers));
        }

        static long Count(string sql) => Convert.ToInt64(Db.Scalar(sql));

        [Fact]
        public void The_password_opens_the_settings_and_a_wrong_one_is_refused()
        {
            Db.Clear();
            var form = Ui.Show(new frmSettings());
            var security = Ui.Get<Panel>(form, "pnlSecurity");
            Ui.Get<TextBox>(form, "txtPassword").Text = "settings";
            // Retry keeps the security panel up for another attempt.
            Assert.Equal(new[] { "Please try with correct password, Or click cancel to close" }, Ui.Click(Ui.Get<Button>(form, "btnVerify"), DialogResult.Retry));
            Assert.True(security.Visible);
            Ui.Get<TextBox>(form, "txtPassword").Text = "<settings-password>";
            Assert.Empty(Ui.Click(Ui.Get<Button>(form, "btnVerify")));
            Assert.False(security.Visible);
            form.Close();

            form = Ui.Show(new frmSettings());
            // Cancel at the password prompt closes the form, leaving it disposed.
            Ui.Click(Ui.Get<Button>(form, "btnVerify"), DialogResult.Cancel);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Save_creates_the_settings_row_and_a_later_save_changes_it()
        {
            Db.Clear("UsrSettings");
            using (var form = Open())
            {
                Ui.Get<ComboBox>(form, "cmbFeeDay").SelectedItem = 10;
                Ui.Get<TextBox>(form, "txtstrengthofstaff").Text = "40";
                Ui.Get<TextBox>(form, "txtSuppStaff").Text = "7";
                Ui.Get<TextBox>(form, "txtFinePerDay").Text = "2.50";
                Assert.Equal("Settings saved successfully", Click(form, "tabGeneralSetting", "btnSave"));
                // The first save inserts the one settings row.
                Assert.Equal(1L, Count("Select count(*) from UsrSettings"));

                Ui.Get<ComboBox>(form, "cmbFeeDay").SelectedItem = 15;
                // A second save updates that row instead of adding another; the count checked
                // below stays 1.
                Assert.Equal("Settings saved successfully", Click(form, "tabGeneralSetting", "btnSave"));
            }
            DataTable row = Connection_Class.SelectionFunction("Select FeeDay, StrengthOfStaff, FinePerDay from UsrSettings");
            Assert.Equal(1, row.Rows.Count);
            Assert.Equal(15, Convert.ToInt32(row.Rows[0]["FeeDay"]));
            Assert.Equal(40, Convert.ToInt32(row.Rows[0]["StrengthOfStaff"]));
            // 2.50 typed is stored as 2.5 and shown again below with two decimals.
            Assert.Equal(2.5m, Convert.ToDecimal(row.Rows[0]["FinePerDay"]));
            using (var form = Open())
            {
                Assert.Equal("15", Ui.Get<ComboBox>(form, "cmbFeeDay").Text);
                Assert.Equal("2.50", Ui.Get<TextBox>(form, "txtFinePerDay").Text);
            }
        }

        [Fact]
        public void SMS_settings_are_stored_encrypted_and_read_back_into_the_boxes()
        {
            Db.Clear("mSettingOther");
            // Each pass opens a fresh form and saves, so the second save must replace the first.
            for (int save = 0; save < 2; save++)
                using (var form = Open())
                {
                    Ui.Get<TextBox>(form, "txtSmsWebsite").Text = "http://localhost/sms?u=" + save;
                    Ui.Get<TextBox>(form, "txtSmsUserId").Text = "school" + save;
                    Ui.Get<TextBox>(form, "txtSmsPwd").Text = "pass word";
                    Ui.Get<TextBox>(form, "txtSmsSenderId").Text = "SCHOOL";
                    Ui.Get<TextBox>(form, "txtMessageStart").Text = "Dear parent, ";
                    Ui.Get<TextBox>(form, "txtMessageEnd").Text = "";
                    Ui.Get<CheckBox>(form, "chbSMSafterReceiptReqrd").Checked = true;
                    Assert.Equal("Are you sure to Save ?  | Saved Successfully", Click(form, "tbPgSMS", "btnSaveSMS", DialogResult.Yes));
                }
            // Both saves land in one row for the school and session, holding the second pass's
            // values.
            Assert.Equal(1L, Count("Select count(*) from mSettingOther where SchoolId='SID1' and AppSession='2019-2020'"));
            string stored = (string)Db.Scalar("Select SmsUsrID from mSettingOther");
            // The stored user id differs from the typed text but decrypts back to it.
            Assert.NotEqual("school1", stored);
            Assert.Equal("school1", CryptorEngine.Decrypt(stored, true));
            using (var form = Open())
            {
                Assert.Equal("http://localhost/sms?u=1", Ui.Get<TextBox>(form, "txtSmsWebsite").Text);
                Assert.Equal("school1", Ui.Get<TextBox>(form, "txtSmsUserId").Text);
                Assert.Equal("pass word", Ui.Get<TextBox>(form, "txtSmsPwd").Text);
                Assert.Equal("Dear parent, ", Ui.Get<TextBox>(form, "txtMessageStart").Text);
                Assert.Equal("", Ui.Get<TextBox>(form, "txtMessageEnd").Text);
                Assert.True(Ui.Get<CheckBox>(form, "chbSMSafterReceiptReqrd").Checked);
            }
        }

        [Fact]
        public void Db_update_runs_to_the_end_on_the_schema_and_again()
        {
            Db.Clear();
            // Dropping BusNo lets the update prove it adds missing columns back.
            Connection_Class.InsUpDeleCall("Alter table DefaulterListTrans drop column BusNo");
            using (var form = Open())
            {
                Assert.Equal("Updated Successfully", Click(form, "tabGeneralSetting", "btnDbUpdate"));
                // A second run on an already updated schema must also succeed.
                Assert.Equal("Updated Successfully", Click(form, "tabGeneralSetting", "btnDbUpdate"));
            }
            // BusNo exists exactly once after two runs.
            Assert.Equal(1L, Count("Select count(*) from information_schema.columns where table_schema=database() and table_name='DefaulterListTrans' and column_name='BusNo'"));
        }

        [Fact]
        public void Update_fee_details_numbers_the_rows_anew()
        {
            Db.Clear("FeeDetails");
            // One row has a null FeeDetId and one has a non-numbered id; both are renumbered.
            Connection_Class.InsUpDeleCall("Insert into FeeDetails (Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, FeeDetId, AppSession, MonthsApplicable) values ('F1', 'MONTHLY', 'C1', 'S1', 500, null, '2019-2020', 'Apr,May,'), ('F2', 'YEARLY', 'C1', 'S1', 1200, 'X7', '2019-2020', 'Apr,')");
            using (var form = Open())
            {
                Ui.Get<TextBox>(form, "txtPassFeeDetails").Text = "<fee-details-password>";
                Assert.Equal("This Option if for Single Use ?  | Fee Details Set Successfully", Click(form, "tbPgKeys", "btnUpdateFeeDetails", DialogResult.Yes));
            }
            DataTable dt = Connection_Class.SelectionFunction("Select Fee_ID, FeeAmt, FeeDetId, AppSession, MonthsApplicable from FeeDetails order by FeeDetId");
            Assert.Equal(2, dt.Rows.Count);
            // The ids are renumbered from FeeDet1000 upward, and the other columns are unchanged.
            Assert.Equal("F1 500.00 FeeDet1000 2019-2020 Apr,May,", string.Join(" ", dt.Rows[0].ItemArray));
            Assert.Equal("F2 1200.00 FeeDet1001 2019-2020 Apr,", string.Join(" ", dt.Rows[1].ItemArray));
        }

        [Fact]
        public void Import_fee_structure_copies_2018_2019_into_2019_2020_and_a_wrong_password_does_nothing()
        {
            Db.Clear("FeeDetails");
            Connection_Class.InsUpDeleCall("Insert into FeeDetails (Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, FeeDetId, AppSession) values " +
                "('F1', 'MONTHLY', 'C1', 'S1', 500, 'FeeDet1000', '2018-2019'), ('F2', 'YEARLY', 'C2', 'S1', 1200, 'FeeDet1001', '2018-2019'), ('F3', 'MONTHLY', 'C1', 'S1', 90, 'FeeDet0999', '2017-2018')");
            using (var form = Open())
            {
                Ui.Get<TextBox>(form, "txtImportFeePwd").Text = "import";
                // A wrong password shows a message and leaves all three rows in place.
                Assert.Equal("Wrong Password", Click(form, "tabPage1", "btnImportFeeStruc"));
                Assert.Equal(3L, Count("Select count(*) from FeeDetails"));

                // The surrounding spaces are accepted, so the password is compared after trimming.
                Ui.Get<TextBox>(form, "txtImportFeePwd").Text = " <import-fee-password> ";
                Assert.Equal("Are you Sure to Import Fee Structure from 2018-2019 to 2019-2020 ? | Fee Masters Imported Successfully",
                    Click(form, "tabPage1", "btnImportFeeStruc", DialogResult.Yes));
            }
            DataTable dt = Connection_Class.SelectionFunction("Select Fee_ID, FeeMode, Class_Id, FeeAmt, FeeDetId from FeeDetails where AppSession='2019-2020' order by FeeDetId");
            Assert.Equal(2, dt.Rows.Count);
            // The copied rows take new ids, FeeDet1002 and FeeDet1003, rather than the source ids.
            Assert.Equal("F1 MONTHLY C1 500.00 FeeDet1002", string.Join(" ", dt.Rows[0].ItemArray));
            Assert.Equal("F2 YEARLY C2 1200.00 FeeDet1003", string.Join(" ", dt.Rows[1].ItemArray));
            // The source session keeps its two rows; the row from the session before it is not
            // copied.
            Assert.Equal(2L, Count("Select count(*) from FeeDetails where AppSession='2018-2019'"));
        }

        [Fact]
        public void Student_setting_fills_the_session_wise_students_from_the_archive_and_the_current_students()
        {
            Db.Clear("mSessionWiseStudent", "Master_StudentArchive", "Master_Student");
            Connection_Class.InsUpDeleCall("Insert into Master_StudentArchive (AppSession, Student_Id, First_Name, Class_Id, Section_Id) values ('2016-2017', 1, 'Asha', 'C1', 'S1'), ('2017-2018', 1, 'Asha', 'C2', 'S1')");
            Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, First_Name, Class_Id, Section_Id, AppSession) values (1, 'Asha', 'C3', 'S1', '2018-2019'), (2, 'Ravi', 'C3', 'S2', '2018-2019')");
            using (var form = Open())
                Assert.Equal("Successfully Updated", Click(form, "tabGeneralSetting", "btnStudentSetting"));
            DataTable dt = Connection_Class.SelectionFunction("Select AppSession, Student_Id, Class_Id, Section_Id from mSessionWiseStudent order by AppSession, Student_Id");
            // Three rows result: both archive rows, plus student 2 from Master_Student listed
            // under the session before that row's session.
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal("2016-2017 1 C1 S1", string.Join(" ", dt.Rows[0].ItemArray));
            Assert.Equal("2017-2018 1 C2 S1", string.Join(" ", dt.Rows[1].ItemArray));
            Assert.Equal("2017-2018 2 C3 S2", string.Join(" ", dt.Rows[2].ItemArray));
        }

        [Fact]
        public void CryptorEngine_gives_back_any_text_and_stores_no_plain_text()
        {
            // A URL with query characters and non-ASCII text must both come back unchanged, with
            // neither readable in the stored form.
            foreach (var text in new[] { "sms.example/api?user=a&pwd=b", "Ünïcode ₹ 100" })
            {
                string stored = CryptorEngine.Encrypt(text, true);
                Assert.DoesNotContain(text, stored);
                Assert.Equal(text, CryptorEngine.Decrypt(stored, true));
            }
            // Empty text round-trips to empty, and decrypting an empty string also gives empty.
            Assert.Equal("", CryptorEngine.Decrypt(CryptorEngine.Encrypt("", true), true));
            Assert.Equal("", CryptorEngine.Decrypt("", true));
        }
    }
}
