using System.Windows.Forms;

namespace FENREREN
{
    public class FrmChangePWD : Form
    {
    }
}
