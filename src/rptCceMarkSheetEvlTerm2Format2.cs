using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptCceMarkSheetEvlTerm2Format2 : ReportClass
    {
        public rptCceMarkSheetEvlTerm2Format2()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptCceMarkSheetEvlTerm2Format2.rpt";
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
                return "E_MelneLor.rptCceMarkSheetEvlTerm2Format2.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
