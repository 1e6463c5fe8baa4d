using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptIdCard : ReportClass
    {
        public rptIdCard()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptIdCard.rpt";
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
                return "E_MelneLor.rptIdCard.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
