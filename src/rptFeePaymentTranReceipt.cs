using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptFeePaymentTranReceipt : ReportClass
    {
        public rptFeePaymentTranReceipt()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptFeePaymentTranReceipt.rpt";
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
                return "E_MelneLor.rptFeePaymentTranReceipt.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
