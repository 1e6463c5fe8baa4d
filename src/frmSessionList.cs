using System.Windows.Forms;

namespace E_MelneLor
{
    /// <summary>The list of sessions (frmSettings' Create New Session, the Create Session menu); its screen is not part of this code base.</summary>
    public class frmSessionList : Form
    {
        public frmSessionList()
        {
            Text = "Session List";
        }
    }
}
