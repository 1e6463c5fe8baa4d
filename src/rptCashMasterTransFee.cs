using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptCashMasterTransFee : ReportClass
    {
        public rptCashMasterTransFee()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptCashMasterTransFee.rpt";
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
                return "E_MelneLor.rptCashMasterTransFee.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
