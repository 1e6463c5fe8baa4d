using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptFormA : ReportClass
    {
        public rptFormA()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptFormA.rpt";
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
                return "E_MelneLor.rptFormA.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
