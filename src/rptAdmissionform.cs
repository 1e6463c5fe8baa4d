using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptAdmissionform : ReportClass
    {
        public rptAdmissionform()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptAdmissionform.rpt";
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
                return "E_MelneLor.rptAdmissionform.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
