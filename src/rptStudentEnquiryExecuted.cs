using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptStudentEnquiryExecuted : ReportClass
    {
        public rptStudentEnquiryExecuted()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptStudentEnquiryExecuted.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "E_MelneLor.rptStudentEnquiryExecuted.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
