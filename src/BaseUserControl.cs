using System.Windows.Forms;

namespace FENREREN
{
    /// <summary>
    /// 主界面右侧面板中打开的功能模块：MainForm2 设置 Parameter1 并放入面板后调用 InitControls。
    /// </summary>
    public class BaseUserControl : UserControl
    {
        public string Parameter1 { get; set; }

        public virtual void InitControls()
        {
        }
    }
}
