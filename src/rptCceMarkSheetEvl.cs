using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptCceMarkSheetEvl : ReportClass
    {
        public rptCceMarkSheetEvl()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptCceMarkSheetEvl.rpt";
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
                return "E_MelneLor.rptCceMarkSheetEvl.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
