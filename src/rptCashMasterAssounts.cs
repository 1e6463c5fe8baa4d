using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptCashMasterAssounts : ReportClass
    {
        public rptCashMasterAssounts()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptCashMasterAssounts.rpt";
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
                return "E_MelneLor.rptCashMasterAssounts.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
