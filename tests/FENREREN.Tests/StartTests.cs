/*
 * Tests the program's start and its main window. Start runs FrmInitData in Application.Run as
 * Program.Main does, and its handlers answer in turn the login, the note window and the main
 * window; StartMain adds the seed login, closes the note and exits the main window after the
 * test's own actions. The kept login settings are read and written through the Settings property,
 * which reaches the program's internal settings object by reflection. FirstStart clears those
 * settings, so each start begins at the login window unless a test keeps an automatic login on
 * purpose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FENREREN.Tests
{
    /// <summary>The start (FrmInitData → FrmLogin → data loading → FrmShowNote → MainForm2) run as Program.Main runs it,
    /// the main window's functions, the password change and the kept login settings.</summary>
    public class StartTests
    {
        /// <summary>Properties.Settings.Default (internal to the program).</summary>
        private static dynamic Settings
        {
            // The settings class is internal to the program, so it is found by name; dynamic lets
            // the tests index it and call Reload without its type.
            get { return typeof(FrmInitData).Assembly.GetType("FENREREN.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>A fresh database and no kept login, as on a first start.</summary>
        private static void FirstStart()
        {
            TestSession.Start(false);
            Settings["UserName"] = "";
            Settings["Password"] = "";
            Settings["RememberPassword"] = false;
            Settings["AutoLogin"] = false;
        }

        /// <summary>
        /// Kept so a later handler can read the start window's progress bar while the main window
        /// is open.
        /// </summary>
        private static FrmInitData init;

        /// <summary>Runs the start as Program.Main does (FrmInitData in its message loop, until the main window closes);
        /// the handlers answer the windows it opens in turn.</summary>
        private static List<string> Start(params Action<Form>[] handlers)
        {
            return Ui.Run(() => Application.Run(init = new FrmInitData()), handlers);
        }

        /// <summary>Fills the login window and clicks 登录.</summary>
        private static void Login(Form f, string user, string password, bool remember = false, bool auto = false)
        {
            Ui.Find<TextBox>(f, "tbx用户名").Text = user;
            Ui.Find<TextBox>(f, "tbx密码").Text = password;
            Ui.Find<CheckBox>(f, "chk记住密码").Checked = remember;
            Ui.Find<CheckBox>(f, "chk自动登录").Checked = auto;
            Ui.Find<Button>(f, "btnLogin").PerformClick();
        }

        /// <summary>The start with the seed login and the note closed; main drives the main window, which is then closed
        /// by 退出; more answer the windows that main opens.</summary>
        private static List<string> StartMain(Action<MainForm2> main, params Action<Form>[] more)
        {
            // The main window's handler exits with 退出 after the test's actions, which ends the
            // Application.Run in Start.
            Action<Form> mainWindow = f => { main((MainForm2)f); Ui.Field<ToolStripMenuItem>(f, "Button简单退出").PerformClick(); };
            // The Cancel answer closes the note window, which opens because the fresh database
            // holds a recent note.
            return Start(new[] { f => Login(f, "admin", "123456"), Ui.Answer(DialogResult.Cancel), mainWindow }.Concat(more).ToArray());
        }

        /// <summary>A click on a function of the tree, as the mouse gives it.</summary>
        private static void ClickFunction(MainForm2 f, string text)
        {
            TreeView tv = Ui.Find<TreeView>(f, "tvMenu");
            // Functions are the second-level nodes; Single fails if the text is missing or occurs
            // twice.
            TreeNode node = tv.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == text);
            // The private click handler is invoked directly with a left click on the node.
            typeof(MainForm2).GetMethod("tvMenu_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(f, new object[] { tv, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        }

        [Fact]
        public void LoginRefusesAnEmptyFieldOrAWrongPasswordAndStaysOpen()
        {
            TestSession.Start(false);
            // Three refused logins, each warning dismissed with OK, keep the window open; only the
            // correct login closes it with OK.
            List<string> shown = Ui.Run(() => Assert.Equal(DialogResult.OK, new FrmLogin().ShowDialog()),
                f =>
                {
                    Login(f, "", "123456");
                    Login(f, "admin", "");
                    Login(f, "admin", "654321");
                    Assert.True(f.Visible);
                    Login(f, "admin", "123456");
                },
                Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "用户登录", "请输入用户名和密码！", "请输入用户名和密码！", "用户名或密码错误！" }, shown);
        }

        [Fact]
        public void SeedLoginLoadsTheDataShowsTheNotesThenTheMainWindow()
        {
            FirstStart();
            // A note 20 days old is still listed once a recent note brings up the window, as the
            // second row after the seed's 欢迎使用.
            TestSession.Sql("INSERT INTO 通知公告 (运输公司ID, 标题, 内容, 发布时间) VALUES (1, '旧通知', '旧内容', datetime('now', 'localtime', '-20 days'))");
            List<string> shown = Start(f => Login(f, "admin", "123456"),
                f =>
                {
                    DataGridView dgv = Ui.Find<DataGridView>(f, "dgvList");
                    Assert.Equal(new[] { "欢迎使用", "旧通知" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["标题"].Value));
                    Assert.Equal("请及时登记车辆档案、业务和技术档案。", Ui.Find<TextBox>(f, "tbx内容").Text);
                    // Moving the current row must replace the shown content with that note's text.
                    dgv.CurrentCell = dgv.Rows[1].Cells[0];
                    Assert.Equal("旧内容", Ui.Find<TextBox>(f, "tbx内容").Text);
                    Ui.Find<Button>(f, "btnClose").PerformClick();
                },
                f =>
                {
                    // Loading has finished when the main window appears.
                    Assert.Equal(100, Ui.Field<ProgressBar>(init, "progressBar1").Value);
                    Assert.Equal("运输公司车辆管理系统—", f.Text);
                    ToolStripButton[] menus = Ui.Find<ToolStrip>(f, "tsMainMenu").Items.OfType<ToolStripButton>().ToArray();
                    Assert.Equal(new[] { "车辆管理", "人员管理" }, menus.Select(b => b.Text));
                    Assert.Equal(new[] { true, false }, menus.Select(b => b.Checked));
                    TreeView tv = Ui.Find<TreeView>(f, "tvMenu");
                    Assert.Equal(new[] { "车辆档案", "车辆业务" }, tv.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.True(tv.Nodes.Cast<TreeNode>().All(n => n.IsExpanded && n.Nodes.Count == 2));
                    Assert.Equal("示例运输公司", Ui.Field<ToolStripStatusLabel>(f, "lbl运输公司").Text);
                    Assert.Equal("登录人：管理员", Ui.Field<ToolStripStatusLabel>(f, "lbl用户").Text);
                    // The date has no leading zeros, so this assert holds on any day.
                    Assert.StartsWith("登录时间：" + DateTime.Now.ToString("yyyy年M月d日"), Ui.Field<ToolStripStatusLabel>(f, "lbl时间").Text);
                    Ui.Field<ToolStripMenuItem>(f, "Button简单退出").PerformClick();
                });
            Assert.Equal(new[] { "用户登录", "通知公告", "运输公司车辆管理系统—" }, shown);
            // The user name is kept even though no password was to be remembered.
            Assert.Equal("admin", Settings["UserName"]);
        }

        [Fact]
        public void NoNoteOfTheLast15DaysGoesStraightToTheMainWindow()
        {
            FirstStart();
            // Every note is moved 16 days back, so none falls in the last 15 days and the note
            // window is skipped.
            TestSession.Sql("UPDATE 通知公告 SET 发布时间 = datetime('now', 'localtime', '-16 days')");
            Assert.Equal(new[] { "用户登录", "运输公司车辆管理系统—" }, Start(f => Login(f, "admin", "123456"), Ui.Answer(DialogResult.Cancel)));
        }

        [Fact]
        public void ADataFetchThatFailsIsShownAndOpensNoMainWindow()
        {
            FirstStart();
            List<string> shown = Start(f =>
            {
                Login(f, "admin", "123456");
                // Dropping the table after the login click makes the data loading fail; its SQLite
                // message is shown and answered OK, and no main window follows.
                TestSession.Sql("DROP TABLE 通知公告");
            }, Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "用户登录", "SQLite error\r\nno such table: 通知公告" }, shown);
        }

        [Fact]
        public void EachFunctionOpensItsModuleOrDialogAndAnUnknownKindIsRefused()
        {
            FirstStart();
            int id = TestSession.AddVehicle("粤A12345");
            TestSession.Sql("INSERT INTO 车辆交通事故记录 (车辆ID, 事故发生日期) VALUES (@p0, datetime('now', 'localtime'))", id);
            // Adds a function whose kind is not a known one, so clicking 报表 must bring
            // "错误的类别！Report".
            TestSession.Sql("INSERT INTO 功能 VALUES (7, '报表', 'Report', 'FENREREN.ucVclList', NULL); INSERT INTO 菜单功能 VALUES (1022, 7, 3)");
            List<string> shown = StartMain(f =>
            {
                SplitterPanel panel = Ui.Field<SplitContainer>(f, "splitContainer1").Panel2;
                ClickFunction(f, "车辆档案");
                // The clicked module replaces whatever was in the right panel, so it is the only
                // control there.
                Assert.IsType<ucVclList>(panel.Controls.Cast<Control>().Single());
                foreach (string name in new[] { "车辆技术档案", "车务管理", "交通事故明细" })
                {
                    ClickFunction(f, name);
                    // Each list must show the one vehicle or the one accident seeded above.
                    Assert.Equal(1, ((System.Data.DataTable)Ui.Find<DataGridView>(panel, "dgvList").DataSource).Rows.Count);
                }
                Assert.IsType<ucVclAccidentDetailList>(panel.Controls.Cast<Control>().Single());
                ClickFunction(f, "报表");
                ((ToolStripButton)Ui.Find<ToolStrip>(f, "tsMainMenu").Items["103"]).PerformClick();
                ClickFunction(f, "人员关注车辆");
                Assert.IsType<ucUserList>(panel.Controls.Cast<Control>().Single());
                ClickFunction(f, "修改密码");
            }, Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.Cancel));
            // The first three titles are the login, the note and the main window; the OK answers
            // the unknown-kind message and the Cancel closes the password dialog.
            Assert.Equal(new[] { "错误的类别！Report", "修改密码" }, shown.Skip(3));
        }

        [Fact]
        public void ChangePasswordRefusesEmptyUnmatchedOrWrongAndThenOnlyTheNewOneLogsIn()
        {
            FirstStart();
            List<string> shown = StartMain(f => Ui.Field<ToolStripMenuItem>(f, "btn更改密码").PerformClick(),
                f =>
                {
                    // Empty, unmatched and wrong passwords each leave the dialog open with
                    // DialogResult None and a message answered OK; only the fourth try succeeds.
                    foreach (string[] p in new[] { new[] { "123456", "", "" }, new[] { "123456", "abc", "abd" }, new[] { "654321", "abc", "abc" }, new[] { "123456", "abc", "abc" } })
                    {
                        Assert.Equal(DialogResult.None, f.DialogResult);
                        Ui.Find<TextBox>(f, "tbx原密码").Text = p[0];
                        Ui.Find<TextBox>(f, "tbx新密码").Text = p[1];
                        Ui.Find<TextBox>(f, "tbx确认密码").Text = p[2];
                        Ui.Find<Button>(f, "btnOK").PerformClick();
                    }
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                },
                Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Equal(new[] { "修改密码", "新密码不能为空！", "两次输入的新密码不一致！", "原密码错误！", "密码修改成功！" }, shown.Skip(3));
            // After the change the old password is refused and only the new one logs in.
            Assert.Equal("用户名或密码错误！", EnforceInfo._BnsDriver.Login("admin", "123456"));
            Assert.Equal("OK", EnforceInfo._BnsDriver.Login("admin", "abc"));
        }

        [Fact]
        public void TimerTestsTheConnectionAndRefreshesTheTime()
        {
            FirstStart();
            StartMain(f =>
            {
                MethodInfo tick = typeof(MainForm2).GetMethod("timer1_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
                ToolStripStatusLabel time = Ui.Field<ToolStripStatusLabel>(f, "lbl时间");
                time.Text = "";
                tick.Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.StartsWith("登录时间：", time.Text);
                string file = StandInServer.DatabaseFile;
                // Pointing the database at a missing folder makes the tick fail, which reflection
                // wraps in TargetInvocationException; the path is restored in finally so the rest
                // of the test can still use the database.
                StandInServer.DatabaseFile = Path.Combine(file + ".missing", "x.db");
                try { Assert.Throws<TargetInvocationException>(() => tick.Invoke(f, new object[] { null, EventArgs.Empty })); }
                finally { StandInServer.DatabaseFile = file; }
            });
        }

        [Fact]
        public void AutoLoginIsKeptForTheNextStartUntilExitAndCancelAutoLogin()
        {
            FirstStart();
            // The first start keeps the password and automatic login, and Reload reads back what
            // was saved.
            Start(f => Login(f, "admin", "123456", remember: true, auto: true), Ui.Answer(DialogResult.Cancel),
                f => Ui.Field<ToolStripMenuItem>(f, "Button简单退出").PerformClick());
            Settings.Reload();
            Assert.True(Settings["AutoLogin"]);
            // No login handler is given: an automatic login goes straight to the notes, and
            // 退出并取消自动登录 turns it off while leaving the kept password in place.
            List<string> shown = Start(Ui.Answer(DialogResult.Cancel), f => Ui.Field<ToolStripMenuItem>(f, "Button退出并取消自动登录").PerformClick());
            Assert.Equal(new[] { "通知公告", "运输公司车辆管理系统—" }, shown);
            Settings.Reload();
            Assert.False(Settings["AutoLogin"]);
            Assert.Equal("123456", Settings["Password"]);
        }
    }
}
