using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptDayBook : ReportClass
    {
        public rptDayBook()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptDayBook.rpt";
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
                return "E_MelneLor.rptDayBook.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
