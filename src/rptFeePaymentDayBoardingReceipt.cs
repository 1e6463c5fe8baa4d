using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptFeePaymentDayBoardingReceipt : ReportClass
    {
        public rptFeePaymentDayBoardingReceipt()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptFeePaymentDayBoardingReceipt.rpt";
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
                return "E_MelneLor.rptFeePaymentDayBoardingReceipt.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
