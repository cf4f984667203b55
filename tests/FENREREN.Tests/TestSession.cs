using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FENREREN.Tests
{
    /// <summary>
    /// A fresh stand-in database, logged in as the seed user, with the session data loaded as FrmInitData loads it.
    /// </summary>
    public static class TestSession
    {
        public static void Start(bool loadSession = true)
        {
            StandInServer.DatabaseFile = Path.Combine(Path.GetTempPath(), "fenreren-test-" + Guid.NewGuid().ToString("N"), "test.db");
            Directory.CreateDirectory(Path.GetDirectoryName(StandInServer.DatabaseFile));
            EnforceInfo.Init();
            Assert.Equal("OK", EnforceInfo._BnsDriver.Login("admin", "123456"));
            if (!loadSession) return;
            EnforceInfo._currentUser.Merge(EnforceInfo._BnsDriver.GetCurrentUser());
            EnforceInfo._enterprise.运输公司.Merge(EnforceInfo._BnsEnterprise.GetCurrentEnterprise());
            EnforceInfo._enterprise.自定义参数.Merge(EnforceInfo._BnsEnterprise.GetCurrentEnterpriseOptions());
        }

        /// <summary>Runs SQL on the test database, values as @p0, @p1, …; returns the first column of the first row.</summary>
        public static object Sql(string sql, params object[] args)
        {
            using (var conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + StandInServer.DatabaseFile))
            using (var cmd = new Mono.Data.Sqlite.SqliteCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Adds a vehicle of the given company straight into the database; returns its 车辆ID.</summary>
        public static int AddVehicle(string plate, string owner = "张三", int company = 1, string status = "有效", string permit = "")
        {
            return Convert.ToInt32(Sql("INSERT INTO 车辆 (运输公司ID, 车牌号码, 车牌颜色, 车辆类别, 核定载重量, 核定载客数, 号牌变更日期, 车主名称, 道路运输证号, 状态) " +
                "VALUES (@p0, @p1, '黄色', '货车', 10, 2, '2020-01-01 00:00:00', @p2, @p3, @p4); SELECT last_insert_rowid();", company, plate, owner, permit, status));
        }
    }

    /// <summary>
    /// Runs test code on one UI thread, and answers the modal windows (message boxes, dialogs) that it opens.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            // Mono's file dialogs open in the Desktop folder when the folder they last used is gone, and refuse
            // every file there while that folder does not exist.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            Thread thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs action on the UI thread; each modal window it opens goes in turn to the next handler
        /// (a window left over is cancelled). Returns the text each window showed: a message box's message, else the title.</summary>
        public static List<string> Run(Action action, params Action<Form>[] handlers)
        {
            List<string> shown = new List<string>();
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                        if (f == null) return;
                        seen.Add(f);
                        shown.Add(TextOf(f));
                        if (shown.Count > handlers.Length)
                        {
                            f.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        // Under Mono a tick does not run while another runs, so the handler runs once this tick has
                        // returned: the windows it opens then go to the next handlers.
                        Action<Form> handler = handlers[shown.Count - 1];
                        f.BeginInvoke((Action)(() =>
                        {
                            try { handler(f); }
                            catch (Exception ex) { error = error ?? ex; f.Close(); }
                        }));
                    };
                    timer.Start();
                    try { action(); }
                    catch (Exception ex) { error = error ?? ex; }
                    finally { timer.Dispose(); done.Set(); }
                });
                done.Wait();
            }
            if (error != null) throw new Exception("on the UI thread", error);
            return shown;
        }

        /// <summary>Shows a list module on a form and fills it as MainForm2 does (its grid selects rows only when
        /// shown), selects the row whose column holds value (none when null) and clicks the tool strip button; the
        /// handlers answer the windows that open.</summary>
        public static List<string> ClickInList(Func<BaseUserControl> module, string column, object value, string button, params Action<Form>[] handlers)
        {
            return Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    BaseUserControl uc = module();
                    host.Controls.Add(uc);
                    host.Show();
                    uc.InitControls();
                    Select(Ui.Find<DataGridView>(uc, "dgvList"), column, value);
                    Ui.Field<ToolStripButton>(uc, button).PerformClick();
                }
            }, handlers);
        }

        /// <summary>A handler that closes the window with the given answer.</summary>
        public static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>A handler that answers Mono's open or save file dialog as a user does: types the file name, then accepts.</summary>
        public static Action<Form> ChooseFile(string file)
        {
            return f =>
            {
                List<Control> all = new List<Control>();
                for (Queue<Control> todo = new Queue<Control>(new[] { f }); todo.Count > 0;)
                    foreach (Control c in todo.Dequeue().Controls) { all.Add(c); todo.Enqueue(c); }
                all.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>Makes the row whose column holds value the grid's one selected row; none when value is null.</summary>
        public static void Select(DataGridView dgv, string column, object value)
        {
            dgv.ClearSelection();
            foreach (DataGridViewRow row in dgv.Rows)
                if (value != null && value.Equals(((System.Data.DataRowView)row.DataBoundItem)[column])) row.Selected = true;
        }

        private static string TextOf(Form f)
        {
            FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return message != null ? (string)message.GetValue(f) : f.Text;
        }

        /// <summary>The control of the given name anywhere inside a form or control.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>A field of a form or control, for parts that are not controls (tool strip buttons, dialogs).</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }
}
