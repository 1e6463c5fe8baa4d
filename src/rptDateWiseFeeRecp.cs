using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptDateWiseFeeRecp : ReportClass
    {
        public rptDateWiseFeeRecp()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptDateWiseFeeRecp.rpt";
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
                return "E_MelneLor.rptDateWiseFeeRecp.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
