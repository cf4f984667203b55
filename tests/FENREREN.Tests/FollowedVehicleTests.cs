/*
 * Tests following and unfollowing vehicles for a person, driven from the user list. Each test
 * starts a fresh session with TestSession.Start, seeds rows by SQL, then calls OpenFollowed, which
 * clicks 关注车辆 on a chosen person's row. The handlers passed along answer, in order, the windows
 * and message boxes that appear, and the returned list holds their titles or texts in that same
 * order. The database is checked afterwards through Follows, which counts the stored follow rows
 * directly rather than trusting the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENREREN.Tests
{
    /// <summary>Followed vehicles: ucUserList opens FrmEditUserVcl for the selected person, which follows (FrmSelectVehicle) and unfollows.</summary>
    public class FollowedVehicleTests
    {
        /// <summary>
        /// A null person leaves the list without a selected row, which the first test uses to get
        /// the "select a person first" warning instead of the dialog.
        /// </summary>
        private static List<string> OpenFollowed(string person, params Action<Form>[] handlers)
        {
            return Ui.ClickInList(() => new ucUserList(), "姓名", person, "btn关注车辆", handlers);
        }

        /// <summary>
        /// The plates come back in grid row order, and the asserts compare ordered arrays, so a
        /// change in the dialog's sort order would fail these tests.
        /// </summary>
        private static string[] Plates(Form f)
        {
            return Ui.Find<DataGridView>(f, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["车牌号码"].Value).ToArray();
        }

        /// <summary>
        /// Counts only follows of person 1 that carry 登记人 '管理员' and a non-null 登记时间, so a row saved
        /// without the registering user or time counts as 0; the tests rely on this to prove the
        /// dialog stamps both.
        /// </summary>
        private static long Follows(int vehicle)
        {
            return (long)TestSession.Sql("SELECT COUNT(*) FROM 关注车辆 WHERE 人员ID = 1 AND 车辆ID = @p0 AND 登记人 = '管理员' AND 登记时间 IS NOT NULL", vehicle);
        }

        [Fact]
        public void UserListShowsTheCompanysPeopleAndOpensTheVehiclesOneFollows()
        {
            TestSession.Start();
            TestSession.Sql("INSERT INTO 人员 (运输公司ID, 姓名, 用户名) VALUES (1, '李四', 'lisi'), (2, '王五', 'wangwu')");
            int followed = TestSession.AddVehicle("粤A11111");
            TestSession.AddVehicle("粤A22222");
            TestSession.Sql("INSERT INTO 关注车辆 VALUES (1, @p0, '管理员', '2024-01-01 00:00:00')", followed);
            string[] people = null, plates = null;
            Ui.Run(() =>
            {
                ucUserList uc = new ucUserList();
                uc.InitControls();
                people = Ui.Find<DataGridView>(uc, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["姓名"].Value).ToArray();
            });
            Assert.Equal(new[] { "管理员", "李四" }, people);

            // With no row selected the warning is answered OK and no follow dialog is opened, so
            // it is the only entry shown.
            Assert.Equal(new[] { "请先选择一条人员记录！" }, OpenFollowed(null, Ui.Answer(DialogResult.OK)));
            Assert.Equal(new[] { "管理员关注的车辆" }, OpenFollowed("管理员", f => { plates = Plates(f); f.Close(); }));
            Assert.Equal(new[] { "粤A11111" }, plates);
        }

        [Fact]
        public void FollowingStoresTheChosenVehicleAndRefusesItTwice()
        {
            TestSession.Start();
            TestSession.AddVehicle("粤A11111");
            int vehicle = TestSession.AddVehicle("粤A22222");
            TestSession.AddVehicle("粤B33333", company: 2);
            string[] offered = null, plates = null;
            // Used once per 新增 click; both times it picks the same plate, so the second pick is a
            // duplicate.
            Action<Form> choose = f =>
            {
                offered = Plates(f);
                Ui.Select(Ui.Find<DataGridView>(f, "dgvList"), "车牌号码", "粤A22222");
                Ui.Find<Button>(f, "btnOK").PerformClick();
            };
            // Handler order matches the windows: the follow dialog, the first selection, the
            // second selection, then the OK for the duplicate warning.
            List<string> shown = OpenFollowed("管理员", f =>
            {
                Ui.Field<ToolStripButton>(f, "btn新增").PerformClick();
                plates = Plates(f);
                Ui.Field<ToolStripButton>(f, "btn新增").PerformClick();
                f.Close();
            }, choose, choose, Ui.Answer(DialogResult.OK));

            Assert.Equal(new[] { "管理员关注的车辆", "选择车辆", "选择车辆", "不能重复关注车辆！" }, shown);
            Assert.Equal(new[] { "粤A11111", "粤A22222" }, offered);
            Assert.Equal(new[] { "粤A22222" }, plates);
            // Still exactly one row after the refused second attempt, and it carries the registrar
            // and time that Follows requires.
            Assert.Equal(1L, Follows(vehicle));
        }

        [Fact]
        public void UnfollowNeedsASelectedRowAsksAndRemovesTheFollow()
        {
            TestSession.Start();
            int vehicle = TestSession.AddVehicle("粤A11111");
            TestSession.Sql("INSERT INTO 关注车辆 VALUES (1, @p0, '管理员', '2024-01-01 00:00:00')", vehicle);
            string[] plates = null;
            long stillFollowed = 0;
            List<string> shown = OpenFollowed("管理员", f =>
            {
                DataGridView dgv = Ui.Find<DataGridView>(f, "dgvList");
                ToolStripButton unfollow = Ui.Field<ToolStripButton>(f, "btn删除");
                // Three clicks in turn: with no selection it warns, with a selection the No answer
                // keeps the follow, and the Yes answer removes it.
                dgv.ClearSelection();
                unfollow.PerformClick();
                Ui.Select(dgv, "车牌号码", "粤A11111");
                unfollow.PerformClick();
                // Read between the No and the Yes so it proves the No left the row in place.
                stillFollowed = Follows(vehicle);
                unfollow.PerformClick();
                plates = Plates(f);
                f.Close();
            }, Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.No), Ui.Answer(DialogResult.Yes));

            Assert.Equal(new[] { "管理员关注的车辆", "请先选择要取消关注的车辆记录！", "你确定要取消关注选中的车辆信息吗？", "你确定要取消关注选中的车辆信息吗？" }, shown);
            Assert.Equal(1L, stillFollowed);
            Assert.Empty(plates);
            Assert.Equal(0L, Follows(vehicle));
        }
    }
}
