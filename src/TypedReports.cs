/*
 * Gives each Crystal Reports class of the program its embedded .rpt by class name alone, so every
 * report below is an empty subclass. TypedReport overrides ResourceName, FullResourceName and
 * NewGenerator with fixed getters and setters that ignore the value. FullResourceName is built
 * from ResourceName, so renaming a subclass changes which resource it names.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace E_MelneLor
{
    /// <summary>
    /// A typed report of this program, in the form of rptGARROZACastWiseStudent: its resource is the
    /// .rpt named as its class, as "rptDayBook.rpt" and "E_MelneLor.rptDayBook.rpt" for rptDayBook.
    /// </summary>
    public abstract class TypedReport : ReportClass
    {
        public override string ResourceName
        {
            get
            {
                // GetType() gives the runtime subclass, not TypedReport, so the name follows the
                // concrete class: rptDefaulter reads "rptDefaulter.rpt".
                return GetType().Name + ".rpt";
            }
            // Assignments are dropped, so the name is recomputed from the type on every read and
            // cannot drift from it.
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
                // Adds the namespace prefix, giving for rptIdCard "E_MelneLor.rptIdCard.rpt".
                return "E_MelneLor." + ResourceName;
            }
            set
            {
                // Do nothing
            }
        }
    }

    /// <summary>
    /// These classes add no code; a new report needs only a class named as its .rpt file.
    /// </summary>
    public class rptAdmissionform : TypedReport { }
    public class rptCashMasterAssounts : TypedReport { }
    public class rptCashMasterFeeRecepDateWise : TypedReport { }
    public class rptCashMasterTransFee : TypedReport { }
    public class rptCceMarkSheetEvl : TypedReport { }
    public class rptCceMarkSheetEvlTerm2 : TypedReport { }
    public class rptCceMarkSheetEvlTerm2Format2 : TypedReport { }
    public class rptCceMarkSheetFaSa : TypedReport { }
    public class rptCharacterCertificate : TypedReport { }
    public class rptDateWiseFeeRecp : TypedReport { }
    public class rptDayBook : TypedReport { }
    public class rptDefaulter : TypedReport { }
    public class rptDefaulterTrans : TypedReport { }
    public class rptExpensePaymentSummary : TypedReport { }
    public class rptFeeConsolidated : TypedReport { }
    public class rptFeeDetailForIndividualStudent : TypedReport { }
    public class rptFeePaymentDayBoardingReceipt : TypedReport { }
    public class rptFeePaymentReceipt : TypedReport { }
    public class rptFeePaymentSummry : TypedReport { }
    public class rptFeePaymentTranReceipt : TypedReport { }
    public class rptFormA : TypedReport { }
    public class rptFormB : TypedReport { }
    public class rptIdCard : TypedReport { }
    public class rptStudentEnquiryExecuted : TypedReport { }
    public class rptStudentEnquiryPending : TypedReport { }
    public class rptStudentList : TypedReport { }
    public class rptTransferStudent : TypedReport { }
}
