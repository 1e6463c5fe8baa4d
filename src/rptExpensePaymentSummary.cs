using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptExpensePaymentSummary : ReportClass
    {
        public rptExpensePaymentSummary()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptExpensePaymentSummary.rpt";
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
                return "E_MelneLor.rptExpensePaymentSummary.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
