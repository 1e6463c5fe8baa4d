using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptStudentEnquiryPending : ReportClass
    {
        public rptStudentEnquiryPending()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptStudentEnquiryPending.rpt";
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
                return "E_MelneLor.rptStudentEnquiryPending.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
