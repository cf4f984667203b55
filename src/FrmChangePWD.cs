/*
 * Dialog for changing a password. 确定 first checks that the new password is not empty and was typed
 * the same twice. It then passes the old and new passwords to
 * EnforceInfo._BnsDriver.ChangePassword. A reply of "OK" closes the dialog with DialogResult.OK.
 * Any other reply is shown as the error and leaves the dialog open for another try. 取消 closes with
 * Cancel through its own DialogResult and the form's CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENREREN
{
    /// <summary>
    /// 修改当前登录用户的密码：原密码、新密码、确认新密码。
    /// </summary>
    public class FrmChangePWD : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox tbx原密码;
        private TextBox tbx新密码;
        private TextBox tbx确认密码;
        private Button btnOK;
        private Button btnCancel;

        public FrmChangePWD()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only an empty new password is refused here; the old password goes to the service
            // exactly as typed.
            if (tbx新密码.Text == "")
            {
                MessageBox.Show("新密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (tbx新密码.Text != tbx确认密码.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string result = EnforceInfo._BnsDriver.ChangePassword(tbx原密码.Text, tbx新密码.Text);
            if (result == "OK")
            {
                MessageBox.Show("密码修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the modal dialog and tells the caller the change
                // went through.
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(result, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.tbx原密码 = new TextBox();
            this.tbx新密码 = new TextBox();
            this.tbx确认密码 = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Text = "原密码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 78);
            this.label2.Name = "label2";
            this.label2.Text = "新密码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(30, 123);
            this.label3.Name = "label3";
            this.label3.Text = "确认新密码：";
            // 
            // tbx原密码
            // 
            this.tbx原密码.Location = new Point(140, 30);
            this.tbx原密码.Name = "tbx原密码";
            this.tbx原密码.PasswordChar = '*';
            this.tbx原密码.Size = new Size(200, 29);
            this.tbx原密码.TabIndex = 0;
            // 
            // tbx新密码
            // 
            this.tbx新密码.Location = new Point(140, 75);
            this.tbx新密码.Name = "tbx新密码";
            this.tbx新密码.PasswordChar = '*';
            this.tbx新密码.Size = new Size(200, 29);
            this.tbx新密码.TabIndex = 1;
            // 
            // tbx确认密码
            // 
            this.tbx确认密码.Location = new Point(140, 120);
            this.tbx确认密码.Name = "tbx确认密码";
            this.tbx确认密码.PasswordChar = '*';
            this.tbx确认密码.Size = new Size(200, 29);
            this.tbx确认密码.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(140, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(95, 35);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(245, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 35);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // FrmChangePWD
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(380, 225);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbx原密码);
            this.Controls.Add(this.tbx新密码);
            this.Controls.Add(this.tbx确认密码);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChangePWD";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
