using System.Windows.Forms;

namespace FENREREN
{
    public class FrmLogin : Form
    {
        public string AppVersion { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsRememberPassword { get; set; }
        public bool IsAutoLogin { get; set; }
        public string CopyRightText { get; set; }
    }
}
