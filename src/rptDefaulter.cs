using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptDefaulter : ReportClass
    {
        public rptDefaulter()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptDefaulter.rpt";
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
                return "E_MelneLor.rptDefaulter.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
