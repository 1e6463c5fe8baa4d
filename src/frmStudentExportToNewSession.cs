using System.Windows.Forms;

namespace E_MelneLor
{
    /// <summary>Moves students into a new session (frmSettings' Transfer Students); its screen is not part of this code base.</summary>
    public class frmStudentExportToNewSession : Form
    {
        public frmStudentExportToNewSession()
        {
            Text = "Transfer Students";
        }
    }
}
