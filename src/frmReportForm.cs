/*
 * Shows a Crystal report in one viewer that fills the whole window, chosen and filled from static
 * fields on Connection_Class. When the form loads, frmReportForm_Load places the window. A switch
 * on Connection_Class.reportName then builds the matching report object, points it at its data,
 * fills header formula fields, sets the viewer's record selection formula and hands the report to
 * the viewer. Data reaches a report in one of three ways: each table's logon info is swapped for a
 * shared ConnectionInfo, SetDatabaseLogon is called with the same four connection values, or
 * SetDataSource is given Connection_Class.ds. FormulaText escapes text before it goes into
 * single-quoted formula literals, and nothing is built until Load, so the caller fills the shared
 * fields and then shows the form.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;   // Database, Tables
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SqlTypes;

namespace E_MelneLor
{
    public partial class frmReportForm : Form
    {
        /// <summary>
        /// This only builds the viewer control and hooks Load. No report is chosen here, so the
        /// Connection_Class fields are read when the form first loads, not when it is constructed.
        /// </summary>
        public frmReportForm()
        {
            InitializeComponent();
        }

        // Doubles single quotes so a value can sit inside a single-quoted Crystal string literal.
        static string FormulaText(string value)
        {
            // A null value becomes an empty string, so the caller's wrapping yields '' and the
            // header prints blank instead of the call throwing. For example, St. Mary's becomes
            // St. Mary''s, and with the caller's outer quotes the formula text reads 'St.
            // Mary''s'.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs once, on the Load event wired in InitializeComponent. It takes no data from its
        /// arguments; every input comes from Connection_Class statics, and any report name outside
        /// the switch leaves the viewer without a ReportSource.
        /// </summary>
        private void frmReportForm_Load(object sender, EventArgs e)
        {
            // The designer sets StartPosition to Manual, which is what lets these fixed screen
            // coordinates stand. Under another start position Windows would choose the window's
            // place itself.
            this.Top = 4;
            this.Left = 15;
            

            // One ConnectionInfo serves every branch that walks the report's tables. The
            // SetDatabaseLogon branches pass the same four Connection_Class values directly, so a
            // change of server or credentials reaches both styles through those fields.
            var cninfo = new ConnectionInfo();
            cninfo.ServerName = Connection_Class.ServerName;
            cninfo.DatabaseName = Connection_Class.DataBaseName;
            cninfo.UserID = Connection_Class.DataBaseUser;
            cninfo.Password = Connection_Class.DataBasePwd;

            // Connection_Class.reportName picks the report, and only these exact case-sensitive
            // strings match, spaces included. Any other value leaves the viewer with no
            // ReportSource, so the window opens empty. Every other Connection_Class field read
            // below has to be set before this form is shown.
            switch (Connection_Class.reportName)
            {
                // Mark sheet with the full school header: the tables are repointed, seven header
                // formula fields are filled, and then the rows are limited to one student.
                case "FinalResultCCeFaSa":
                    {
                        var reportDo = new rptCceMarkSheetFaSa();
                        // Each table's LogOnInfo is read, its ConnectionInfo is replaced, and the
                        // result is written back with ApplyLogOnInfo. Without the write-back the
                        // table keeps the connection saved in the report file. Every table in the
                        // report is repointed, because one left behind would still use the saved
                        // connection.
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDo.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        // Each named formula field has to exist in this report's design, or the
                        // lookup by name fails. The text is a Crystal string literal, which is why
                        // the escaped value sits between single quotes.
                        reportDo.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDo.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";
                        reportDo.DataDefinition.FormulaFields["SchMobile"].Text = "'" + FormulaText(Connection_Class.SchoolMobile) + "'";
                        reportDo.DataDefinition.FormulaFields["SchAffliationNo"].Text = "'" + FormulaText(Connection_Class.SchoolAffNo) + "'";
                        reportDo.DataDefinition.FormulaFields["SchEmail"].Text = "'" + FormulaText(Connection_Class.SchoolEmail) + "'";
                        reportDo.DataDefinition.FormulaFields["SchPhone"].Text = "'" + FormulaText(Connection_Class.SchoolPhone) + "'";
                        reportDo.DataDefinition.FormulaFields["SchWeb"].Text = "'" + FormulaText(Connection_Class.SchoolWeb) + "'";
                        // reportParameter goes in without quotes, so it must be numeric text. A
                        // value of 42 gives {V_CceMarksOrg.Student_Id}=42.
                        crystalReportViewer1.SelectionFormula = "{V_CceMarksOrg.Student_Id}=" + Connection_Class.reportParameter;
                        crystalReportViewer1.ReportSource = reportDo;
                    }
                    break;
                // Uses the same per-table logon as above but sets no header formula fields. The
                // filter also names the academic session.
                case "FinalResultEvl":
                    {
                        var reportDocument = new rptCceMarkSheetEvl();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        // Session sits between single quotes and is compared as text, while the
                        // student id stays unquoted. With reportParameter 42 and Session S1 the
                        // formula reads {V_CceMarksOrg.Student_Id}=42 and
                        // {V_CceMarksOrg.AppSession}='S1'.
                        crystalReportViewer1.SelectionFormula = "{V_CceMarksOrg.Student_Id}=" + Connection_Class.reportParameter +" and {V_CceMarksOrg.AppSession}='"+Connection_Class.Session+"' ";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // The term 2 reports read another view, V_CceMarksOrgTerm2, and filter only by
                // student, with no session term.
                case "FinalResultEvlTerm2":
                    {
                        var reportDocument = new rptCceMarkSheetEvlTerm2();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        crystalReportViewer1.SelectionFormula = "{V_CceMarksOrgTerm2.Student_Id}=" + Connection_Class.reportParameter;
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Setup matches the term 2 branch exactly. Only the report class differs, so both
                // layouts get the same single-student filter.
                case "FinalResultEvlTerm2Format2":
                    {
                        var reportDocument = new rptCceMarkSheetEvlTerm2Format2();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        crystalReportViewer1.SelectionFormula = "{V_CceMarksOrgTerm2.Student_Id}=" + Connection_Class.reportParameter;
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Receipt for one fee transaction, with the logon applied table by table.
                case "FeePayment":
                    {
                        var reportDocument = new rptFeePaymentReceipt();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        // Receipts take five header fields. Neither the affiliation number nor the
                        // web address is set, so the report design must not depend on them being
                        // filled.
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchEmail"].Text = "'" + FormulaText(Connection_Class.SchoolEmail) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchPhone"].Text = "'" + FormulaText(Connection_Class.SchoolPhone) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchMobile"].Text = "'" + FormulaText(Connection_Class.SchoolMobile) + "'";

                        
                        // TranId is in quotes, so it is matched as text. A reportParameter of 100
                        // gives {VFeePaymentReceipt.TranId}='100'.
                        crystalReportViewer1.SelectionFormula = "{VFeePaymentReceipt.TranId}='" + Connection_Class.reportParameter + "'";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;

                // The transfer certificate follows the shared pattern: per-table logon, six header
                // fields, and a numeric student id filter on V_StudentMaster.
                case "TC":      //TransferCertificate
                    {
                        var reportDocument = new rptTransferStudent();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchEmail"].Text = "'" + FormulaText(Connection_Class.SchoolEmail) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchPhone"].Text = "'" + FormulaText(Connection_Class.SchoolPhone) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchMobile"].Text = "'" + FormulaText(Connection_Class.SchoolMobile) + "'";
                        // This report names the affiliation field SchAffNo, while the mark sheet
                        // above uses SchAffliationNo. Each name has to match the formula field in
                        // its own report design.
                        reportDocument.DataDefinition.FormulaFields["SchAffNo"].Text = "'" + FormulaText(Connection_Class.SchoolAffNo) + "'";
                        
                        crystalReportViewer1.SelectionFormula = "{V_StudentMaster.Student_Id}=" + Connection_Class.reportParameter + " ";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Same steps as the transfer certificate, only with a different report class.
                case "CC":      //Character Certificate
                    {
                        var reportDocument = new rptCharacterCertificate();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchEmail"].Text = "'" + FormulaText(Connection_Class.SchoolEmail) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchPhone"].Text = "'" + FormulaText(Connection_Class.SchoolPhone) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchMobile"].Text = "'" + FormulaText(Connection_Class.SchoolMobile) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAffNo"].Text = "'" + FormulaText(Connection_Class.SchoolAffNo) + "'";
                        
                        crystalReportViewer1.SelectionFormula = "{V_StudentMaster.Student_Id}=" + Connection_Class.reportParameter + " ";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;

                // Transport fee receipt, filled with only three header fields.
                case "FeePaymentTran":
                    {
                        var reportDocument = new rptFeePaymentTranReceipt();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchMobile"].Text = "'" + FormulaText(Connection_Class.SchoolMobile) + "'";
                        // The transaction id is matched as quoted text against
                        // V_TransportFeeReceipt rather than the fee receipt view.
                        crystalReportViewer1.SelectionFormula = "{V_TransportFeeReceipt.TranId}='" + Connection_Class.reportParameter + "'";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // This branch, like several after it, uses SetDatabaseLogon instead of the table
                // loop. Its arguments come in the order user, password, server, database, which
                // differs from the order the ConnectionInfo properties are set above.
                case "FeePaymentDayBoarding":
                    {
                        var reportDocument = new rptFeePaymentDayBoardingReceipt();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        crystalReportViewer1.SelectionFormula = "{V_DayBoardingFeeReceipt.TranId}='" + Connection_Class.reportParameter + "' ";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;


                    
                // Fee summary over a date range for one class and section.
                case "FeeConsolidated":
                    {
                        var reportDocument = new rptFeeConsolidated();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        // These two fields only carry display text. ToShortDateString follows the
                        // current culture, so how they look changes with regional settings, while
                        // the filter below builds its dates from numeric parts.
                        reportDocument.DataDefinition.FormulaFields["from_date"].Text = "'" + Connection_Class.FromDate.ToShortDateString() + "'";
                        reportDocument.DataDefinition.FormulaFields["To_Date"].Text = "'" + Connection_Class.ToDate.ToShortDateString() + "'";
                        // Both ends of the range are inclusive (>= and <=). Class and section come
                        // from Parameter1 and Parameter2 and are escaped. Both terms are always
                        // present, so empty values match only rows whose Class or Section is
                        // itself empty.
                        crystalReportViewer1.SelectionFormula = "{VConsolidatedreportview.FeePayDate} >=Date(" + Connection_Class.FromDate.Year + ","  + Connection_Class.FromDate.Month + "," + Connection_Class.FromDate.Day + ") and {VConsolidatedreportview.FeePayDate} <= Date(" + Connection_Class.ToDate.Year + "," + Connection_Class.ToDate.Month+ "," + Connection_Class.ToDate.Day + ") and {VConsolidatedreportview.Class}='" + FormulaText(Connection_Class.Parameter1) + "' and {VConsolidatedreportview.Section}='" + FormulaText(Connection_Class.Parameter2) + "'";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Fee history for one student in one session.
                case "FeeDetailForIndividual":
                    {
                        var reportDocument = new rptFeeDetailForIndividualStudent();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchEmail"].Text = "'" + FormulaText(Connection_Class.SchoolEmail) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchPhone"].Text = "'" + FormulaText(Connection_Class.SchoolPhone) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchMobile"].Text = "'" + FormulaText(Connection_Class.SchoolMobile) + "'";
                        // Here the student id comes from Parameter1, not reportParameter, and it
                        // is unquoted, so it must be numeric text. The session is compared as
                        // quoted text.
                        crystalReportViewer1.SelectionFormula = "{VFeePaymentReceipt.Student_Id}=" + Connection_Class.Parameter1 + " and {VFeePaymentReceipt.AppSession}='" + Connection_Class.Session + "' ";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                case "Enquiry Pending":
                    {
                        var reportDocument = new rptStudentEnquiryPending();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        reportDocument.DataDefinition.FormulaFields["from_date"].Text = "'" + Connection_Class.FromDate.ToShortDateString() + "'";
                        reportDocument.DataDefinition.FormulaFields["To_Date"].Text = "'" + Connection_Class.ToDate.ToShortDateString() + "'";
                        // ClassName is set even when Parameter1 is empty, so the report header
                        // then shows a blank class name while the filter below covers all classes.
                        reportDocument.DataDefinition.FormulaFields["ClassName"].Text = "'" + FormulaText(Connection_Class.Parameter1) + "'";
                        // The pending list keeps enquiry rows whose Student_Id is below 1. The
                        // class filter is added only when Parameter1 has text; otherwise every
                        // class in the date range appears. The dates are built from their parts
                        // with Date(y,m,d), as for the executed list, so the filter reads the same
                        // under any regional setting.
                        if (!string.IsNullOrEmpty(Connection_Class.Parameter1))
                            crystalReportViewer1.SelectionFormula = "Date({VEnquiryReports.EnqDate}) >=Date(" + Connection_Class.FromDate.Year + "," + Connection_Class.FromDate.Month + "," + Connection_Class.FromDate.Day + ") and Date({VEnquiryReports.EnqDate}) <= Date(" + Connection_Class.ToDate.Year + "," + Connection_Class.ToDate.Month + "," + Connection_Class.ToDate.Day + ") and {VEnquiryReports.ClassName}='" + FormulaText(Connection_Class.Parameter1) + "' and {VEnquiryReports.Student_Id}<" + 1;
                        else crystalReportViewer1.SelectionFormula = "Date({VEnquiryReports.EnqDate}) >=Date(" + Connection_Class.FromDate.Year + "," + Connection_Class.FromDate.Month + "," + Connection_Class.FromDate.Day + ") and Date({VEnquiryReports.EnqDate}) <= Date(" + Connection_Class.ToDate.Year + "," + Connection_Class.ToDate.Month + "," + Connection_Class.ToDate.Day + ") and {VEnquiryReports.Student_Id}<" + 1;

                        // Whichever filter was chosen, the same report object is shown. The two
                        // filters differ only in the ClassName term.
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Mirrors the pending branch with a different report class. Only the final
                // comparison flips from below 1 to 1 or more, so for the same dates and class the
                // two lists together cover each enquiry exactly once.
                case "Enquiry Executed":
                    {
                        var reportDocument = new rptStudentEnquiryExecuted();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        reportDocument.DataDefinition.FormulaFields["from_date"].Text = "'" + Connection_Class.FromDate.ToShortDateString() + "'";
                        reportDocument.DataDefinition.FormulaFields["To_Date"].Text = "'" + Connection_Class.ToDate.ToShortDateString() + "'";
                        reportDocument.DataDefinition.FormulaFields["ClassName"].Text = "'" + FormulaText(Connection_Class.Parameter1) + "'";

                        // The executed list keeps rows whose Student_Id is 1 or more. The
                        // dates are built from their parts with Date(y,m,d), so the filter does
                        // not depend on the culture's date format. For example, 5 March 2024
                        // becomes Date(2024,3,5).
                        if (!string.IsNullOrEmpty(Connection_Class.Parameter1))
                            crystalReportViewer1.SelectionFormula = "Date({VEnquiryReports.EnqDate}) >=Date(" + Connection_Class.FromDate.Year + "," + Connection_Class.FromDate.Month + "," + Connection_Class.FromDate.Day + ") and Date({VEnquiryReports.EnqDate}) <= Date(" + Connection_Class.ToDate.Year + "," + Connection_Class.ToDate.Month + "," + Connection_Class.ToDate.Day + ") and {VEnquiryReports.ClassName}='" + FormulaText(Connection_Class.Parameter1) + "' and {VEnquiryReports.Student_Id}>=" + 1;
                        else crystalReportViewer1.SelectionFormula = "Date({VEnquiryReports.EnqDate}) >=Date(" + Connection_Class.FromDate.Year + "," + Connection_Class.FromDate.Month + "," + Connection_Class.FromDate.Day + ") and Date({VEnquiryReports.EnqDate}) <= Date(" + Connection_Class.ToDate.Year + "," + Connection_Class.ToDate.Month + "," + Connection_Class.ToDate.Day + ") and {VEnquiryReports.Student_Id}>=" + 1;
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // The defaulter reports set no selection formula, so they show every row the
                // report's own design selects. Only the school name and address are supplied.
                case "Defaulter List":
                    {
                        var reportDocument = new rptDefaulter();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";
                     
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Same steps as Defaulter List, using the transport defaulter report.
                case "Defaulter List Trans":
                    {
                        var reportDocument = new rptDefaulterTrans();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";

                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Same steps again, with the route-wise transport report.
                case "Defaulter List Trans Route Wise":
                    {
                        var reportDocument = new rptDefaulterTransRouteWise();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";

                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Student ID cards, where the breadth of the filter is chosen by a code in
                // reportParameter.
                case "ID Card":
                    {
                        var reportDocument = new rptIdCard();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        // reportParameter holds a scope code: 0 keeps one class, 1 adds the
                        // section, and 2 adds a single student as well. Convert.ToInt32 returns 0
                        // for a null string and throws FormatException for text that is not a
                        // number. Any other number matches no case and leaves SelectionFormula
                        // unset.
                        switch (Convert.ToInt32(Connection_Class.reportParameter))
                        {
                            // Class_Id and Section_Id are compared as quoted text. For Parameter1
                            // of 5 the case 0 filter reads {Master_Student.Class_Id} ='5'.
                            case 0:crystalReportViewer1.SelectionFormula = "{Master_Student.Class_Id} ='" + Connection_Class.Parameter1 + "'";
                                break;
                            case 1:crystalReportViewer1.SelectionFormula = "{Master_Student.Class_Id} ='" + Connection_Class.Parameter1 + "' and {Master_Student.Section_Id}='"+Connection_Class.Parameter2+"'";
                                break;
                            // Student_id is a separate Connection_Class field from
                            // reportParameter, which here carries the scope code, and it is
                            // unquoted, so it must be numeric text.
                            case 2:crystalReportViewer1.SelectionFormula = "{Master_Student.Class_Id} ='" + Connection_Class.Parameter1 + "' and {Master_Student.Section_Id}='" + Connection_Class.Parameter2 + "' and {Master_Student.Student_Id}="+Connection_Class.Student_id;
                                break;
                        }
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Admission form for one student. The id is quoted and compared as text against
                // VAdmissionForm.Student_Id.
                case "AdmissionForm":
                    {
                        var reportDocument = new rptAdmissionform();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        crystalReportViewer1.SelectionFormula = "{VAdmissionForm.Student_Id}='" + Connection_Class.reportParameter + "'";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Data comes only from Connection_Class.ds through SetDataSource, with no database
                // logon and no filter. The caller must fill ds before showing the form, and the
                // rows it puts there are exactly what prints.
                case "GARROZA":
                    {
                        var reportDocument = new rptGARROZACastWiseStudent();
                        reportDocument.SetDataSource(Connection_Class.ds);
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Student list whose filter is written entirely by the caller.
                case "StudentList":
                    {
                        var reportDocument = new rptStudentList();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        // reportParameter is used word for word as the Crystal selection formula.
                        // Trim is called on it, so it must not be null. A blank or all-space value
                        // leaves SelectionFormula untouched, and the report then shows what its
                        // design selects.
                        if (!string.IsNullOrEmpty(Connection_Class.reportParameter.Trim())) crystalReportViewer1.SelectionFormula = Connection_Class.reportParameter;
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Reuses rptAdmissionform from the AdmissionForm branch but filters on
                // Master_Student.Student_Id without quotes. Here reportParameter must therefore be
                // numeric text, unlike the quoted match there.
                case "StudentDetail":
                    {
                        var reportDocument = new rptAdmissionform();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        crystalReportViewer1.SelectionFormula = "{Master_Student.Student_Id} = " + Connection_Class.reportParameter;
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Only the school name is set, and no filter or data source is given. The rows are
                // whatever the report's own query returns over the repointed tables.
                case "CashMasterFR":
                    {
                        var reportDocument = new rptCashMasterFeeRecepDateWise();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Uses both data paths at once: the tables are first repointed at the shared
                // connection, then SetDataSource supplies the rows from Connection_Class.ds.
                case "CashMasterDateWiseFeeRecp":         
                    {
                        var reportDocument = new rptDateWiseFeeRecp();
                        foreach (CrystalDecisions.CrystalReports.Engine.Table rpTable in reportDocument.Database.Tables)
                        {
                            TableLogOnInfo tableLogOnInfo = rpTable.LogOnInfo;
                            tableLogOnInfo.ConnectionInfo = cninfo;
                            rpTable.ApplyLogOnInfo(tableLogOnInfo);
                        }
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        // frmCashLedger hands the date-wise grid's rows on here.
                        reportDocument.SetDataSource(Connection_Class.ds);
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // This branch and the cash branches below it read only Connection_Class.ds, with
                // no logon and no filter. The caller decides every row shown by what it places
                // there.
                case "CashMasterAcc":
                    {
                        var reportDocument = new rptCashMasterAssounts();
                        reportDocument.SetDataSource(Connection_Class.ds);
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Day book from Connection_Class.ds, with one extra formula field.
                case "CashMasterDB":
                    {
                        var reportDocument = new rptDayBook();
                        // PFLs gets reportParameter between single quotes without going through
                        // FormulaText, so its text goes into the formula exactly as passed.
                        reportDocument.DataDefinition.FormulaFields["PFLs"].Text = "'" + Connection_Class.reportParameter +"'";
                        reportDocument.SetDataSource(Connection_Class.ds);
                        crystalReportViewer1.ReportSource = reportDocument;

                    }
                    break;
                // Same pattern as CashMasterAcc: rows from ds only, with a different report class.
                case "CashMasterFPS":
                    {
                        var reportDocument = new rptFeePaymentSummry();
                        reportDocument.SetDataSource(Connection_Class.ds);
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Same ds-only pattern, for the expense summary report.
                case "CashMasterEPS":
                    {
                        var reportDocument = new rptExpensePaymentSummary();
                        reportDocument.SetDataSource(Connection_Class.ds);
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Same ds-only pattern, for the transport fee report.
                case "CashMasterTF":
                    {
                        var reportDocument = new rptCashMasterTransFee();
                        reportDocument.SetDataSource(Connection_Class.ds);
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Form A uses SetDatabaseLogon, three header fields, and a numeric student id
                // filter on V_StudentMaster.
                case "FormA":
                    {
                        var reportDocument = new rptFormA();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                         reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchMobile"].Text = "'" + FormulaText(Connection_Class.SchoolMobile) + "'";
                        crystalReportViewer1.SelectionFormula = "{V_StudentMaster.Student_Id}=" + Connection_Class.reportParameter;
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
                // Same steps as FormA. Only the report class differs, so a change to the filter or
                // header fields in one usually belongs in both.
                case "FormB":
                    {
                        var reportDocument = new rptFormB();
                        reportDocument.SetDatabaseLogon(Connection_Class.DataBaseUser, Connection_Class.DataBasePwd, Connection_Class.ServerName, Connection_Class.DataBaseName);
                        reportDocument.DataDefinition.FormulaFields["SchName"].Text = "'" + FormulaText(Connection_Class.SchoolName) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchAdd"].Text = "'" + FormulaText(Connection_Class.SchoolAddress) + "'";
                        reportDocument.DataDefinition.FormulaFields["SchMobile"].Text = "'" + FormulaText(Connection_Class.SchoolMobile) + "'";
                        crystalReportViewer1.SelectionFormula = "{V_StudentMaster.Student_Id}=" + Connection_Class.reportParameter;
                        crystalReportViewer1.ReportSource = reportDocument;
                    }
                    break;
           


            }
        }
    }
}
