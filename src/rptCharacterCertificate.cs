using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    public class rptCharacterCertificate : ReportClass
    {
        public rptCharacterCertificate()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptCharacterCertificate.rpt";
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
                return "E_MelneLor.rptCharacterCertificate.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
