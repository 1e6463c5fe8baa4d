using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptDefaulterTrans : ReportClass
    {
        public rptDefaulterTrans()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptDefaulterTrans.rpt";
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
                return "E_MelneLor.rptDefaulterTrans.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
