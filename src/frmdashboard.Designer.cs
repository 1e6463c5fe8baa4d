namespace E_MelneLor
{
    partial class frmdashboard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmdashboard));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.adminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.userMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userAuthorityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userRightsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staffInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executeEnquiryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cCEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.fillMarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descriptorsMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descriptorSubMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.healthStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gradeMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marksSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marksEvaluationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workingDaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finalResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultClassSecWiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentAttendenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attendenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.studentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attendanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferedStudentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feePaymentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.transportFeeRecieptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feePaymentDetailsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentReconcileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeDefaulterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.transportToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.transportRouteWiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeTransportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeDetailDayBoardingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feePaymentRecieptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consolidatedReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentDetailOfStudentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiPrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayBoardingFeeRecieptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeCalculationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cashMasterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.acciuntsPaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsHeadToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.transportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.transportMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaulterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transportFeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.routeWiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mastersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.routeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vehicleTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vehicleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vahicleRouteAssignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.libraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bookIssueReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.libraryMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentWiseIssuedBooksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iDCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthlyReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.idCardToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.studentListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categoryWiseReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeRegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeePersonalInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeDocUploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeExperienceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empQualificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empRefrenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attendenceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeAttendenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthlyAttendenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loanAndAdvanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empShiftLinkingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salaryProcessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empMastersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.departmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthlyPlannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salaryHeadMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeShiftLinkingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empGradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empDivisionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subCoScholasticSubjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classSubjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.castToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.castCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discountMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupHousesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schoolCollegeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.admissionTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bdaylist = new System.Windows.Forms.ListView();
            this.StdName = new System.Windows.Forms.ColumnHeader();
            this.Class = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.lblLicMessage = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adminToolStripMenuItem,
            this.staffInformationToolStripMenuItem,
            this.cCEToolStripMenuItem,
            this.studentInformationToolStripMenuItem,
            this.feeManagementToolStripMenuItem,
            this.accountsToolStripMenuItem1,
            this.transportToolStripMenuItem1,
            this.libraryToolStripMenuItem,
            this.iDCardToolStripMenuItem,
            this.employeeModuleToolStripMenuItem,
            this.logOutToolStripMenuItem,
            this.logoutToolStripMenuItem1});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1168, 25);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // adminToolStripMenuItem
            // 
            this.adminToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeSessionToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.sessionToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.userMasterToolStripMenuItem,
            this.userAuthorityToolStripMenuItem,
            this.userRightsToolStripMenuItem,
            this.changePasswordToolStripMenuItem});
            this.adminToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            this.adminToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.adminToolStripMenuItem.Name = "adminToolStripMenuItem";
            this.adminToolStripMenuItem.Size = new System.Drawing.Size(56, 21);
            this.adminToolStripMenuItem.Text = "Admin";
            // 
            // changeSessionToolStripMenuItem
            // 
            this.changeSessionToolStripMenuItem.Name = "changeSessionToolStripMenuItem";
            this.changeSessionToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.changeSessionToolStripMenuItem.Text = "Change Session";
            this.changeSessionToolStripMenuItem.Click += new System.EventHandler(this.changeSessionToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Visible = false;
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // sessionToolStripMenuItem
            // 
            this.sessionToolStripMenuItem.Name = "sessionToolStripMenuItem";
            this.sessionToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.sessionToolStripMenuItem.Text = "Create Session";
            this.sessionToolStripMenuItem.Visible = false;
            this.sessionToolStripMenuItem.Click += new System.EventHandler(this.sessionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItem1.Text = "Backup Database";
            this.toolStripMenuItem1.Visible = false;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItem2.Text = "Restore Database";
            this.toolStripMenuItem2.Visible = false;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // userMasterToolStripMenuItem
            // 
            this.userMasterToolStripMenuItem.Name = "userMasterToolStripMenuItem";
            this.userMasterToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.userMasterToolStripMenuItem.Text = "User Master";
            this.userMasterToolStripMenuItem.Visible = false;
            this.userMasterToolStripMenuItem.Click += new System.EventHandler(this.userMasterToolStripMenuItem_Click);
            // 
            // userAuthorityToolStripMenuItem
            // 
            this.userAuthorityToolStripMenuItem.Name = "userAuthorityToolStripMenuItem";
            this.userAuthorityToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.userAuthorityToolStripMenuItem.Text = "User Authority";
            this.userAuthorityToolStripMenuItem.Visible = false;
            this.userAuthorityToolStripMenuItem.Click += new System.EventHandler(this.userAuthorityToolStripMenuItem_Click);
            // 
            // userRightsToolStripMenuItem
            // 
            this.userRightsToolStripMenuItem.Name = "userRightsToolStripMenuItem";
            this.userRightsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.userRightsToolStripMenuItem.Text = "User Rights";
            this.userRightsToolStripMenuItem.Click += new System.EventHandler(this.userRightsToolStripMenuItem_Click);
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            // 
            // staffInformationToolStripMenuItem
            // 
            this.staffInformationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enquiryFormToolStripMenuItem,
            this.executeEnquiryToolStripMenuItem,
            this.pendingsToolStripMenuItem,
            this.executedToolStripMenuItem,
            this.enquiryReportToolStripMenuItem});
            this.staffInformationToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.staffInformationToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.staffInformationToolStripMenuItem.Name = "staffInformationToolStripMenuItem";
            this.staffInformationToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.staffInformationToolStripMenuItem.Text = "Enquiry";
            // 
            // enquiryFormToolStripMenuItem
            // 
            this.enquiryFormToolStripMenuItem.Name = "enquiryFormToolStripMenuItem";
            this.enquiryFormToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.enquiryFormToolStripMenuItem.Text = "Enquiry Form ";
            this.enquiryFormToolStripMenuItem.Visible = false;
            this.enquiryFormToolStripMenuItem.Click += new System.EventHandler(this.enquiryFormToolStripMenuItem_Click);
            // 
            // executeEnquiryToolStripMenuItem
            // 
            this.executeEnquiryToolStripMenuItem.Name = "executeEnquiryToolStripMenuItem";
            this.executeEnquiryToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.executeEnquiryToolStripMenuItem.Text = "Execute Enquiry";
            this.executeEnquiryToolStripMenuItem.Visible = false;
            this.executeEnquiryToolStripMenuItem.Click += new System.EventHandler(this.executeEnquiryToolStripMenuItem_Click);
            // 
            // pendingsToolStripMenuItem
            // 
            this.pendingsToolStripMenuItem.Name = "pendingsToolStripMenuItem";
            this.pendingsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.pendingsToolStripMenuItem.Text = "Pending Report ";
            this.pendingsToolStripMenuItem.Visible = false;
            this.pendingsToolStripMenuItem.Click += new System.EventHandler(this.pendingsToolStripMenuItem_Click);
            // 
            // executedToolStripMenuItem
            // 
            this.executedToolStripMenuItem.Name = "executedToolStripMenuItem";
            this.executedToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.executedToolStripMenuItem.Text = "Execute Report";
            this.executedToolStripMenuItem.Visible = false;
            this.executedToolStripMenuItem.Click += new System.EventHandler(this.executedToolStripMenuItem_Click);
            // 
            // enquiryReportToolStripMenuItem
            // 
            this.enquiryReportToolStripMenuItem.Name = "enquiryReportToolStripMenuItem";
            this.enquiryReportToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.enquiryReportToolStripMenuItem.Text = "Enquiry Report";
            this.enquiryReportToolStripMenuItem.Click += new System.EventHandler(this.enquiryReportToolStripMenuItem_Click);
            // 
            // cCEToolStripMenuItem
            // 
            this.cCEToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.masterToolStripMenuItem2,
            this.fillMarksToolStripMenuItem,
            this.descriptorsMasterToolStripMenuItem,
            this.descriptorSubMasterToolStripMenuItem,
            this.healthStatusToolStripMenuItem,
            this.gradeMasterToolStripMenuItem,
            this.marksSheetToolStripMenuItem,
            this.marksEvaluationToolStripMenuItem,
            this.workingDaysToolStripMenuItem,
            this.finalResultToolStripMenuItem,
            this.resultClassSecWiseToolStripMenuItem});
            this.cCEToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.cCEToolStripMenuItem.Name = "cCEToolStripMenuItem";
            this.cCEToolStripMenuItem.Size = new System.Drawing.Size(41, 21);
            this.cCEToolStripMenuItem.Text = "CCE";
            // 
            // masterToolStripMenuItem2
            // 
            this.masterToolStripMenuItem2.Name = "masterToolStripMenuItem2";
            this.masterToolStripMenuItem2.Size = new System.Drawing.Size(190, 22);
            this.masterToolStripMenuItem2.Text = "CCE Master";
            this.masterToolStripMenuItem2.Click += new System.EventHandler(this.masterToolStripMenuItem2_Click);
            // 
            // fillMarksToolStripMenuItem
            // 
            this.fillMarksToolStripMenuItem.Name = "fillMarksToolStripMenuItem";
            this.fillMarksToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.fillMarksToolStripMenuItem.Text = "Fill Marks";
            this.fillMarksToolStripMenuItem.Click += new System.EventHandler(this.fillMarksToolStripMenuItem_Click);
            // 
            // descriptorsMasterToolStripMenuItem
            // 
            this.descriptorsMasterToolStripMenuItem.Name = "descriptorsMasterToolStripMenuItem";
            this.descriptorsMasterToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.descriptorsMasterToolStripMenuItem.Text = "Descriptors Master";
            this.descriptorsMasterToolStripMenuItem.Click += new System.EventHandler(this.descriptorsMasterToolStripMenuItem_Click);
            // 
            // descriptorSubMasterToolStripMenuItem
            // 
            this.descriptorSubMasterToolStripMenuItem.Name = "descriptorSubMasterToolStripMenuItem";
            this.descriptorSubMasterToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.descriptorSubMasterToolStripMenuItem.Text = "Descriptor Sub Master";
            this.descriptorSubMasterToolStripMenuItem.Click += new System.EventHandler(this.descriptorSubMasterToolStripMenuItem_Click);
            // 
            // healthStatusToolStripMenuItem
            // 
            this.healthStatusToolStripMenuItem.Name = "healthStatusToolStripMenuItem";
            this.healthStatusToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.healthStatusToolStripMenuItem.Text = "Health Status";
            this.healthStatusToolStripMenuItem.Click += new System.EventHandler(this.healthStatusToolStripMenuItem_Click);
            // 
            // gradeMasterToolStripMenuItem
            // 
            this.gradeMasterToolStripMenuItem.Name = "gradeMasterToolStripMenuItem";
            this.gradeMasterToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.gradeMasterToolStripMenuItem.Text = "Grade Master";
            this.gradeMasterToolStripMenuItem.Click += new System.EventHandler(this.gradeMasterToolStripMenuItem_Click);
            // 
            // marksSheetToolStripMenuItem
            // 
            this.marksSheetToolStripMenuItem.Name = "marksSheetToolStripMenuItem";
            this.marksSheetToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.marksSheetToolStripMenuItem.Text = "Marks Sheet";
            this.marksSheetToolStripMenuItem.Click += new System.EventHandler(this.marksSheetToolStripMenuItem_Click);
            // 
            // marksEvaluationToolStripMenuItem
            // 
            this.marksEvaluationToolStripMenuItem.Name = "marksEvaluationToolStripMenuItem";
            this.marksEvaluationToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.marksEvaluationToolStripMenuItem.Text = "Marks Evaluation";
            this.marksEvaluationToolStripMenuItem.Click += new System.EventHandler(this.marksEvaluationToolStripMenuItem_Click);
            // 
            // workingDaysToolStripMenuItem
            // 
            this.workingDaysToolStripMenuItem.Name = "workingDaysToolStripMenuItem";
            this.workingDaysToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.workingDaysToolStripMenuItem.Text = "Working Days";
            this.workingDaysToolStripMenuItem.Click += new System.EventHandler(this.workingDaysToolStripMenuItem_Click);
            // 
            // finalResultToolStripMenuItem
            // 
            this.finalResultToolStripMenuItem.Name = "finalResultToolStripMenuItem";
            this.finalResultToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.finalResultToolStripMenuItem.Text = "Final Result";
            this.finalResultToolStripMenuItem.Click += new System.EventHandler(this.finalResultToolStripMenuItem_Click);
            // 
            // resultClassSecWiseToolStripMenuItem
            // 
            this.resultClassSecWiseToolStripMenuItem.Name = "resultClassSecWiseToolStripMenuItem";
            this.resultClassSecWiseToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.resultClassSecWiseToolStripMenuItem.Text = "Result Class/Sec Wise";
            this.resultClassSecWiseToolStripMenuItem.Click += new System.EventHandler(this.resultClassSecWiseToolStripMenuItem_Click);
            // 
            // studentInformationToolStripMenuItem
            // 
            this.studentInformationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.studentAttendenceToolStripMenuItem,
            this.attendenceToolStripMenuItem,
            this.reportsToolStripMenuItem1});
            this.studentInformationToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.studentInformationToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.studentInformationToolStripMenuItem.Name = "studentInformationToolStripMenuItem";
            this.studentInformationToolStripMenuItem.Size = new System.Drawing.Size(130, 21);
            this.studentInformationToolStripMenuItem.Text = "Student Information";
            this.studentInformationToolStripMenuItem.Click += new System.EventHandler(this.studentInformationToolStripMenuItem_Click);
            // 
            // studentAttendenceToolStripMenuItem
            // 
            this.studentAttendenceToolStripMenuItem.Image = global::E_MelneLor.Properties.Resources.student1;
            this.studentAttendenceToolStripMenuItem.Name = "studentAttendenceToolStripMenuItem";
            this.studentAttendenceToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.studentAttendenceToolStripMenuItem.Text = "Student ";
            this.studentAttendenceToolStripMenuItem.Visible = false;
            this.studentAttendenceToolStripMenuItem.Click += new System.EventHandler(this.studentAttendenceToolStripMenuItem_Click);
            // 
            // attendenceToolStripMenuItem
            // 
            this.attendenceToolStripMenuItem.Image = global::E_MelneLor.Properties.Resources.attendence1;
            this.attendenceToolStripMenuItem.Name = "attendenceToolStripMenuItem";
            this.attendenceToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.attendenceToolStripMenuItem.Text = "Attendence";
            this.attendenceToolStripMenuItem.Visible = false;
            this.attendenceToolStripMenuItem.Click += new System.EventHandler(this.attendenceToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem1
            // 
            this.reportsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.studentToolStripMenuItem,
            this.attendanceToolStripMenuItem,
            this.transferedStudentsToolStripMenuItem});
            this.reportsToolStripMenuItem1.Name = "reportsToolStripMenuItem1";
            this.reportsToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.reportsToolStripMenuItem1.Text = "Reports";
            this.reportsToolStripMenuItem1.Click += new System.EventHandler(this.reportsToolStripMenuItem1_Click);
            // 
            // studentToolStripMenuItem
            // 
            this.studentToolStripMenuItem.Name = "studentToolStripMenuItem";
            this.studentToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.studentToolStripMenuItem.Text = "Student";
            this.studentToolStripMenuItem.Click += new System.EventHandler(this.studentToolStripMenuItem_Click);
            // 
            // attendanceToolStripMenuItem
            // 
            this.attendanceToolStripMenuItem.Name = "attendanceToolStripMenuItem";
            this.attendanceToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.attendanceToolStripMenuItem.Text = "Attendance";
            this.attendanceToolStripMenuItem.Click += new System.EventHandler(this.attendanceToolStripMenuItem_Click);
            // 
            // transferedStudentsToolStripMenuItem
            // 
            this.transferedStudentsToolStripMenuItem.Name = "transferedStudentsToolStripMenuItem";
            this.transferedStudentsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.transferedStudentsToolStripMenuItem.Text = "Transfered Students";
            this.transferedStudentsToolStripMenuItem.Click += new System.EventHandler(this.transferedStudentsToolStripMenuItem_Click);
            // 
            // feeManagementToolStripMenuItem
            // 
            this.feeManagementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.feePaymentToolStripMenuItem1,
            this.transportFeeRecieptToolStripMenuItem,
            this.feePaymentDetailsToolStripMenuItem1,
            this.paymentReconcileToolStripMenuItem,
            this.feeDefaulterToolStripMenuItem,
            this.masterToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.dayBoardingFeeRecieptToolStripMenuItem,
            this.feeCalculationToolStripMenuItem});
            this.feeManagementToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feeManagementToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.feeManagementToolStripMenuItem.Name = "feeManagementToolStripMenuItem";
            this.feeManagementToolStripMenuItem.Size = new System.Drawing.Size(115, 21);
            this.feeManagementToolStripMenuItem.Text = "Fee Management";
            // 
            // feePaymentToolStripMenuItem1
            // 
            this.feePaymentToolStripMenuItem1.Name = "feePaymentToolStripMenuItem1";
            this.feePaymentToolStripMenuItem1.Size = new System.Drawing.Size(218, 22);
            this.feePaymentToolStripMenuItem1.Text = "Fee Reciept";
            this.feePaymentToolStripMenuItem1.Visible = false;
            this.feePaymentToolStripMenuItem1.Click += new System.EventHandler(this.feePaymentToolStripMenuItem1_Click);
            // 
            // transportFeeRecieptToolStripMenuItem
            // 
            this.transportFeeRecieptToolStripMenuItem.Name = "transportFeeRecieptToolStripMenuItem";
            this.transportFeeRecieptToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.transportFeeRecieptToolStripMenuItem.Text = "Transport Fee Reciept";
            this.transportFeeRecieptToolStripMenuItem.Visible = false;
            this.transportFeeRecieptToolStripMenuItem.Click += new System.EventHandler(this.transportFeeRecieptToolStripMenuItem_Click);
            // 
            // feePaymentDetailsToolStripMenuItem1
            // 
            this.feePaymentDetailsToolStripMenuItem1.Name = "feePaymentDetailsToolStripMenuItem1";
            this.feePaymentDetailsToolStripMenuItem1.Size = new System.Drawing.Size(218, 22);
            this.feePaymentDetailsToolStripMenuItem1.Text = "Fee Reciept Details";
            this.feePaymentDetailsToolStripMenuItem1.Visible = false;
            this.feePaymentDetailsToolStripMenuItem1.Click += new System.EventHandler(this.feePaymentDetailsToolStripMenuItem1_Click);
            // 
            // paymentReconcileToolStripMenuItem
            // 
            this.paymentReconcileToolStripMenuItem.Name = "paymentReconcileToolStripMenuItem";
            this.paymentReconcileToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.paymentReconcileToolStripMenuItem.Text = "Reciept Reconcile";
            this.paymentReconcileToolStripMenuItem.Visible = false;
            this.paymentReconcileToolStripMenuItem.Click += new System.EventHandler(this.paymentReconcileToolStripMenuItem_Click);
            // 
            // feeDefaulterToolStripMenuItem
            // 
            this.feeDefaulterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.feeToolStripMenuItem1,
            this.transportToolStripMenuItem2,
            this.transportRouteWiseToolStripMenuItem,
            this.feeTransportToolStripMenuItem});
            this.feeDefaulterToolStripMenuItem.Name = "feeDefaulterToolStripMenuItem";
            this.feeDefaulterToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.feeDefaulterToolStripMenuItem.Text = "Defaulter";
            this.feeDefaulterToolStripMenuItem.Click += new System.EventHandler(this.feeDefaulterToolStripMenuItem_Click);
            // 
            // feeToolStripMenuItem1
            // 
            this.feeToolStripMenuItem1.Name = "feeToolStripMenuItem1";
            this.feeToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            this.feeToolStripMenuItem1.Text = "Fee ";
            this.feeToolStripMenuItem1.Click += new System.EventHandler(this.feeToolStripMenuItem1_Click);
            // 
            // transportToolStripMenuItem2
            // 
            this.transportToolStripMenuItem2.Name = "transportToolStripMenuItem2";
            this.transportToolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
            this.transportToolStripMenuItem2.Text = "Transport";
            this.transportToolStripMenuItem2.Click += new System.EventHandler(this.transportToolStripMenuItem2_Click);
            // 
            // transportRouteWiseToolStripMenuItem
            // 
            this.transportRouteWiseToolStripMenuItem.Name = "transportRouteWiseToolStripMenuItem";
            this.transportRouteWiseToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.transportRouteWiseToolStripMenuItem.Text = "Transport Route Wise";
            this.transportRouteWiseToolStripMenuItem.Click += new System.EventHandler(this.transportRouteWiseToolStripMenuItem_Click);
            // 
            // feeTransportToolStripMenuItem
            // 
            this.feeTransportToolStripMenuItem.Name = "feeTransportToolStripMenuItem";
            this.feeTransportToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.feeTransportToolStripMenuItem.Text = "Fee + Transport";
            this.feeTransportToolStripMenuItem.Click += new System.EventHandler(this.feeTransportToolStripMenuItem_Click);
            // 
            // masterToolStripMenuItem
            // 
            this.masterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.feeGroupsToolStripMenuItem,
            this.feeToolStripMenuItem,
            this.feeDetailToolStripMenuItem,
            this.feeDetailDayBoardingToolStripMenuItem});
            this.masterToolStripMenuItem.Name = "masterToolStripMenuItem";
            this.masterToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.masterToolStripMenuItem.Text = "Fee Master";
            this.masterToolStripMenuItem.Visible = false;
            // 
            // feeGroupsToolStripMenuItem
            // 
            this.feeGroupsToolStripMenuItem.Name = "feeGroupsToolStripMenuItem";
            this.feeGroupsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.feeGroupsToolStripMenuItem.Text = "Fee Groups";
            this.feeGroupsToolStripMenuItem.Click += new System.EventHandler(this.feeGroupsToolStripMenuItem_Click);
            // 
            // feeToolStripMenuItem
            // 
            this.feeToolStripMenuItem.Name = "feeToolStripMenuItem";
            this.feeToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.feeToolStripMenuItem.Text = "Fee";
            this.feeToolStripMenuItem.Click += new System.EventHandler(this.feeToolStripMenuItem_Click);
            // 
            // feeDetailToolStripMenuItem
            // 
            this.feeDetailToolStripMenuItem.Name = "feeDetailToolStripMenuItem";
            this.feeDetailToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.feeDetailToolStripMenuItem.Text = "Fee Structure";
            this.feeDetailToolStripMenuItem.Click += new System.EventHandler(this.feeDetailToolStripMenuItem_Click);
            // 
            // feeDetailDayBoardingToolStripMenuItem
            // 
            this.feeDetailDayBoardingToolStripMenuItem.Name = "feeDetailDayBoardingToolStripMenuItem";
            this.feeDetailDayBoardingToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.feeDetailDayBoardingToolStripMenuItem.Text = "Fee Detail (Day Boarding)";
            this.feeDetailDayBoardingToolStripMenuItem.Click += new System.EventHandler(this.feeDetailDayBoardingToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.feePaymentRecieptToolStripMenuItem,
            this.consolidatedReportToolStripMenuItem,
            this.paymentDetailOfStudentToolStripMenuItem,
            this.multiPrintingToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // feePaymentRecieptToolStripMenuItem
            // 
            this.feePaymentRecieptToolStripMenuItem.Name = "feePaymentRecieptToolStripMenuItem";
            this.feePaymentRecieptToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.feePaymentRecieptToolStripMenuItem.Text = "Fee Reciept";
            this.feePaymentRecieptToolStripMenuItem.Click += new System.EventHandler(this.feePaymentRecieptToolStripMenuItem_Click);
            // 
            // consolidatedReportToolStripMenuItem
            // 
            this.consolidatedReportToolStripMenuItem.Name = "consolidatedReportToolStripMenuItem";
            this.consolidatedReportToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.consolidatedReportToolStripMenuItem.Text = "Consolidated Report";
            this.consolidatedReportToolStripMenuItem.Click += new System.EventHandler(this.consolidatedReportToolStripMenuItem_Click);
            // 
            // paymentDetailOfStudentToolStripMenuItem
            // 
            this.paymentDetailOfStudentToolStripMenuItem.Name = "paymentDetailOfStudentToolStripMenuItem";
            this.paymentDetailOfStudentToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.paymentDetailOfStudentToolStripMenuItem.Text = "Reciept Detail Of Student";
            this.paymentDetailOfStudentToolStripMenuItem.Click += new System.EventHandler(this.paymentDetailOfStudentToolStripMenuItem_Click);
            // 
            // multiPrintingToolStripMenuItem
            // 
            this.multiPrintingToolStripMenuItem.Name = "multiPrintingToolStripMenuItem";
            this.multiPrintingToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.multiPrintingToolStripMenuItem.Text = "Multi Printing";
            this.multiPrintingToolStripMenuItem.Click += new System.EventHandler(this.multiPrintingToolStripMenuItem_Click);
            // 
            // dayBoardingFeeRecieptToolStripMenuItem
            // 
            this.dayBoardingFeeRecieptToolStripMenuItem.Name = "dayBoardingFeeRecieptToolStripMenuItem";
            this.dayBoardingFeeRecieptToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.dayBoardingFeeRecieptToolStripMenuItem.Text = "Day Boarding Fee Reciept";
            this.dayBoardingFeeRecieptToolStripMenuItem.Visible = false;
            this.dayBoardingFeeRecieptToolStripMenuItem.Click += new System.EventHandler(this.dayBoardingFeeRecieptToolStripMenuItem_Click);
            // 
            // feeCalculationToolStripMenuItem
            // 
            this.feeCalculationToolStripMenuItem.Name = "feeCalculationToolStripMenuItem";
            this.feeCalculationToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.feeCalculationToolStripMenuItem.Text = "Fee Calculation";
            this.feeCalculationToolStripMenuItem.Click += new System.EventHandler(this.feeCalculationToolStripMenuItem_Click);
            // 
            // accountsToolStripMenuItem1
            // 
            this.accountsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cashMasterToolStripMenuItem1,
            this.acciuntsPaymentToolStripMenuItem,
            this.masterToolStripMenuItem1});
            this.accountsToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountsToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.accountsToolStripMenuItem1.Name = "accountsToolStripMenuItem1";
            this.accountsToolStripMenuItem1.Size = new System.Drawing.Size(70, 21);
            this.accountsToolStripMenuItem1.Text = "Accounts";
            // 
            // cashMasterToolStripMenuItem1
            // 
            this.cashMasterToolStripMenuItem1.Name = "cashMasterToolStripMenuItem1";
            this.cashMasterToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.cashMasterToolStripMenuItem1.Text = "Cash Ledger";
            this.cashMasterToolStripMenuItem1.Click += new System.EventHandler(this.cashMasterToolStripMenuItem1_Click);
            // 
            // acciuntsPaymentToolStripMenuItem
            // 
            this.acciuntsPaymentToolStripMenuItem.Name = "acciuntsPaymentToolStripMenuItem";
            this.acciuntsPaymentToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.acciuntsPaymentToolStripMenuItem.Text = "Accounts Payment";
            this.acciuntsPaymentToolStripMenuItem.Visible = false;
            this.acciuntsPaymentToolStripMenuItem.Click += new System.EventHandler(this.accountsPaymentToolStripMenuItem_Click);
            // 
            // masterToolStripMenuItem1
            // 
            this.masterToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountsHeadToolStripMenuItem1,
            this.accountsToolStripMenuItem2});
            this.masterToolStripMenuItem1.Name = "masterToolStripMenuItem1";
            this.masterToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.masterToolStripMenuItem1.Text = "Account Master";
            this.masterToolStripMenuItem1.Visible = false;
            // 
            // accountsHeadToolStripMenuItem1
            // 
            this.accountsHeadToolStripMenuItem1.Name = "accountsHeadToolStripMenuItem1";
            this.accountsHeadToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.accountsHeadToolStripMenuItem1.Text = "Accounts Head";
            this.accountsHeadToolStripMenuItem1.Click += new System.EventHandler(this.accountsHeadToolStripMenuItem1_Click);
            // 
            // accountsToolStripMenuItem2
            // 
            this.accountsToolStripMenuItem2.Name = "accountsToolStripMenuItem2";
            this.accountsToolStripMenuItem2.Size = new System.Drawing.Size(159, 22);
            this.accountsToolStripMenuItem2.Text = "Accounts";
            this.accountsToolStripMenuItem2.Click += new System.EventHandler(this.accountsToolStripMenuItem2_Click);
            // 
            // transportToolStripMenuItem1
            // 
            this.transportToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transportMasterToolStripMenuItem,
            this.defaulterToolStripMenuItem,
            this.mastersToolStripMenuItem,
            this.vahicleRouteAssignmentToolStripMenuItem});
            this.transportToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transportToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.transportToolStripMenuItem1.Name = "transportToolStripMenuItem1";
            this.transportToolStripMenuItem1.Size = new System.Drawing.Size(74, 21);
            this.transportToolStripMenuItem1.Text = "Transport";
            this.transportToolStripMenuItem1.Visible = false;
            // 
            // transportMasterToolStripMenuItem
            // 
            this.transportMasterToolStripMenuItem.Name = "transportMasterToolStripMenuItem";
            this.transportMasterToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.transportMasterToolStripMenuItem.Text = "Transport Fee";
            this.transportMasterToolStripMenuItem.Click += new System.EventHandler(this.transportMasterToolStripMenuItem_Click);
            // 
            // defaulterToolStripMenuItem
            // 
            this.defaulterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transportFeeToolStripMenuItem,
            this.routeWiseToolStripMenuItem});
            this.defaulterToolStripMenuItem.Name = "defaulterToolStripMenuItem";
            this.defaulterToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.defaulterToolStripMenuItem.Text = "Defaulter";
            // 
            // transportFeeToolStripMenuItem
            // 
            this.transportFeeToolStripMenuItem.Name = "transportFeeToolStripMenuItem";
            this.transportFeeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.transportFeeToolStripMenuItem.Text = "Transport Fee";
            this.transportFeeToolStripMenuItem.Click += new System.EventHandler(this.transportFeeToolStripMenuItem_Click);
            // 
            // routeWiseToolStripMenuItem
            // 
            this.routeWiseToolStripMenuItem.Name = "routeWiseToolStripMenuItem";
            this.routeWiseToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.routeWiseToolStripMenuItem.Text = "Route Wise";
            this.routeWiseToolStripMenuItem.Click += new System.EventHandler(this.routeWiseToolStripMenuItem_Click);
            // 
            // mastersToolStripMenuItem
            // 
            this.mastersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stopToolStripMenuItem,
            this.routeToolStripMenuItem,
            this.vehicleTypeToolStripMenuItem,
            this.vehicleToolStripMenuItem,
            this.shiftToolStripMenuItem1});
            this.mastersToolStripMenuItem.Name = "mastersToolStripMenuItem";
            this.mastersToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.mastersToolStripMenuItem.Text = "Vehicle Masters";
            this.mastersToolStripMenuItem.Visible = false;
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // routeToolStripMenuItem
            // 
            this.routeToolStripMenuItem.Name = "routeToolStripMenuItem";
            this.routeToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.routeToolStripMenuItem.Text = "Route";
            this.routeToolStripMenuItem.Click += new System.EventHandler(this.routeToolStripMenuItem_Click);
            // 
            // vehicleTypeToolStripMenuItem
            // 
            this.vehicleTypeToolStripMenuItem.Name = "vehicleTypeToolStripMenuItem";
            this.vehicleTypeToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.vehicleTypeToolStripMenuItem.Text = "Vehicle Type";
            this.vehicleTypeToolStripMenuItem.Click += new System.EventHandler(this.vehicleTypeToolStripMenuItem_Click);
            // 
            // vehicleToolStripMenuItem
            // 
            this.vehicleToolStripMenuItem.Name = "vehicleToolStripMenuItem";
            this.vehicleToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.vehicleToolStripMenuItem.Text = "Vehicle";
            this.vehicleToolStripMenuItem.Click += new System.EventHandler(this.vehicleToolStripMenuItem_Click);
            // 
            // shiftToolStripMenuItem1
            // 
            this.shiftToolStripMenuItem1.Name = "shiftToolStripMenuItem1";
            this.shiftToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.shiftToolStripMenuItem1.Text = "Shift";
            this.shiftToolStripMenuItem1.Click += new System.EventHandler(this.shiftToolStripMenuItem1_Click);
            // 
            // vahicleRouteAssignmentToolStripMenuItem
            // 
            this.vahicleRouteAssignmentToolStripMenuItem.Name = "vahicleRouteAssignmentToolStripMenuItem";
            this.vahicleRouteAssignmentToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.vahicleRouteAssignmentToolStripMenuItem.Text = "Vahicle Route Assignment";
            this.vahicleRouteAssignmentToolStripMenuItem.Visible = false;
            this.vahicleRouteAssignmentToolStripMenuItem.Click += new System.EventHandler(this.vahicleRouteAssignmentToolStripMenuItem_Click_1);
            // 
            // libraryToolStripMenuItem
            // 
            this.libraryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bookListToolStripMenuItem,
            this.bookIssueReturnToolStripMenuItem,
            this.libraryMasterToolStripMenuItem,
            this.studentWiseIssuedBooksToolStripMenuItem});
            this.libraryToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.libraryToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.libraryToolStripMenuItem.Name = "libraryToolStripMenuItem";
            this.libraryToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.libraryToolStripMenuItem.Text = "Library";
            this.libraryToolStripMenuItem.Visible = false;
            // 
            // bookListToolStripMenuItem
            // 
            this.bookListToolStripMenuItem.Name = "bookListToolStripMenuItem";
            this.bookListToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.bookListToolStripMenuItem.Text = "Book List";
            this.bookListToolStripMenuItem.Visible = false;
            this.bookListToolStripMenuItem.Click += new System.EventHandler(this.bookListToolStripMenuItem_Click);
            // 
            // bookIssueReturnToolStripMenuItem
            // 
            this.bookIssueReturnToolStripMenuItem.Name = "bookIssueReturnToolStripMenuItem";
            this.bookIssueReturnToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.bookIssueReturnToolStripMenuItem.Text = "Book Issue/Return";
            this.bookIssueReturnToolStripMenuItem.Visible = false;
            this.bookIssueReturnToolStripMenuItem.Click += new System.EventHandler(this.bookIssueReturnToolStripMenuItem_Click);
            // 
            // libraryMasterToolStripMenuItem
            // 
            this.libraryMasterToolStripMenuItem.Name = "libraryMasterToolStripMenuItem";
            this.libraryMasterToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.libraryMasterToolStripMenuItem.Text = "Library Master";
            this.libraryMasterToolStripMenuItem.Visible = false;
            this.libraryMasterToolStripMenuItem.Click += new System.EventHandler(this.libraryMasterToolStripMenuItem_Click);
            // 
            // studentWiseIssuedBooksToolStripMenuItem
            // 
            this.studentWiseIssuedBooksToolStripMenuItem.Name = "studentWiseIssuedBooksToolStripMenuItem";
            this.studentWiseIssuedBooksToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.studentWiseIssuedBooksToolStripMenuItem.Text = "Student Wise Issued Books";
            this.studentWiseIssuedBooksToolStripMenuItem.Click += new System.EventHandler(this.studentWiseIssuedBooksToolStripMenuItem_Click);
            // 
            // iDCardToolStripMenuItem
            // 
            this.iDCardToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monthlyReportToolStripMenuItem,
            this.idCardToolStripMenuItem1,
            this.studentListToolStripMenuItem,
            this.categoryWiseReportToolStripMenuItem});
            this.iDCardToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.iDCardToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.iDCardToolStripMenuItem.Name = "iDCardToolStripMenuItem";
            this.iDCardToolStripMenuItem.Size = new System.Drawing.Size(86, 21);
            this.iDCardToolStripMenuItem.Text = "MIS Reports";
            this.iDCardToolStripMenuItem.Click += new System.EventHandler(this.iDCardToolStripMenuItem_Click);
            // 
            // monthlyReportToolStripMenuItem
            // 
            this.monthlyReportToolStripMenuItem.Name = "monthlyReportToolStripMenuItem";
            this.monthlyReportToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.monthlyReportToolStripMenuItem.Text = "Monthly Report";
            this.monthlyReportToolStripMenuItem.Visible = false;
            this.monthlyReportToolStripMenuItem.Click += new System.EventHandler(this.monthlyReportToolStripMenuItem_Click);
            // 
            // idCardToolStripMenuItem1
            // 
            this.idCardToolStripMenuItem1.Name = "idCardToolStripMenuItem1";
            this.idCardToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.idCardToolStripMenuItem1.Text = "Id Card";
            this.idCardToolStripMenuItem1.Click += new System.EventHandler(this.idCardToolStripMenuItem1_Click);
            // 
            // studentListToolStripMenuItem
            // 
            this.studentListToolStripMenuItem.Name = "studentListToolStripMenuItem";
            this.studentListToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.studentListToolStripMenuItem.Text = "Student List";
            this.studentListToolStripMenuItem.Click += new System.EventHandler(this.studentListToolStripMenuItem_Click);
            // 
            // categoryWiseReportToolStripMenuItem
            // 
            this.categoryWiseReportToolStripMenuItem.Name = "categoryWiseReportToolStripMenuItem";
            this.categoryWiseReportToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.categoryWiseReportToolStripMenuItem.Text = "Category Wise Report";
            this.categoryWiseReportToolStripMenuItem.Click += new System.EventHandler(this.categoryWiseReportToolStripMenuItem_Click);
            // 
            // employeeModuleToolStripMenuItem
            // 
            this.employeeModuleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.employeeRegistrationToolStripMenuItem,
            this.attendenceToolStripMenuItem1,
            this.loanAndAdvanceToolStripMenuItem,
            this.salaryToolStripMenuItem,
            this.empMastersToolStripMenuItem});
            this.employeeModuleToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.employeeModuleToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.employeeModuleToolStripMenuItem.Name = "employeeModuleToolStripMenuItem";
            this.employeeModuleToolStripMenuItem.Size = new System.Drawing.Size(117, 21);
            this.employeeModuleToolStripMenuItem.Text = "Employee Module";
            // 
            // employeeRegistrationToolStripMenuItem
            // 
            this.employeeRegistrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.employeePersonalInfoToolStripMenuItem,
            this.employeeDocUploadToolStripMenuItem,
            this.employeeExperienceToolStripMenuItem,
            this.empDetailsToolStripMenuItem,
            this.empQualificationToolStripMenuItem,
            this.empRefrenceToolStripMenuItem});
            this.employeeRegistrationToolStripMenuItem.Name = "employeeRegistrationToolStripMenuItem";
            this.employeeRegistrationToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.employeeRegistrationToolStripMenuItem.Text = "Employee Registration";
            // 
            // employeePersonalInfoToolStripMenuItem
            // 
            this.employeePersonalInfoToolStripMenuItem.Name = "employeePersonalInfoToolStripMenuItem";
            this.employeePersonalInfoToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.employeePersonalInfoToolStripMenuItem.Text = "Employee Personal Info";
            this.employeePersonalInfoToolStripMenuItem.Click += new System.EventHandler(this.employeePersonalInfoToolStripMenuItem_Click);
            // 
            // employeeDocUploadToolStripMenuItem
            // 
            this.employeeDocUploadToolStripMenuItem.Name = "employeeDocUploadToolStripMenuItem";
            this.employeeDocUploadToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.employeeDocUploadToolStripMenuItem.Text = "Employee Doc Upload";
            this.employeeDocUploadToolStripMenuItem.Click += new System.EventHandler(this.employeeDocUploadToolStripMenuItem_Click);
            // 
            // employeeExperienceToolStripMenuItem
            // 
            this.employeeExperienceToolStripMenuItem.Name = "employeeExperienceToolStripMenuItem";
            this.employeeExperienceToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.employeeExperienceToolStripMenuItem.Text = "Employee Experience";
            this.employeeExperienceToolStripMenuItem.Click += new System.EventHandler(this.employeeExperienceToolStripMenuItem_Click);
            // 
            // empDetailsToolStripMenuItem
            // 
            this.empDetailsToolStripMenuItem.Name = "empDetailsToolStripMenuItem";
            this.empDetailsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.empDetailsToolStripMenuItem.Text = "Emp Details";
            this.empDetailsToolStripMenuItem.Click += new System.EventHandler(this.empDetailsToolStripMenuItem_Click);
            // 
            // empQualificationToolStripMenuItem
            // 
            this.empQualificationToolStripMenuItem.Name = "empQualificationToolStripMenuItem";
            this.empQualificationToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.empQualificationToolStripMenuItem.Text = "Emp Qualification";
            this.empQualificationToolStripMenuItem.Click += new System.EventHandler(this.empQualificationToolStripMenuItem_Click);
            // 
            // empRefrenceToolStripMenuItem
            // 
            this.empRefrenceToolStripMenuItem.Name = "empRefrenceToolStripMenuItem";
            this.empRefrenceToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.empRefrenceToolStripMenuItem.Text = "EmpRefrence";
            this.empRefrenceToolStripMenuItem.Click += new System.EventHandler(this.empRefrenceToolStripMenuItem_Click);
            // 
            // attendenceToolStripMenuItem1
            // 
            this.attendenceToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.employeeAttendenceToolStripMenuItem,
            this.monthlyAttendenceToolStripMenuItem,
            this.overTimeToolStripMenuItem});
            this.attendenceToolStripMenuItem1.Name = "attendenceToolStripMenuItem1";
            this.attendenceToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.attendenceToolStripMenuItem1.Text = "Attendence";
            // 
            // employeeAttendenceToolStripMenuItem
            // 
            this.employeeAttendenceToolStripMenuItem.Name = "employeeAttendenceToolStripMenuItem";
            this.employeeAttendenceToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.employeeAttendenceToolStripMenuItem.Text = "Employee attendence";
            this.employeeAttendenceToolStripMenuItem.Click += new System.EventHandler(this.employeeAttendenceToolStripMenuItem_Click);
            // 
            // monthlyAttendenceToolStripMenuItem
            // 
            this.monthlyAttendenceToolStripMenuItem.Name = "monthlyAttendenceToolStripMenuItem";
            this.monthlyAttendenceToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.monthlyAttendenceToolStripMenuItem.Text = "Monthly Attendence";
            this.monthlyAttendenceToolStripMenuItem.Click += new System.EventHandler(this.monthlyAttendenceToolStripMenuItem_Click);
            // 
            // overTimeToolStripMenuItem
            // 
            this.overTimeToolStripMenuItem.Name = "overTimeToolStripMenuItem";
            this.overTimeToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.overTimeToolStripMenuItem.Text = "OverTime";
            this.overTimeToolStripMenuItem.Click += new System.EventHandler(this.overTimeToolStripMenuItem_Click);
            // 
            // loanAndAdvanceToolStripMenuItem
            // 
            this.loanAndAdvanceToolStripMenuItem.Name = "loanAndAdvanceToolStripMenuItem";
            this.loanAndAdvanceToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.loanAndAdvanceToolStripMenuItem.Text = "Loan And Advance";
            this.loanAndAdvanceToolStripMenuItem.Click += new System.EventHandler(this.loanAndAdvanceToolStripMenuItem_Click);
            // 
            // salaryToolStripMenuItem
            // 
            this.salaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.empShiftLinkingToolStripMenuItem,
            this.salaryProcessToolStripMenuItem});
            this.salaryToolStripMenuItem.Name = "salaryToolStripMenuItem";
            this.salaryToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.salaryToolStripMenuItem.Text = "Salary";
            // 
            // empShiftLinkingToolStripMenuItem
            // 
            this.empShiftLinkingToolStripMenuItem.Name = "empShiftLinkingToolStripMenuItem";
            this.empShiftLinkingToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.empShiftLinkingToolStripMenuItem.Text = "EmpShift Linking";
            this.empShiftLinkingToolStripMenuItem.Click += new System.EventHandler(this.empShiftLinkingToolStripMenuItem_Click);
            // 
            // salaryProcessToolStripMenuItem
            // 
            this.salaryProcessToolStripMenuItem.Name = "salaryProcessToolStripMenuItem";
            this.salaryProcessToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.salaryProcessToolStripMenuItem.Text = "Salary Process";
            this.salaryProcessToolStripMenuItem.Click += new System.EventHandler(this.salaryProcessToolStripMenuItem_Click);
            // 
            // empMastersToolStripMenuItem
            // 
            this.empMastersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.departmentToolStripMenuItem,
            this.designationToolStripMenuItem,
            this.loanToolStripMenuItem,
            this.monthlyPlannerToolStripMenuItem,
            this.shiftToolStripMenuItem,
            this.salaryHeadMasterToolStripMenuItem,
            this.employeeShiftLinkingToolStripMenuItem,
            this.empGradeToolStripMenuItem,
            this.empDivisionToolStripMenuItem});
            this.empMastersToolStripMenuItem.Name = "empMastersToolStripMenuItem";
            this.empMastersToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.empMastersToolStripMenuItem.Text = "Emp Masters";
            // 
            // departmentToolStripMenuItem
            // 
            this.departmentToolStripMenuItem.Name = "departmentToolStripMenuItem";
            this.departmentToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.departmentToolStripMenuItem.Text = "Department";
            this.departmentToolStripMenuItem.Click += new System.EventHandler(this.departmentToolStripMenuItem_Click);
            // 
            // designationToolStripMenuItem
            // 
            this.designationToolStripMenuItem.Name = "designationToolStripMenuItem";
            this.designationToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.designationToolStripMenuItem.Text = "Designation";
            this.designationToolStripMenuItem.Click += new System.EventHandler(this.designationToolStripMenuItem_Click);
            // 
            // loanToolStripMenuItem
            // 
            this.loanToolStripMenuItem.Name = "loanToolStripMenuItem";
            this.loanToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.loanToolStripMenuItem.Text = "Loan";
            this.loanToolStripMenuItem.Click += new System.EventHandler(this.loanToolStripMenuItem_Click);
            // 
            // monthlyPlannerToolStripMenuItem
            // 
            this.monthlyPlannerToolStripMenuItem.Name = "monthlyPlannerToolStripMenuItem";
            this.monthlyPlannerToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.monthlyPlannerToolStripMenuItem.Text = "Monthly Planner";
            this.monthlyPlannerToolStripMenuItem.Click += new System.EventHandler(this.monthlyPlannerToolStripMenuItem_Click);
            // 
            // shiftToolStripMenuItem
            // 
            this.shiftToolStripMenuItem.Name = "shiftToolStripMenuItem";
            this.shiftToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.shiftToolStripMenuItem.Text = "Shift";
            this.shiftToolStripMenuItem.Click += new System.EventHandler(this.shiftToolStripMenuItem_Click);
            // 
            // salaryHeadMasterToolStripMenuItem
            // 
            this.salaryHeadMasterToolStripMenuItem.Name = "salaryHeadMasterToolStripMenuItem";
            this.salaryHeadMasterToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.salaryHeadMasterToolStripMenuItem.Text = "Salary Head Master";
            this.salaryHeadMasterToolStripMenuItem.Click += new System.EventHandler(this.salaryHeadMasterToolStripMenuItem_Click);
            // 
            // employeeShiftLinkingToolStripMenuItem
            // 
            this.employeeShiftLinkingToolStripMenuItem.Name = "employeeShiftLinkingToolStripMenuItem";
            this.employeeShiftLinkingToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.employeeShiftLinkingToolStripMenuItem.Text = "Employee Shift Linking";
            this.employeeShiftLinkingToolStripMenuItem.Click += new System.EventHandler(this.employeeShiftLinkingToolStripMenuItem_Click);
            // 
            // empGradeToolStripMenuItem
            // 
            this.empGradeToolStripMenuItem.Name = "empGradeToolStripMenuItem";
            this.empGradeToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.empGradeToolStripMenuItem.Text = "Emp Grade";
            this.empGradeToolStripMenuItem.Click += new System.EventHandler(this.empGradeToolStripMenuItem_Click);
            // 
            // empDivisionToolStripMenuItem
            // 
            this.empDivisionToolStripMenuItem.Name = "empDivisionToolStripMenuItem";
            this.empDivisionToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.empDivisionToolStripMenuItem.Text = "Emp Division";
            this.empDivisionToolStripMenuItem.Click += new System.EventHandler(this.empDivisionToolStripMenuItem_Click);
            // 
            // logOutToolStripMenuItem
            // 
            this.logOutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.classToolStripMenuItem,
            this.sectionToolStripMenuItem,
            this.subjectTypesToolStripMenuItem,
            this.subjectToolStripMenuItem,
            this.subCoScholasticSubjectToolStripMenuItem,
            this.classSubjectToolStripMenuItem,
            this.castToolStripMenuItem,
            this.castCategoryToolStripMenuItem,
            this.openingsToolStripMenuItem,
            this.discountMasterToolStripMenuItem,
            this.groupHousesToolStripMenuItem,
            this.schoolCollegeToolStripMenuItem,
            this.admissionTypesToolStripMenuItem,
            this.bankToolStripMenuItem});
            this.logOutToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logOutToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.logOutToolStripMenuItem.Name = "logOutToolStripMenuItem";
            this.logOutToolStripMenuItem.Size = new System.Drawing.Size(143, 21);
            this.logOutToolStripMenuItem.Text = "Miscellaneous Masters";
            this.logOutToolStripMenuItem.Click += new System.EventHandler(this.logOutToolStripMenuItem_Click);
            // 
            // classToolStripMenuItem
            // 
            this.classToolStripMenuItem.Name = "classToolStripMenuItem";
            this.classToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.classToolStripMenuItem.Text = "Class";
            this.classToolStripMenuItem.Click += new System.EventHandler(this.classToolStripMenuItem_Click_1);
            // 
            // sectionToolStripMenuItem
            // 
            this.sectionToolStripMenuItem.Name = "sectionToolStripMenuItem";
            this.sectionToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.sectionToolStripMenuItem.Text = "Section";
            this.sectionToolStripMenuItem.Click += new System.EventHandler(this.sectionToolStripMenuItem_Click_1);
            // 
            // subjectTypesToolStripMenuItem
            // 
            this.subjectTypesToolStripMenuItem.Name = "subjectTypesToolStripMenuItem";
            this.subjectTypesToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.subjectTypesToolStripMenuItem.Text = "Subject Types";
            this.subjectTypesToolStripMenuItem.Click += new System.EventHandler(this.subjectTypesToolStripMenuItem_Click);
            // 
            // subjectToolStripMenuItem
            // 
            this.subjectToolStripMenuItem.Name = "subjectToolStripMenuItem";
            this.subjectToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.subjectToolStripMenuItem.Text = "Subject";
            this.subjectToolStripMenuItem.Click += new System.EventHandler(this.subjectToolStripMenuItem_Click);
            // 
            // subCoScholasticSubjectToolStripMenuItem
            // 
            this.subCoScholasticSubjectToolStripMenuItem.Name = "subCoScholasticSubjectToolStripMenuItem";
            this.subCoScholasticSubjectToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.subCoScholasticSubjectToolStripMenuItem.Text = "Main Co-Scholastic Subject";
            this.subCoScholasticSubjectToolStripMenuItem.Click += new System.EventHandler(this.subCoScholasticSubjectToolStripMenuItem_Click);
            // 
            // classSubjectToolStripMenuItem
            // 
            this.classSubjectToolStripMenuItem.Name = "classSubjectToolStripMenuItem";
            this.classSubjectToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.classSubjectToolStripMenuItem.Text = "Class Subject";
            this.classSubjectToolStripMenuItem.Click += new System.EventHandler(this.classSubjectToolStripMenuItem_Click);
            // 
            // castToolStripMenuItem
            // 
            this.castToolStripMenuItem.Name = "castToolStripMenuItem";
            this.castToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.castToolStripMenuItem.Text = "Caste";
            this.castToolStripMenuItem.Click += new System.EventHandler(this.castToolStripMenuItem_Click);
            // 
            // castCategoryToolStripMenuItem
            // 
            this.castCategoryToolStripMenuItem.Name = "castCategoryToolStripMenuItem";
            this.castCategoryToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.castCategoryToolStripMenuItem.Text = "Category";
            this.castCategoryToolStripMenuItem.Click += new System.EventHandler(this.castCategoryToolStripMenuItem_Click);
            // 
            // openingsToolStripMenuItem
            // 
            this.openingsToolStripMenuItem.Name = "openingsToolStripMenuItem";
            this.openingsToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.openingsToolStripMenuItem.Text = "Openings";
            this.openingsToolStripMenuItem.Click += new System.EventHandler(this.openingsToolStripMenuItem_Click);
            // 
            // discountMasterToolStripMenuItem
            // 
            this.discountMasterToolStripMenuItem.Name = "discountMasterToolStripMenuItem";
            this.discountMasterToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.discountMasterToolStripMenuItem.Text = "Discount Master";
            this.discountMasterToolStripMenuItem.Click += new System.EventHandler(this.discountMasterToolStripMenuItem_Click);
            // 
            // groupHousesToolStripMenuItem
            // 
            this.groupHousesToolStripMenuItem.Name = "groupHousesToolStripMenuItem";
            this.groupHousesToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.groupHousesToolStripMenuItem.Text = "Group/Houses";
            this.groupHousesToolStripMenuItem.Click += new System.EventHandler(this.groupHousesToolStripMenuItem_Click);
            // 
            // schoolCollegeToolStripMenuItem
            // 
            this.schoolCollegeToolStripMenuItem.Name = "schoolCollegeToolStripMenuItem";
            this.schoolCollegeToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.schoolCollegeToolStripMenuItem.Text = "School";
            this.schoolCollegeToolStripMenuItem.Click += new System.EventHandler(this.schoolCollegeToolStripMenuItem_Click);
            // 
            // admissionTypesToolStripMenuItem
            // 
            this.admissionTypesToolStripMenuItem.Name = "admissionTypesToolStripMenuItem";
            this.admissionTypesToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.admissionTypesToolStripMenuItem.Text = "Admission Types";
            this.admissionTypesToolStripMenuItem.Click += new System.EventHandler(this.admissionTypesToolStripMenuItem_Click);
            // 
            // bankToolStripMenuItem
            // 
            this.bankToolStripMenuItem.Name = "bankToolStripMenuItem";
            this.bankToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.bankToolStripMenuItem.Text = "Bank";
            this.bankToolStripMenuItem.Click += new System.EventHandler(this.bankToolStripMenuItem_Click);
            // 
            // logoutToolStripMenuItem1
            // 
            this.logoutToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logoutToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.logoutToolStripMenuItem1.Name = "logoutToolStripMenuItem1";
            this.logoutToolStripMenuItem1.Size = new System.Drawing.Size(58, 21);
            this.logoutToolStripMenuItem1.Text = "Logout";
            this.logoutToolStripMenuItem1.Click += new System.EventHandler(this.logoutToolStripMenuItem1_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 711);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1168, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 719);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(540, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Designed And Developed By: Example Software Services";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.bdaylist);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(982, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(186, 686);
            this.panel1.TabIndex = 6;
            this.panel1.Visible = false;
            // 
            // bdaylist
            // 
            this.bdaylist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.StdName,
            this.Class});
            this.bdaylist.Font = new System.Drawing.Font("Monotype Corsiva", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bdaylist.Location = new System.Drawing.Point(3, 51);
            this.bdaylist.Name = "bdaylist";
            this.bdaylist.Size = new System.Drawing.Size(176, 198);
            this.bdaylist.TabIndex = 1;
            this.bdaylist.UseCompatibleStateImageBehavior = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Monotype Corsiva", 24F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Snow;
            this.label2.Location = new System.Drawing.Point(21, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 39);
            this.label2.TabIndex = 0;
            this.label2.Text = "Birthdays";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "E_Vidyalaya";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "E_Vidyalaya";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // lblLicMessage
            // 
            this.lblLicMessage.AutoSize = true;
            this.lblLicMessage.BackColor = System.Drawing.Color.White;
            this.lblLicMessage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicMessage.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblLicMessage.Location = new System.Drawing.Point(1037, 7);
            this.lblLicMessage.Name = "lblLicMessage";
            this.lblLicMessage.Size = new System.Drawing.Size(98, 16);
            this.lblLicMessage.TabIndex = 30;
            this.lblLicMessage.Text = "Trial Version";
            // 
            // frmdashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1168, 733);
            this.Controls.Add(this.lblLicMessage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmdashboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-VIDYALAYA";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmdashboard_FormClosing);
            this.Load += new System.EventHandler(this.frmdashboard_Load);
            this.SizeChanged += new System.EventHandler(this.frmdashboard_SizeChanged);
            this.Click += new System.EventHandler(this.frmdashboard_Click);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmdashboard_MouseClick);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem studentInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem studentAttendenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attendenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem staffInformationToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem employeeModuleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeRegistrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeePersonalInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeDocUploadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeExperienceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empQualificationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empRefrenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empMastersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monthlyPlannerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attendenceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem employeeAttendenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monthlyAttendenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem overTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loanAndAdvanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empShiftLinkingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salaryProcessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shiftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salaryHeadMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeShiftLinkingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empGradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empDivisionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enquiryFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pendingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem executedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feePaymentToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem feePaymentDetailsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem paymentReconcileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeDefaulterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cashMasterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem acciuntsPaymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem accountsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem accountsHeadToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem transportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem libraryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classSubjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem castToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem castCategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bookIssueReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem libraryMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transportMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feePaymentRecieptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consolidatedReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentDetailOfStudentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem executeEnquiryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schoolCollegeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iDCardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mastersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vehicleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vehicleTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shiftToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem routeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vahicleRouteAssignmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cCEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem fillMarksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adminToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView bdaylist;
        private System.Windows.Forms.ColumnHeader StdName;
        private System.Windows.Forms.ColumnHeader Class;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem openingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem descriptorsMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem descriptorSubMasterToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem monthlyReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem idCardToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem studentListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem discountMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transportFeeRecieptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupHousesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeDetailDayBoardingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dayBoardingFeeRecieptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem studentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attendanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userAuthorityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userRightsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enquiryReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem categoryWiseReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeGroupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiPrintingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem transportToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem admissionTypesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem healthStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subjectTypesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gradeMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marksSheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subCoScholasticSubjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeCalculationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marksEvaluationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem workingDaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem finalResultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferedStudentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem studentWiseIssuedBooksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.Label lblLicMessage;
        private System.Windows.Forms.ToolStripMenuItem changeSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resultClassSecWiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feeTransportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transportRouteWiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaulterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transportFeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem routeWiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankToolStripMenuItem;
    }
}
