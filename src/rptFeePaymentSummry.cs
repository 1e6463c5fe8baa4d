using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptFeePaymentSummry : ReportClass
    {
        public rptFeePaymentSummry()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptFeePaymentSummry.rpt";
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
                return "E_MelneLor.rptFeePaymentSummry.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
