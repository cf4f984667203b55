using System.Windows.Forms;

namespace FENREREN
{
    public class FrmShowNote : Form
    {
    }
}
