using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptCashMasterFeeRecepDateWise : ReportClass
    {
        public rptCashMasterFeeRecepDateWise()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptCashMasterFeeRecepDateWise.rpt";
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
                return "E_MelneLor.rptCashMasterFeeRecepDateWise.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
