/*
 * Tests the startup path: the login form, then the Load of the main window. Install empties the
 * tables and replays the statements of the data script, so each test starts from a fresh install.
 * LogIn fills the static Connection_Class state (user, school, session, rights), and Open and the
 * main window read that state, so LogIn must come before Open. Grant adds rights rows that decide
 * which menus the main window shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E_MelneLor.Tests
{
    /// <summary>The start: the login (frmLogin) and the main window's Load (frmdashboard).</summary>
    public class StartTests
    {
        /// <summary>The rows of a new install, as db/data.sql gives them.</summary>
        static void Install()
        {
            // The tables are emptied first so that the script's inserts do not collide with rows
            // left by earlier tests.
            Db.Clear("Master_School", "UsrSettings", "MasterSession", "mSettingOther", "UserMaster", "UserAuthority", "Master_Student");
            // The script path is four directories above the test binaries' folder.
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../db/data.sql"));
            // Comment lines are dropped before the split on ';', so a semicolon inside a comment
            // cannot cut a statement in two.
            sql = string.Join("\n", sql.Split('\n').Where(l => !l.StartsWith("--")));
            // Blank pieces, such as the text after the last ';', are skipped.
            foreach (var statement in sql.Split(';').Where(s => s.Trim() != ""))
                Connection_Class.InsUpDeleCall(statement);
        }

        /// <summary>
        /// Only the save name is filled; the modify, delete and print names stay blank, which is
        /// the six-value row the first test expects.
        /// </summary>
        static void Grant(string user, string caption, string form, string save)
        {
            Connection_Class.InsUpDeleCall("Insert into UserAuthority (UsrId, FrmNameShow, FrmNameOrg, SaveName, ModifyName, DeleteName, PrintName) values ('" + user + "', '" + caption + "', '" + form + "', '" + save + "', '', '', '')");
        }

        /// <summary>Logs in through frmLogin and returns the texts of the message boxes it showed.</summary>
        static string[] LogIn(string user, string password)
        {
            // The using block disposes the login form whether or not it accepted the user.
            using (var login = Ui.Show(new frmLogin()))
            {
                Ui.Get<TextBox>(login, "txtUserName").Text = user;
                Ui.Get<TextBox>(login, "txtPassword").Text = password;
                var texts = Ui.Click(Ui.Get<Button>(login, "btnLogin")).ToArray();
                // A login succeeds exactly when no message box appeared: the form is then hidden
                // with DialogResult OK, and any message leaves it open.
                Assert.Equal(texts.Length == 0, login.DialogResult == DialogResult.OK && !login.Visible);
                return texts;
            }
        }

        /// <summary>Shows the main window; a close it asks for is answered No, so that the test run goes on.</summary>
        static string[] Open(out frmdashboard main)
        {
            var form = new frmdashboard();
            // The first box is answered OK and the second No. For the trial expiry this dismisses
            // the notice and then refuses "Do you want to close?". Any further boxes get OK.
            var texts = Ui.Answer(() => Ui.Show(form), DialogResult.OK, DialogResult.No).ToArray();
            main = form;
            return texts;
        }

        /// <summary>
        /// Available is used rather than Visible, since Visible is false for any item whose menu is
        /// not on screen, while Available reports the item's own setting.
        /// </summary>
        static bool Shown(Form main, string item) => Ui.Get<ToolStripMenuItem>(main, item).Available;

        [Fact]
        public void The_login_refuses_a_blank_name_and_a_wrong_password_and_fills_the_user_school_session_and_rights()
        {
            Install();
            Grant("USR1", "Fee Master", "frmfeedetail", "btnadd");
            // The program starts with the shared connection closed: the login's reads open it for themselves.
            Connection_Class.con.Close();
            // A name of a single space counts as blank, so the check trims the name.
            Assert.Equal(new[] { "Please enter the user name" }, LogIn(" ", "admin"));
            Assert.Equal(new[] { "Invalid user name or password" }, LogIn("ADMIN", "wrong"));

            Assert.Empty(LogIn("ADMIN", "admin"));
            // Sessions run from April to March. In February 2025 this gives 2024, for session
            // "2024-2025" from 1 April 2024 to 31 March 2025. In April 2025 it gives 2025.
            int year = DateTime.Today.Year - (DateTime.Today.Month < 4 ? 1 : 0);
            Assert.Equal(new object[] { "USR1", "ADMIN", "SID1", "New School", "1, School Road", year + "-" + (year + 1), new DateTime(year, 4, 1), new DateTime(year + 1, 3, 31) },
                new object[] { Connection_Class.UserId, Connection_Class.UserName, Connection_Class.SchoolId, Connection_Class.SchoolName, Connection_Class.SchoolAddress,
                    Connection_Class.Session, Connection_Class.SessionStDate, Connection_Class.SessionEndDate });
            // Only the forms named in the user's rights rows are listed.
            Assert.Equal(new[] { "frmfeedetail" }, Connection_Class.FormNamesCL);
            Assert.Equal(new object[] { "Fee Master", "frmfeedetail", "btnadd", "", "", "" }, Connection_Class.dtUserRightsCL.Rows.Cast<System.Data.DataRow>().Single().ItemArray);
        }

        [Fact]
        public void The_main_window_shows_what_the_rights_name_a_button_for_and_the_user_menus_to_ADMIN_only()
        {
            Install();
            Connection_Class.InsUpDeleCall("Insert into UserMaster (UsrId, UserName, UsrPwd) values ('USR2', 'CLERK', 'clerk')");
            Grant("USR2", "Fee Master", "frmfeedetail", "btnadd");
            // The fee-receipt right has no button name, and its menu item stays hidden; the
            // fee-master right names "btnadd" and its menu shows.
            Grant("USR2", "Fee Reciept", "frmFeePaymentForm", "");

            LogIn("CLERK", "clerk");
            Assert.Empty(Open(out var main));
            try
            {
                // The window title ends with the school name and the session, each after " : ".
                Assert.EndsWith(" : New School : " + Connection_Class.Session, main.Text);
                Assert.True(Shown(main, "masterToolStripMenuItem"));
                Assert.False(Shown(main, "feePaymentToolStripMenuItem1"));
                Assert.False(Shown(main, "userMasterToolStripMenuItem") || Shown(main, "userAuthorityToolStripMenuItem"));
            }
            finally { main.Dispose(); }

            LogIn("ADMIN", "admin");
            Open(out main);
            try
            {
                // ADMIN has no rights rows in this test, so the master menu stays hidden, yet both
                // user menus show for ADMIN alone.
                Assert.False(Shown(main, "masterToolStripMenuItem"));
                Assert.True(Shown(main, "userMasterToolStripMenuItem") && Shown(main, "userAuthorityToolStripMenuItem"));
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void SMS_settings_saved_on_a_new_install_are_the_ones_the_main_window_reads()
        {
            Install();
            LogIn("ADMIN", "admin");
            using (var settings = Ui.Show(new frmSettings()))
            {
                // The password is verified before the SMS tab is used, and the save follows that
                // verification.
                Ui.Get<TextBox>(settings, "txtPassword").Text = "<settings-password>";
                Ui.Click(Ui.Get<Button>(settings, "btnVerify"));
                Ui.Get<TabControl>(settings, "tlbSettings").SelectedTab = Ui.Get<TabPage>(settings, "tbPgSMS");
                Ui.Get<TextBox>(settings, "txtSmsWebsite").Text = "http://127.0.0.1:8765/sendsms?";
                Ui.Get<CheckBox>(settings, "chbSMSafterReceiptReqrd").Checked = true;
                // Save asks for confirmation, answered Yes, and then reports success, so both
                // texts appear in order.
                Assert.Equal(new[] { "Are you sure to Save ? ", "Saved Successfully" }, Ui.Click(Ui.Get<Button>(settings, "btnSaveSMS"), DialogResult.Yes));
            }
            // Opening the main window loads the saved SMS settings into Connection_Class, which is
            // what the last assertion reads.
            Assert.Empty(Open(out var main));
            main.Dispose();
            Assert.Equal(new[] { "http://127.0.0.1:8765/sendsms?", "True" }, new[] { Connection_Class.SmsWebsite, Connection_Class.SMSafterReceiptReqrd });
        }

        [Fact]
        public void The_trial_ends_the_session_past_50_students_of_the_school()
        {
            Install();
            // The loop inserts 51 students of school SID1, one over the 50 the test name gives as
            // the limit.
            for (int i = 1; i <= 51; i++)
                Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, First_Name, SchoolId) values (" + i + ", 'Student', 'SID1')");
            LogIn("ADMIN", "admin");
            // Open answers the close question No, so the window still loads and must be disposed.
            Assert.Equal(new[] { " Your Trial Period Has Been Expired", "Do you want to close ? " }, Open(out var main));
            main.Dispose();

            // With 50 students left there is no message box, and only the licence label warns.
            Connection_Class.InsUpDeleCall("Delete from Master_Student where Student_Id = 51");
            Assert.Empty(Open(out main));
            Assert.EndsWith(" Will Expired in 1 Day", Ui.Get<Label>(main, "lblLicMessage").Text);
            main.Dispose();
        }
    }
}
