using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptFeePaymentReceipt : ReportClass
    {
        public rptFeePaymentReceipt()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptFeePaymentReceipt.rpt";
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
                return "E_MelneLor.rptFeePaymentReceipt.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
