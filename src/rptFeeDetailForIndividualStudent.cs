using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptFeeDetailForIndividualStudent : ReportClass
    {
        public rptFeeDetailForIndividualStudent()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptFeeDetailForIndividualStudent.rpt";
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
                return "E_MelneLor.rptFeeDetailForIndividualStudent.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
