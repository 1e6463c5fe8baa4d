/*
 * Holds process-wide state as static fields and wraps one shared OleDbConnection with small query
 * helpers. Connection strings and two app settings are read from the configuration file when the
 * class is first touched. DataCheck, both SelectionFunction overloads and InsUpDeleCall all run
 * SQL over the single con object, so they share its open or closed state. makedt fills a lookup
 * table that pairs form class names with menu captions; most other fields start empty or at their
 * defaults, and nothing in this class assigns them.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace E_MelneLor
{
	public static class Connection_Class
	{
        /// <summary>
        /// ConnectionStrings returns null for a name that is not configured, so reading
        /// .ConnectionString throws while the type initializes, and every later use of the class
        /// then throws TypeInitializationException.
        /// </summary>
        public static string gstr = ConfigurationManager.ConnectionStrings["gstr"].ConnectionString;
        public static string gstrr = ConfigurationManager.ConnectionStrings["gstrr"].ConnectionString;
        public static string gstr2 = "Provider=SQLOLEDB;Data Source=(local);Integrated Security=SSPI;Initial Catalog=E_MelneLor; uid=sa";
        public static string gstr1 = ConfigurationManager.ConnectionStrings["gstr1"].ConnectionString;
        public static string WelreFen = ConfigurationManager.ConnectionStrings["WelreFen"].ConnectionString;
        public static string seldadex = ConfigurationManager.ConnectionStrings["seldadex"].ConnectionString;
		/// <summary>
		/// Static initializers run in text order, so gstr already holds its value here. The
		/// connection is only created, not opened; ExecuteReader and ExecuteNonQuery below need it
		/// open, while Fill does not.
		/// </summary>
		public static OleDbConnection con=new OleDbConnection(gstr);
        /// <summary>
        /// Convert.ToDateTime parses this string with the current culture when the type loads.
        /// </summary>
        public static DateTime LimitEndDate = Convert.ToDateTime("2021-03-31"); //Software Limit
        //Database Global Information
        public static string SchoolShortName = "";
        public static string SchoolId = "";
        public static string SchoolName = "";
        public static string SchoolAddress = "";
        public static string SchoolMobile = "";
        public static string SchoolAffNo = "";
        public static string SchoolEmail = "";
        public static string SchoolWeb = "";
        public static string SchoolPhone = "";
        public static string SchoolCity = "";
        public static string SchoolZip = "";
        public static string SchoolState = "";
        public static string ServerName = "";
        public static string DataBaseName = "E_MelneLor";
        /// <summary>
        /// AppSettings returns null for a missing key, so these two can be null rather than empty,
        /// and no exception is raised.
        /// </summary>
        public static string DataBaseUser = ConfigurationManager.AppSettings["DataBaseUser"];
        public static string DataBasePwd = ConfigurationManager.AppSettings["DataBasePwd"];
        public static string UserId = "";
        public static string UserName = "";
        public static string UserPwd = "";
        public static string FeeApplyFrom = "";
        public static bool FeePayableAmountEditableReqrd = false;
        public static string ResultFileName = "";
        /// <summary>
        /// Stays DateTime.MinValue until assigned, like the other DateTime fields below that have
        /// no initializer.
        /// </summary>
        public static DateTime NextPtmDate;

        public static string SmsSenderId = "";
        public static string SmsMessageStart = "";
        public static string SmsMessageEnd = "";
        public static string SmsWebsite = "";
        public static string SmsUsrID = "";
        public static string SmsUsrPwd = "";
        public static string SMSafterReceiptReqrd = "";

        public static string TransportFeeCalcFrom = "";

        //Global NavBar Embedded
        public static System.Collections.Generic.List<string> FormNamesCL;
        /// <summary>
        /// FormNamesCL and dtUserRightsCL are null until assigned; dtFormAndMenuStrpCL exists from
        /// load but has no columns until makedt runs.
        /// </summary>
        public static DataTable dtUserRightsCL;
        public static DataTable dtFormAndMenuStrpCL = new DataTable();// formname and corresponding menustripname
        public static string id = "";
        public static string name = "";
        public static string Session = "";
        public static string Transection_Id = "";
        public static DateTime SessionStDate;
        public static DateTime SessionEndDate;
        public static string Student_id = "";

        public static DateTime Payment_Date;
        public static DateTime FromDate;
        public static DateTime ToDate;

        //Report call
        public static string reportName = "";
        public static string reportParameter = "";
        public static string Parameter1 = "";
        public static string Parameter2 = "";
        public static bool Enqflag = false;
        public static string LoginAs = string.Empty;

        public static bool IsfromLibrary = false;

        public static bool IsfineCollected = false;

        public static DataSet ds = null;

        /// <summary>
        /// Re-creates the columns FrmNameOrg and MenuStripName, then appends one row per menu
        /// entry. Each group opens with a row whose form name is a frmTest placeholder and whose
        /// caption is the top-level menu heading. Rows that pair a real form class name with its
        /// item caption follow. Reports, MIS Reports and Employee Module get only their heading
        /// row. Only the columns are cleared; rows already in the table are not removed.
        /// </summary>
        public static void makedt()
        {
            dtFormAndMenuStrpCL.Columns.Clear();
            dtFormAndMenuStrpCL.Columns.Add("FrmNameOrg", typeof(string));
            dtFormAndMenuStrpCL.Columns.Add("MenuStripName", typeof(string));
            DataRow row;

            //Admin Menu
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest";
            row[1] = "Admin";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmSettings";
            row[1] = "Settings";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmSessionDetails";
            row[1] = "Session";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmbackupform";
            row[1] = "Backup Database";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmRestoreDatabase";
            row[1] = "Restore Database";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmUserAuthority";
            row[1] = "User Authority";
            dtFormAndMenuStrpCL.Rows.Add(row);

            //Enquiry Menu
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest2";
            row[1] = "Enquiry";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmStudentEnquiry";
            // Several captions, such as this one, end with a space; any exact-text match against
            // these captions has to keep that space.
            row[1] = "Enquiry Form ";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmStudentEnquiryExecute";
            row[1] = "Execute Enquiry";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmStudentEnquiryPending";
            row[1] = "Pending Report ";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmStudentEnquiryExecuted";
            row[1] = "Execute Report";
            dtFormAndMenuStrpCL.Rows.Add(row);


            //CCE
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest3";
            row[1] = "CCE";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmCCEMaster";
            row[1] = "CCE Master";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmCCEMarksPucntningform";
            row[1] = "Fill Marks";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmCCEDescriptorDetails";
            row[1] = "Descriptors Master";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmSubDescDetail";
            row[1] = "Descriptor Sub Master";
            dtFormAndMenuStrpCL.Rows.Add(row);

            //Student Information
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest4";
            row[1] = "Student Information";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmstudent";
            row[1] = "Student ";
            dtFormAndMenuStrpCL.Rows.Add(row);

            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmattendencestudent";
            row[1] = "Attendence";
            dtFormAndMenuStrpCL.Rows.Add(row);

            //Reports
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest22";
            row[1] = "Reports";
            dtFormAndMenuStrpCL.Rows.Add(row);


            //Fee Management
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest5";
            row[1] = "Fee Management";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmFeePaymentForm";
            row[1] = "Fee Reciept";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTransportFeeReceipt";
            row[1] = "Transport Fee Reciept";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmfeepaymentdetails";
            row[1] = "Fee Reciept Details";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmfeepaymentreconcile";
            row[1] = "Reciept Reconcile";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmCallFeeDefaulterReport";
            row[1] = "Fee Defaulter";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmfeedetail";
            row[1] = "Fee Master";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmDayBoardingFeeReceipt";
            row[1] = "Day Boarding Fee Reciept";
            dtFormAndMenuStrpCL.Rows.Add(row);

            //Accounting

            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest6";
            row[1] = "Accounts";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmcashmaster";
            row[1] = "Cash Ledger";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmaccountspaymentmaster";
            row[1] = "Accounts Payment";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmaccountsheadmaster";
            row[1] = "Account Master";
            dtFormAndMenuStrpCL.Rows.Add(row);

            //Transport
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest7";
            row[1] = "Transport";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmVehStopList";
            row[1] = "Vehicle Masters";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmVehRouteaAssDetails";
            row[1] = "Vahicle Route Assignment";
            dtFormAndMenuStrpCL.Rows.Add(row);

            //Library
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest8";
            row[1] = "Library";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmLibBookDetails";
            row[1] = "Book List";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmLibIssueBook";
            row[1] = "Book Issue/Return";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmLibraryMaster";
            row[1] = "Library Master";
            dtFormAndMenuStrpCL.Rows.Add(row);

            //MIS Reports
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest9";
            row[1] = "MIS Reports";
            dtFormAndMenuStrpCL.Rows.Add(row);

            //Employee Module/
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest10";
            row[1] = "Employee Module";
            dtFormAndMenuStrpCL.Rows.Add(row);

            //Miscellaneous Masters
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmTest11";
            row[1] = "Miscellaneous Masters";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmclass";
            row[1] = "Class";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmsection";
            row[1] = "Section";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmsubject";
            row[1] = "Subject";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmclasssubjects";
            row[1] = "Class Subject";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmcategory";
            row[1] = "Category";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmcaste";
            row[1] = "Caste";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmOpenings";
            row[1] = "Openings";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmStudentWiseDiscount";
            row[1] = "Discount Master";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmHouses";
            row[1] = "Group/Houses";
            dtFormAndMenuStrpCL.Rows.Add(row);
            row = dtFormAndMenuStrpCL.NewRow();
            row[0] = "frmschoolmaster";
            row[1] = "School";
            dtFormAndMenuStrpCL.Rows.Add(row);
        }



        /// <summary>
        /// Runs s1 and returns true only when the first row's first column is not NULL. Both
        /// branches break, so at most one row is read. For SELECT Name FROM T WHERE Id = 5: no
        /// matching row gives false, a row whose Name is NULL gives false, and a row with 'abc'
        /// gives true. ExecuteReader does not open con, so the caller must open it first.
        /// </summary>
        public static bool DataCheck(string s1)
		{
			bool bl=false;
			OleDbCommand cmd = new OleDbCommand(s1,con);
			cmd.CommandType=CommandType.Text;
			OleDbDataReader dr = cmd.ExecuteReader();
			if(dr.HasRows)
			{
				while(dr.Read())
				{
					if(dr.IsDBNull(0))
					{
						bl=false;
						break;
					}
					else
					{
						bl=true;
						break;
					}
				}
			}
			// Closing the reader releases con so it can run the next command.
			dr.Close();
			return bl;
		}

		/// <summary>
		/// Fill opens con itself when it is closed and restores that state afterwards, so this
		/// overload works on a closed connection. A DataSet names the first result table "Table",
		/// and the lookup with "table" finds it because table-name lookup falls back to a
		/// case-insensitive match. Any later result sets are ignored, and a command with no result
		/// set returns null.
		/// </summary>
		public static DataTable SelectionFunction(string sql)
		{
			OleDbCommand cmd = new OleDbCommand(sql,con);
			OleDbDataAdapter sda = new OleDbDataAdapter(cmd);
			// This local hides the static ds field, which stays untouched.
			DataSet ds = new DataSet();
			sda.Fill(ds);
			return ds.Tables["table"];
		}

		/// <summary>The rows of the query; the values fill its ? marks in order.</summary>
		public static DataTable SelectionFunction(string sql, params object[] values)
		{
			// OLE DB binds parameters by position, not by name, so every parameter is named "?"
			// and only the order of values counts. SelectionFunction("SELECT * FROM T WHERE A = ?
			// AND B = ?", 3, "x") binds 3 to A and "x" to B. A call that passes only the sql
			// string binds to the overload above, not this one.
			OleDbCommand cmd = new OleDbCommand(sql, con);
			foreach (object value in values)
				cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
			// Filling a DataTable directly keeps only the first result set; when there is none,
			// the table comes back empty, with no columns.
			DataTable dt = new DataTable();
			new OleDbDataAdapter(cmd).Fill(dt);
			return dt;
		}

		/// <summary>
		/// Runs a statement that returns no rows and discards the affected-row count. Unlike Fill,
		/// ExecuteNonQuery needs con to be open already.
		/// </summary>
		public static void InsUpDeleCall(string SQL1)
		{
			OleDbCommand cmd = new OleDbCommand(SQL1);
			cmd.Connection=con;
			cmd.CommandType=CommandType.Text;
			cmd.ExecuteNonQuery();
		}
	}
}
