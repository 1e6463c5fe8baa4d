using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptFeeConsolidated : ReportClass
    {
        public rptFeeConsolidated()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptFeeConsolidated.rpt";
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
                return "E_MelneLor.rptFeeConsolidated.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
