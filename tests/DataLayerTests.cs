/*
 * Runs the SQL shapes the forms send through the shared Connection_Class connection and the OleDb
 * types from the assembly aliased app, then checks what the database gives back. Every test first
 * calls Db.Clear, which opens Connection_Class.con if it is closed and truncates the tables named,
 * so each test starts from known rows. Db.Scalar reads the first cell of a SelectionFunction
 * result. All tests share one connection and its transaction state, so they run one after another.
 * The transaction test must roll back before that connection takes ordinary commands again.
 */
extern alias app;
using System;
using System.Data;
using app::System.Data.OleDb;
using Xunit;

namespace E_MelneLor.Tests
{
    /// <summary>Connection_Class and the T-SQL that src sends, through stubs/OleDb to MariaDB.</summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Builds every command on the one shared connection, so a command made while a transaction
        /// is open there must be handed that transaction, as the last test does.
        /// </summary>
        static OleDbCommand Command(string sql) => new OleDbCommand(sql, Connection_Class.con);

        [Fact]
        public void SelectionFunction_fills_the_first_table_with_the_columns_typed_as_the_code_reads_them()
        {
            // Clears all three tables this test writes to, so Rows[0] below is the row inserted
            // here.
            Db.Clear("Openings", "UserRights", "Master_Student");
            Connection_Class.InsUpDeleCall("Insert into Openings (ActId, OpenPending) values ('S1', 12.5)");
            Connection_Class.InsUpDeleCall("Insert into UserRights (UsrID, USave) values ('U1', 1)");

            DataTable openings = Connection_Class.SelectionFunction("Select ActId, OpenPending from Openings");
            // The result is the filled table named "Table". The lookup by "actid" below still
            // finds ActId because DataTable column names match regardless of case when there is no
            // exact match.
            Assert.Equal("Table", openings.TableName);
            Assert.Equal("S1", openings.Rows[0]["actid"]);
            // OpenPending comes back as a decimal, so it must equal 12.5m, not the double 12.5.
            Assert.Equal(12.5m, openings.Rows[0]["OpenPending"]);
            // A bit column reads as a Boolean whose text is "True", the form a ToString()
            // comparison against "True" needs.
            Assert.Equal("True", Connection_Class.SelectionFunction("Select USave from UserRights").Rows[0][0].ToString());
            Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, First_Name) values (7, 'Asha')");
            // Student_Id reads as a 64-bit long, and now() reads as a DateTime.
            Assert.IsType<long>(Db.Scalar("Select Student_Id from Master_Student"));
            Assert.IsType<DateTime>(Db.Scalar("Select now()"));
        }

        [Fact]
        public void DataCheck_is_true_only_for_a_row_whose_first_column_holds_a_value()
        {
            Db.Clear("Openings");
            Connection_Class.InsUpDeleCall("Insert into Openings (ActId, OpenPending) values ('S1', 5)");
            // True for a matching row, false when no row matches, and false again for max() over
            // no rows, which yields one row holding NULL.
            Assert.True(Connection_Class.DataCheck("Select ActId from Openings where ActId='S1'"));
            Assert.False(Connection_Class.DataCheck("Select ActId from Openings where ActId='S2'"));
            Assert.False(Connection_Class.DataCheck("Select max(ActId) from Openings where ActId='S2'"));
            // A reader left open does not hold the connection.
            Connection_Class.InsUpDeleCall("Delete from Openings where ActId='S1'");
            // The delete ran on the same connection just after DataCheck's read. With the row
            // gone, DataCheck is false.
            Assert.False(Connection_Class.DataCheck("Select ActId from Openings"));
        }

        [Fact]
        public void Question_marks_bind_by_position_whatever_the_names()
        {
            Db.Clear("Openings");
            Connection_Class.InsUpDeleCall("Insert into Openings (ActId, OpenPending) values ('S1', 100)");
            // frmFeePaymentForm's update, with its parameter names.
            var cmd = Command(" Update Openings Set OpenPending=OpenPending-? Where ActId=? ");
            // The names given here are ignored: the "?" markers take values in the order the
            // parameters are added, so 40 goes to OpenPending and "S1" to ActId.
            cmd.Parameters.AddWithValue("@OpenPending", 40);
            cmd.Parameters.AddWithValue("@ActId", "S1");
            // One row changed, and 100 - 40 leaves 60, read back as a decimal.
            Assert.Equal(1, cmd.ExecuteNonQuery());
            Assert.Equal(60m, Db.Scalar("Select OpenPending from Openings"));
        }

        [Fact]
        public void A_stored_procedure_takes_its_parameters_in_order_with_the_meaning_of_their_types()
        {
            Db.Clear("UsrSettings");
            // Runs the insert procedure with FeeDay "10", then the update procedure, whose name is
            // bracketed, with "12". The row read back must show the update's values.
            foreach (var name in new[] { "SPUsrSettings", "[SPUsrSettingsUpdate]" })
            {
                // frmSettings' Save: text for numbers, a 12-hour date, 0/1 for a Boolean.
                var cmd = Command(name);
                cmd.CommandType = CommandType.StoredProcedure;
                // Values are text or 0/1 even where the declared type is numeric, date or Boolean.
                // The OleDbType decides how each is bound, and the order in which they are added
                // matches them to the procedure's arguments.
                cmd.Parameters.Add("@FeeDay", OleDbType.Integer).Value = name == "SPUsrSettings" ? "10" : "12";
                cmd.Parameters.Add("@EmpAttendence", OleDbType.VarChar).Value = string.Empty;
                cmd.Parameters.Add("@DefaultFeeMode", OleDbType.VarChar).Value = "CASH";
                cmd.Parameters.Add("@StrengthOfStaff", OleDbType.Integer).Value = "40";
                cmd.Parameters.Add("@StrngthOfSupportingStaff", OleDbType.Integer).Value = "7";
                cmd.Parameters.Add("@ClassUpto", OleDbType.VarChar).Value = "XII";
                cmd.Parameters.Add("@AffliatedUpto", OleDbType.VarChar).Value = "2030";
                cmd.Parameters.Add("@DiscountName", OleDbType.VarChar).Value = "Staff";
                cmd.Parameters.Add("@FinePerDay", OleDbType.Decimal).Value = "12.50";
                cmd.Parameters.Add("@ServerName", OleDbType.VarChar).Value = "";
                cmd.Parameters.Add("@TptFeeCalcFrom", OleDbType.VarChar).Value = "Apr";
                // A 12-hour time: 03:04:05 PM must come back as 15:04:05.
                cmd.Parameters.Add("@NextPtmDate", OleDbType.Date).Value = "2024-05-06 03:04:05 PM";
                cmd.Parameters.Add("@ResultFileName", OleDbType.VarChar).Value = "r.rpt";
                cmd.Parameters.Add("@FeePayableAmtEditReq", OleDbType.Boolean).Value = 1;
                cmd.Parameters.Add("@FeeApplyFrom", OleDbType.VarChar).Value = "Apr";
                cmd.ExecuteNonQuery();
            }
            DataRow row = Connection_Class.SelectionFunction("Select * from UsrSettings").Rows[0];
            // 12 rather than 10 shows the update procedure replaced what the insert stored.
            Assert.Equal(12, Convert.ToInt32(row["FeeDay"]));
            Assert.Equal(12.5m, Convert.ToDecimal(row["FinePerDay"]));
            Assert.Equal(new DateTime(2024, 5, 6, 15, 4, 5), row["NextPtmDate"]);
            // The Boolean given as 1 reads back as true, under a column name that differs from the
            // parameter's name.
            Assert.Equal(true, row["FeePayableAmountEditableReqrd"]);
        }

        [Fact]
        public void Single_text_and_a_plain_date_keep_their_meaning()
        {
            Db.Clear("FeeReciept");
            // Five "?" markers, bound by position to the five parameters added below.
            var cmd = Command("Insert into FeeReciept (TranID, Student_Id, FeePayDate, TotalAmt, AppSession) values (?, ?, ?, ?, ?)");
            cmd.Parameters.Add("@TranID", OleDbType.VarChar).Value = "T1";
            cmd.Parameters.Add("@Student_Id", OleDbType.BigInt).Value = "7";
            // A date with no time part, given as text.
            cmd.Parameters.Add("@FeePayDate", OleDbType.Date).Value = "2024-01-05";
            // A Single given as the text "12.50"; it reads back below as 12.5.
            cmd.Parameters.Add("@TotalAmt", OleDbType.Single).Value = "12.50";
            cmd.Parameters.Add("@AppSession", OleDbType.VarChar).Value = "2024-2025";
            cmd.ExecuteNonQuery();
            // frmFeePaymentForm.StudentDetails.cs' balance query: CONVERT(varchar, x, 107) is "Mon dd, yyyy".
            DataTable dt = Connection_Class.SelectionFunction(" Select TranID,  CONVERT(varchar, FeePayDate,107) as FeePayDate, TotalAmt from FeeReciept Where " +
                "Student_Id='7' and AppSession ='2024-2025'");
            // Style 107 turns the stored 2024-01-05 into "Jan 05, 2024", with the day padded to
            // two digits.
            Assert.Equal("Jan 05, 2024", dt.Rows[0]["FeePayDate"]);
            Assert.Equal(12.5, Convert.ToDouble(dt.Rows[0]["TotalAmt"]));
        }

        [Fact]
        public void Plus_joins_text_with_a_literal_and_dbo_prefixes_are_dropped()
        {
            Db.Clear("Master_Student", "Master_Section", "Master_Class_Subjects");
            // The birth date is today's, so the birthday query below matches on today's date text.
            Connection_Class.InsUpDeleCall("Insert into Master_Student (Student_Id, First_Name, Last_Name, Date_Of_Birth) values (1, 'Asha', 'Rao', '" + DateTime.Now.ToString("yyyy-MM-dd") + "')");
            // frmdashboard's birthday query.
            string MyComm = "Select (First_Name+' '+Last_Name) as Name from Master_Student where Date_Of_Birth='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            var ds = new DataSet();
            // The adapter names the filled table "Table". It is found below as "table" because
            // DataSet table lookup ignores case when only one table matches.
            new OleDbDataAdapter(Command(MyComm)).Fill(ds);
            // + between two text columns and a literal has to join them as text: first name, a
            // space, last name.
            Assert.Equal("Asha Rao", ds.Tables["table"].Rows[0]["Name"]);

            Connection_Class.InsUpDeleCall("Insert into Master_Section (Section_Id, Section) values ('SEC1', 'A')");
            Connection_Class.InsUpDeleCall("Insert into Master_Class_Subjects (Class_Id, Section_Id) values ('CLS1', 'SEC1')");
            // frmStudentWiseDiscount's sections of a class.
            var cmd = Command("SELECT distinct dbo.Master_Section.Section_Id,dbo.Master_Section.Section FROM  dbo.Master_Section INNER JOIN dbo.Master_Class_Subjects ON dbo.Master_Section.Section_Id = dbo.Master_Class_Subjects.Section_Id  where Master_Class_Subjects.Class_Id=?");
            // A single parameter, itself named "?", binds to the only marker in the where clause.
            cmd.Parameters.AddWithValue("?", "CLS1");
            var dt = new DataTable();
            new OleDbDataAdapter(cmd).Fill(dt);
            // The query names tables as dbo.Master_Section and so on. The row found shows the join
            // ran with those prefixes.
            Assert.Equal("A", dt.Rows[0]["Section"]);
        }

        [Fact]
        public void Db_update_column_statements_run_and_run_again()
        {
            // With no tables named, Db.Clear only opens the connection.
            Db.Clear();
            // Drops BusNo so that the first pass of the loop has to add it back.
            Connection_Class.InsUpDeleCall("Alter table DefaulterListTrans drop column BusNo");
            // On the second pass each COL_Length is no longer null, so nothing is added. The alter
            // column statements run again on columns already of that type.
            for (int run = 0; run < 2; run++)
            {
                Connection_Class.InsUpDeleCall("IF COL_Length('DefaulterListTrans','BusNo') IS Null Begin Alter Table [DefaulterListTrans] Add [BusNo] varchar(50) Null end ");
                Connection_Class.InsUpDeleCall("IF COL_Length('Master_Student','FromProject') IS Null Begin Alter Table [Master_Student] Add [FromProject] bit null end ");
                Connection_Class.InsUpDeleCall("IF COL_Length('Master_Student','DayBoardingJoinDate') IS Null Begin Alter Table [Master_Student] Add [DayBoardingJoinDate] smalldatetime Default '1900-01-01' not null end ");
                Connection_Class.InsUpDeleCall(" alter table[Master_Subject] alter Column[SubType] varchar(20) ");
                Connection_Class.InsUpDeleCall(" alter table[DefaulterList] alter Column [Fee_Details] varchar(MAX) ");
            }
            // Exactly one BusNo column after two passes: it was added once, not twice.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("Select count(*) from information_schema.columns where table_schema=database() and table_name='DefaulterListTrans' and column_name='BusNo'")));
            // varchar(MAX) shows as longtext in the column catalog.
            Assert.Equal("longtext", Db.Scalar("Select data_type from information_schema.columns where table_schema=database() and table_name='DefaulterList' and column_name='Fee_Details'"));
            // sp_rename is SQL Server's: here it fails, and frmSettings catches that.
            Assert.ThrowsAny<Exception>(() => Connection_Class.InsUpDeleCall(" sp_rename 'mFeeGrades', 'mMarksGrades' "));
        }

        [Fact]
        public void A_transaction_holds_its_commands_and_a_rollback_leaves_nothing()
        {
            Db.Clear("Openings");
            // The transaction is begun on the shared connection, and the command below must be
            // given it explicitly.
            OleDbTransaction tr = Connection_Class.con.BeginTransaction();
            var cmd = Command("Insert into Openings (ActId, OpenPending) values (?, ?)");
            cmd.Transaction = tr;
            cmd.Parameters.AddWithValue("?", "S1");
            cmd.Parameters.AddWithValue("?", 10);
            // The insert runs inside the transaction, with "S1" and 10 bound by position.
            cmd.ExecuteNonQuery();
            // As with SQL Server, a command outside the open transaction fails.
            Assert.ThrowsAny<Exception>(() => Connection_Class.InsUpDeleCall("Delete from Openings"));
            // After the rollback the connection takes commands again, and the insert is gone, so
            // the count is 0.
            tr.Rollback();
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("Select count(*) from Openings")));
        }
    }
}
