/*
 * Collects a user name and password in a fixed dialog, checks them with the driver service, and
 * reports success by setting DialogResult to OK. The public properties read and write the controls
 * directly, so values a caller sets before showing the form are what the Shown handler and the
 * login click read. Enter triggers the login button and Esc the cancel button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENREREN
{
    /// <summary>
    /// 登录窗口：用户名、密码、记住密码、自动登录；登录成功时 DialogResult 为 OK。
    /// </summary>
    public class FrmLogin : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label lbl版本;
        private Label lbl版权;
        private TextBox tbx用户名;
        private TextBox tbx密码;
        private CheckBox chk记住密码;
        private CheckBox chk自动登录;
        private Button btnLogin;
        private Button btnCancel;

        public string AppVersion
        {
            get { return lbl版本.Text; }
            set { lbl版本.Text = value; }
        }

        public string UserName
        {
            get { return tbx用户名.Text; }
            set { tbx用户名.Text = value; }
        }

        public string Password
        {
            get { return tbx密码.Text; }
            set { tbx密码.Text = value; }
        }

        public bool IsRememberPassword
        {
            get { return chk记住密码.Checked; }
            set { chk记住密码.Checked = value; }
        }

        public bool IsAutoLogin
        {
            get { return chk自动登录.Checked; }
            set { chk自动登录.Checked = value; }
        }

        public string CopyRightText
        {
            get { return lbl版权.Text; }
            set { lbl版权.Text = value; }
        }

        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the form first appears, so values set through the properties beforehand are
        /// already in the controls. PerformClick takes the same path as a manual click, including
        /// the error box if login fails.
        /// </summary>
        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            //自动登录：只有记住了密码才能自动登录
            if (chk自动登录.Checked && tbx密码.Text != "")
                btnLogin.PerformClick();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (tbx用户名.Text == "" || tbx密码.Text == "")
            {
                MessageBox.Show("请输入用户名和密码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string result = EnforceInfo._BnsDriver.Login(tbx用户名.Text, tbx密码.Text);
            // Only the exact reply OK closes the dialog. Any other string is shown as the failure
            // reason, and the form stays open for another try.
            if (result == "OK")
                DialogResult = DialogResult.OK;
            else
                MessageBox.Show(result, "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.lbl版本 = new Label();
            this.lbl版权 = new Label();
            this.tbx用户名 = new TextBox();
            this.tbx密码 = new TextBox();
            this.chk记住密码 = new CheckBox();
            this.chk自动登录 = new CheckBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(40, 33);
            this.label1.Name = "label1";
            this.label1.Text = "用户名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(40, 78);
            this.label2.Name = "label2";
            this.label2.Text = "密  码：";
            // 
            // tbx用户名
            // 
            this.tbx用户名.Location = new Point(130, 30);
            this.tbx用户名.Name = "tbx用户名";
            this.tbx用户名.Size = new Size(220, 29);
            this.tbx用户名.TabIndex = 0;
            // 
            // tbx密码
            // 
            this.tbx密码.Location = new Point(130, 75);
            this.tbx密码.Name = "tbx密码";
            this.tbx密码.PasswordChar = '*';
            this.tbx密码.Size = new Size(220, 29);
            this.tbx密码.TabIndex = 1;
            // 
            // chk记住密码
            // 
            this.chk记住密码.AutoSize = true;
            this.chk记住密码.Location = new Point(130, 118);
            this.chk记住密码.Name = "chk记住密码";
            this.chk记住密码.TabIndex = 2;
            this.chk记住密码.Text = "记住密码";
            // 
            // chk自动登录
            // 
            this.chk自动登录.AutoSize = true;
            this.chk自动登录.Location = new Point(245, 118);
            this.chk自动登录.Name = "chk自动登录";
            this.chk自动登录.TabIndex = 3;
            this.chk自动登录.Text = "自动登录";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(130, 160);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(100, 35);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(250, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 35);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 9F);
            this.label3.Location = new Point(40, 215);
            this.label3.Name = "label3";
            this.label3.Text = "版本：";
            // 
            // lbl版本
            // 
            this.lbl版本.AutoSize = true;
            this.lbl版本.Font = new Font("微软雅黑", 9F);
            this.lbl版本.Location = new Point(85, 215);
            this.lbl版本.Name = "lbl版本";
            // 
            // lbl版权
            // 
            this.lbl版权.AutoSize = true;
            this.lbl版权.Font = new Font("微软雅黑", 9F);
            this.lbl版权.Location = new Point(160, 215);
            this.lbl版权.Name = "lbl版权";
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 245);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbx用户名);
            this.Controls.Add(this.tbx密码);
            this.Controls.Add(this.chk记住密码);
            this.Controls.Add(this.chk自动登录);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl版本);
            this.Controls.Add(this.lbl版权);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.Shown += new EventHandler(this.FrmLogin_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
