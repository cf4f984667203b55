/*
 * Shows a login dialog at startup, saves the login choices to user settings, then loads user and
 * enterprise data on a background worker while a label and progress bar show each step. The loaded
 * data lives in static members of EnforceInfo, which the later windows read. If loading succeeds,
 * this form hides itself, opens a notice window when recent notices exist, and then opens the main
 * window modally. It closes only after that, and because it is the form passed to Application.Run,
 * closing it ends the program.
 */
using Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENREREN.Properties;

namespace FENREREN
{
    public class FrmInitData : Form
    {
        private Label lblMsg;
        private ProgressBar progressBar1;
        private BackgroundWorker bw;
        private IContainer components = null;

        /// <summary>
        /// Write-only; sets the label text directly.
        /// </summary>
        public string Message
        {
            set
            {
                lblMsg.Text = value;
            }
        }

        public FrmInitData()
        {
            InitializeComponent();
        }

        private void FrmInitData_Load(object sender, EventArgs e)
        {

            EnforceInfo.Init();

            FrmLogin frm = new FrmLogin();
            frm.AppVersion = this.ProductVersion;
            frm.UserName = Settings.Default.UserName;
            frm.Password = Settings.Default.Password;
            frm.IsRememberPassword = Settings.Default.RememberPassword;
            frm.IsAutoLogin = Settings.Default.AutoLogin;
            frm.CopyRightText = "";
            // If the dialog does not return OK, Application.Exit ends the program and no data is
            // loaded.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                Application.Exit();
            }
            else
            {
                Settings.Default.UserName = frm.UserName;
                Settings.Default.RememberPassword = frm.IsRememberPassword;
                Settings.Default.AutoLogin = frm.IsAutoLogin;
                // Saving an empty string when the box is unchecked clears any password that was
                // remembered before.
                if (frm.IsRememberPassword)
                    Settings.Default.Password = frm.Password;
                else
                    Settings.Default.Password = "";
                // Writes the user-scoped settings to disk, so the next launch fills the login
                // dialog with these values.
                Settings.Default.Save();

                frm.Dispose();
                try
                {
                    // Returns at once. DoWork runs on a pool thread, and progress and completion
                    // come back on the UI thread. The call throws if the worker is already busy.
                    bw.RunWorkerAsync();//后台线程执行数据库的连接和加载数据
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("系统初始化错误！{0}", ex.Message), "出错提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }

            }
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Empties the enterprise tables first, so the Merge calls below fill empty tables.
                // The current-user table is not cleared.
                EnforceInfo._enterprise.Clear();

                // Each step raises its percentage before its call runs. The last step jumps from
                // 80 to 100, so the bar is full while the final load is still running.
                bw.ReportProgress(10, "正在获取【人员】数据……");
                EnforceInfo._currentUser.Merge(EnforceInfo._BnsDriver.GetCurrentUser());

                bw.ReportProgress(20, "正在获取【运输公司】数据……");
                EnforceInfo._enterprise.运输公司.Merge(EnforceInfo._BnsEnterprise.GetCurrentEnterprise());

                bw.ReportProgress(30, "正在获取【通知公告列表】数据……");
                EnforceInfo._enterprise.通知公告.Merge(EnforceInfo._BnsEnterprise.GetCurrentEnterpriseTop20Notes());

                bw.ReportProgress(40, "正在获取【自定义参数】数据……");
                EnforceInfo._enterprise.自定义参数.Merge(EnforceInfo._BnsEnterprise.GetCurrentEnterpriseOptions());

                bw.ReportProgress(50, "正在获取【系统】数据……");
                EnforceInfo._enterprise.系统.Merge(EnforceInfo._BnsEnterprise.GetApps());

                bw.ReportProgress(60, "正在获取【系统菜单】数据……");
                EnforceInfo._enterprise.系统菜单.Merge(EnforceInfo._BnsEnterprise.GetAppMenusByAppID(EnforceInfo.CurrentEnterprise.系统ID));

                bw.ReportProgress(70, "正在获取【菜单】数据……");
                EnforceInfo._enterprise.菜单.Merge(EnforceInfo._BnsEnterprise.GetMenus());

                bw.ReportProgress(80, "正在获取【菜单功能】数据……");
                EnforceInfo._enterprise.菜单功能.Merge(EnforceInfo._BnsEnterprise.GetMenuFunctions());

                bw.ReportProgress(100, "正在获取【功能】数据……");
                EnforceInfo._enterprise.功能.Merge(EnforceInfo._BnsEnterprise.GetAllFunctions());

            }
            catch (Exception ex)
            {
                // The error is shown, then passed on to RunWorkerCompleted, which then closes this
                // form instead of opening the main window.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Every ReportProgress call passes a string and a value from 10 to 100, so both lines work
        /// within the bar's default 0–100 range.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //初始化系统数据进度条
            progressBar1.Value = e.ProgressPercentage;
            lblMsg.Text = e.UserState.ToString();
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A rethrown DoWork exception arrives here. Closing the main form ends the
                // application.
                if (e.Error != null)
                {
                    Close();
                    return;
                }
                // Hides the form instead of closing it, because closing it would end the message
                // loop while the dialogs below are open.
                this.Hide();
                this.DialogResult = DialogResult.OK;
                //如果最近15天内有通知公告，就弹出通知公告阅读窗口
                int unReadNotesRows = Convert.ToInt32(EnforceInfo._enterprise.通知公告.Compute("Count(通知公告ID)", "运输公司ID = " + EnforceInfo.CurrentEnterpriseID.ToString() + " AND 发布时间 > '" + DateTime.Today.AddDays(-15).ToString() + "'"));
                if (unReadNotesRows > 0)
                {
                    FrmShowNote frm = new FrmShowNote();
                    frm.ShowDialog();
                }
                //初始化成功后，进入主界面。
                MainForm2 newFrm = new MainForm2();
                // Blocks until the main window closes. The Close below then ends the application.
                newFrm.ShowDialog();
                Close();
            }
            catch (Exception ex)
            {
                // Errors from opening either window are shown only in a message box.
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ReportProgress calls in DoWork need WorkerReportsProgress set to true, or they
        /// throw.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMsg = new Label();
            this.progressBar1 = new ProgressBar();
            this.bw = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new Point(38, 31);
            this.lblMsg.Margin = new Padding(5, 0, 5, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(74, 21);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "提示信息";
            this.lblMsg.Visible = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(42, 66);
            this.progressBar1.Margin = new Padding(5, 5, 5, 5);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(682, 40);
            this.progressBar1.TabIndex = 2;
            // 
            // bw
            // 
            this.bw.WorkerReportsProgress = true;
            this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            this.bw.ProgressChanged += new ProgressChangedEventHandler(this.bw_ProgressChanged);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // FrmInitData
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(765, 133);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblMsg);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(5, 5, 5, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInitData";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "请稍候，系统正在进行初始化操作……";
            this.Load += new EventHandler(this.FrmInitData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
