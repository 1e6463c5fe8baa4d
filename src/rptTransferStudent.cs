using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptTransferStudent : ReportClass
    {
        public rptTransferStudent()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptTransferStudent.rpt";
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
                return "E_MelneLor.rptTransferStudent.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
