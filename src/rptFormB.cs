using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptFormB : ReportClass
    {
        public rptFormB()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptFormB.rpt";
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
                return "E_MelneLor.rptFormB.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
