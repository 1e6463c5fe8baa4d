using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptCceMarkSheetFaSa : ReportClass
    {
        public rptCceMarkSheetFaSa()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptCceMarkSheetFaSa.rpt";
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
                return "E_MelneLor.rptCceMarkSheetFaSa.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
