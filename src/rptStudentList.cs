using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptStudentList : ReportClass
    {
        public rptStudentList()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptStudentList.rpt";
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
                return "E_MelneLor.rptStudentList.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
