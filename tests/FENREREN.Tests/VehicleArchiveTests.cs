/*
 * Drives the vehicle archive list and its edit form against a fresh test database per test, then
 * checks the stored rows, log entries and list contents that result. Each test seeds rows through
 * TestSession and clicks a tool strip button through Click, which hosts the list on the UI thread.
 * The handlers answer the modal windows in the order they open, and Vehicle wraps the one for the
 * edit form itself. After each click, listed holds the sorted plates the list was bound to.
 * Windows beyond the supplied handlers are cancelled, so the handler order must match the order
 * the code opens them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using FENREREN.VehicleService.Vehicle;
using Xunit;

namespace FENREREN.Tests
{
    /// <summary>The vehicle archive: ucVclList's buttons and FrmEditVehicle, on the stand-in database.</summary>
    public class VehicleArchiveTests
    {
        /// <summary>
        /// Overwritten by every Click, so it holds only the last click's plates; the rows are
        /// sorted so that comparisons do not depend on query order.
        /// </summary>
        private string[] listed;

        /// <summary>Clicks ucVclList's button with the plate's row selected (none for null); listed holds the plates after.</summary>
        private List<string> Click(string button, string plate, params Action<Form>[] handlers)
        {
            // uc is captured by the factory lambda so that the list created on the UI thread can
            // still be read here, after Ui.Run has returned and the host form has closed.
            ucVclList uc = null;
            List<string> shown = Ui.ClickInList(() => uc = new ucVclList(), "车牌号码", plate, button, handlers);
            // Reads the bound DataTable rather than the grid's visible rows; the cast throws if
            // the list binds anything other than a DataTable.
            listed = ((DataTable)Ui.Field<DataGridView>(uc, "dgvList").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["车牌号码"]).OrderBy(p => p).ToArray();
            return shown;
        }

        /// <summary>A handler for FrmEditVehicle: checks its business type and row, then acts.</summary>
        private static Action<Form> Vehicle(运输公司车辆业务 type, Action<FrmEditVehicle> act)
        {
            // The returned handler runs on the UI thread. A failing assert there is caught by
            // Ui.Run, which closes the form and rethrows the first error once the click finishes.
            return f =>
            {
                FrmEditVehicle fv = (FrmEditVehicle)f;
                Assert.Equal(type, fv.BusinessType);
                Assert.NotNull(fv.dr.Table);
                act(fv);
            };
        }

        /// <summary>
        /// Find uses Single, so a missing or duplicated control name throws instead of acting on
        /// the wrong control.
        /// </summary>
        private static T C<T>(Form f, string name) where T : Control { return Ui.Find<T>(f, name); }
        private static void Press(Form f, string name) { C<Button>(f, name).PerformClick(); }

        /// <summary>
        /// Returns only the first column of the first matching row, so checks of several fields
        /// join them with '|' in SQL into one comparable string.
        /// </summary>
        private static object Row(string columns, string plate)
        {
            return TestSession.Sql("SELECT " + columns + " FROM 车辆 WHERE 车牌号码 = @p0", plate);
        }

        [Fact]
        public void ListShowsTheCompanysVehiclesAndButtonsNeedASelectedRow()
        {
            // Seeds a valid and an invalid vehicle of the session's company plus one of company 2.
            // The list must show both own vehicles whatever their status, and never the other
            // company's.
            TestSession.Start();
            TestSession.AddVehicle("粤A11111");
            TestSession.AddVehicle("粤A22222", status: "无效");
            TestSession.AddVehicle("粤A33333", company: 2);
            foreach (string button in new[] { "btn编辑", "btn查看", "btn迁出" })
            {
                // With nothing selected, each button must show exactly one message box, answered
                // OK, and open no edit form.
                Assert.Equal(new[] { "请先选择一条车辆记录！" }, Click(button, null, Ui.Answer(DialogResult.OK)));
                Assert.Equal(new[] { "粤A11111", "粤A22222" }, listed);
            }
        }

        [Fact]
        public void AddStoresEveryFieldForTheCompanyAndLogs()
        {
            TestSession.Start();
            Click("btn新增", null, Vehicle(运输公司车辆业务.新增, f =>
            {
                // Each option combo's items are joined with commas, and the seven combos with
                // spaces, so the expected string lists their options in this order.
                Assert.Equal("粤A,粤B 货车,客车 国有,私营 公司经营,挂靠经营 一级,二级 自有,租赁 3个月,6个月", string.Join(" ",
                    new[] { "cbb车牌号码前缀", "cbb车辆类别", "cbb经济类型", "cbb经营组织方式", "cbb资质等级", "cbb运力来源", "cbb二级维护周期" }
                    .Select(n => string.Join(",", C<SelfDefinedOptions>(f, n).Items.Cast<object>()))));
                // A new vehicle defaults to a blue plate, valid status and today's plate-change
                // date.
                Assert.True(C<RadioButton>(f, "rb_蓝色").Checked);
                Assert.True(C<RadioButton>(f, "rb_Valid").Checked);
                Assert.Equal(DateTime.Today, C<DateTimePicker>(f, "dtp号牌变更日期").Value.Date);

                C<SelfDefinedOptions>(f, "cbb车牌号码前缀").Text = "粤B";
                C<baseTextBox>(f, "tbx车牌号码").Text = "12345";
                C<RadioButton>(f, "rb_黄色").Checked = true;
                C<SelfDefinedOptions>(f, "cbb车辆类别").Text = "货车";
                C<NumericUpDown>(f, "nud核定载重量").Value = 10;
                C<NumericUpDown>(f, "nud核定载客数").Value = 2;
                C<DateTimePicker>(f, "dtp号牌变更日期").Value = new DateTime(2020, 1, 2);
                C<baseTextBox>(f, "tbx车主名称").Text = "张三";
                C<baseTextBox>(f, "tbx经营许可证号").Text = "许可1";
                C<SelfDefinedOptions>(f, "cbb经济类型").Text = "私营";
                C<SelfDefinedOptions>(f, "cbb经营组织方式").Text = "挂靠经营";
                C<SelfDefinedOptions>(f, "cbb资质等级").Text = "一级";
                C<baseTextBox>(f, "tbx道路运输证号").Text = "440100";
                C<baseTextBox>(f, "tbx经营范围").Text = "货运";
                C<baseTextBox>(f, "tbx经营线路").Text = "广州-深圳";
                C<SelfDefinedOptions>(f, "cbb运力来源").Text = "自有";
                C<SelfDefinedOptions>(f, "cbb二级维护周期").Text = "3个月";
                C<RadioButton>(f, "rb_Invalid").Checked = true;
                Press(f, "btnOK");
            }));
            // The plate is stored as prefix plus number. The company columns and 登记人 are not typed
            // on the form, so they come from the session loaded by TestSession.Start. substr keeps
            // only the date part of the stored date-time.
            Assert.Equal("1|示例运输公司|黄色|货车|10|2|2020-01-02|张三|许可1|私营|挂靠经营|一级|货运|440100|广州-深圳|自有|3个月|无效|管理员",
                Row("运输公司ID||'|'||运输公司名称||'|'||车牌颜色||'|'||车辆类别||'|'||核定载重量||'|'||核定载客数||'|'||substr(号牌变更日期, 1, 10)||'|'||车主名称||'|'||经营许可证号||'|'||" +
                    "经济类型||'|'||经营组织方式||'|'||资质等级||'|'||经营范围||'|'||道路运输证号||'|'||经营线路||'|'||运力来源||'|'||二级维护周期||'|'||状态||'|'||登记人", "粤B12345"));
            // The log names the vehicle as its plate followed by its colour in full-width
            // brackets.
            Assert.Equal("新增", TestSession.Sql("SELECT 操作 FROM 日志 WHERE 操作对象 = '粤B12345（黄色）'"));
            Assert.Equal(new[] { "粤B12345" }, listed);
        }

        [Fact]
        public void AFailedLogKeepsTheSaveAndSavingAgainAddsNoSecondVehicle()
        {
            TestSession.Start();
            // The trigger makes every insert into 日志 fail, so the vehicle save itself can succeed
            // while the log write cannot.
            TestSession.Sql("CREATE TRIGGER 日志不可用 BEFORE INSERT ON 日志 BEGIN SELECT RAISE(ABORT, '日志服务不可用'); END");
            // shown[0] is the edit form's title and shown[1] the log-failure message. The second
            // btnOK must not insert a second row, which the count check proves; both message boxes
            // are answered OK.
            List<string> shown = Click("btn新增", null, Vehicle(运输公司车辆业务.新增, f =>
            {
                C<SelfDefinedOptions>(f, "cbb车牌号码前缀").Text = "粤B";
                C<baseTextBox>(f, "tbx车牌号码").Text = "12345";
                C<baseTextBox>(f, "tbx车主名称").Text = "张三";
                Press(f, "btnOK");
                Press(f, "btnOK");
                Press(f, "btnCancel");
            }), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.StartsWith("保存日志失败！错误信息为：", shown[1]);
            Assert.Equal(1L, TestSession.Sql("SELECT COUNT(*) FROM 车辆 WHERE 车牌号码 = '粤B12345'"));
        }

        [Fact]
        public void EditChangesTheVehicle()
        {
            TestSession.Start();
            TestSession.AddVehicle("粤A11111", "张三");
            // Only the number changes while the prefix stays, so the plate becomes 粤A22222 and Row
            // looks the vehicle up under the new plate.
            Click("btn编辑", "粤A11111", Vehicle(运输公司车辆业务.编辑, f =>
            {
                C<baseTextBox>(f, "tbx车主名称").Text = "李四";
                C<baseTextBox>(f, "tbx车牌号码").Text = "22222";
                Press(f, "btnOK");
            }));
            Assert.Equal("李四", Row("车主名称", "粤A22222"));
            // The test writes a single log row, so the scalar returns that one entry.
            Assert.Equal("编辑", TestSession.Sql("SELECT 操作 FROM 日志"));
            Assert.Equal(new[] { "粤A22222" }, listed);
        }

        [Fact]
        public void ViewIsReadOnly()
        {
            TestSession.Start();
            TestSession.AddVehicle("粤A11111");
            // In view mode the save button and inputs are disabled, uploading is disabled, and the
            // move-out button is hidden.
            Click("btn查看", "粤A11111", Vehicle(运输公司车辆业务.查看, f =>
            {
                Assert.False(C<Button>(f, "btnOK").Enabled);
                Assert.False(C<Button>(f, "btn迁出").Visible);
                Assert.False(C<baseTextBox>(f, "tbx车主名称").Enabled);
                Assert.False(C<SelfDefinedOptions>(f, "cbb车牌号码前缀").Enabled);
                Assert.False(C<Button>(f, "btn上传").Enabled);
                Press(f, "btnCancel");
            }));
        }

        [Fact]
        public void MoveOutAsksThenDetachesTheVehicle()
        {
            TestSession.Start();
            TestSession.AddVehicle("粤A11111");
            // In move-out mode btnOK is disabled. The move-out button asks for confirmation
            // (shown[1], answered Yes), then sets the status to 迁出 and the company to 0, so the
            // vehicle drops out of this company's list.
            List<string> shown = Click("btn迁出", "粤A11111", Vehicle(运输公司车辆业务.迁出, f =>
            {
                Assert.False(C<Button>(f, "btnOK").Enabled);
                Press(f, "btn迁出");
            }), Ui.Answer(DialogResult.Yes));
            Assert.Equal("车辆迁出后，你公司将无法看到此车档案！确实要迁出吗？", shown[1]);
            Assert.Equal("迁出|0", Row("状态||'|'||运输公司ID", "粤A11111"));
            Assert.Equal("迁出", TestSession.Sql("SELECT 操作 FROM 日志"));
            Assert.Empty(listed);
        }

        [Fact]
        public void EachMissingRequiredFieldIsRefusedAndNothingSaved()
        {
            TestSession.Start();
            // Required fields are checked one at a time in this order; each press supplies the
            // field refused before, so the next message appears. Unchecking rb_Valid leaves no
            // status chosen, because rb_Invalid is unchecked by default.
            List<string> shown = Click("btn新增", null, Vehicle(运输公司车辆业务.新增, f =>
            {
                Press(f, "btnOK");
                C<SelfDefinedOptions>(f, "cbb车牌号码前缀").Text = "粤A";
                Press(f, "btnOK");
                C<baseTextBox>(f, "tbx车牌号码").Text = "12345";
                Press(f, "btnOK");
                C<baseTextBox>(f, "tbx车主名称").Text = "张三";
                C<RadioButton>(f, "rb_Valid").Checked = false;
                Press(f, "btnOK");
                Press(f, "btnCancel");
            }), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            // Skip(1) drops the edit form's own title, leaving the four refusal messages.
            Assert.Equal(new[] { "请选择车牌号码前缀！", "请填写车牌号码！", "请填写车主名称！", "请选择车辆状态！" }, shown.Skip(1));
            Assert.Equal(0L, TestSession.Sql("SELECT COUNT(*) FROM 车辆"));
        }

        [Fact]
        public void UploadedPhotoShowsWhenTheVehicleIsReopened()
        {
            TestSession.Start();
            int id = TestSession.AddVehicle("粤A11111");
            // The file goes in this test's own temporary folder beside the database, so no test
            // shares it.
            string photo = Path.Combine(Path.GetDirectoryName(StandInServer.DatabaseFile), "photo.png");
            File.WriteAllBytes(photo, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC"));
            string shownPhoto = null;
            List<string> shown = Click("btn编辑", "粤A11111", Vehicle(运输公司车辆业务.编辑, f =>
            {
                // The upload button is on the second tab. The file dialog it opens is answered by
                // ChooseFile, and its title becomes shown[1].
                C<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Press(f, "btn上传");
                // Right after upload the picture shows the local file; when the vehicle is
                // reopened it shows the stored copy. That copy is compared byte for byte with the
                // original and against the attachment URL for this vehicle ID.
                shownPhoto = C<PictureBox>(f, "picPhoto").ImageLocation;
                Press(f, "btnCancel");
            }), Ui.ChooseFile(photo));
            Assert.Equal("请从电脑里选择要上传的图片文件", shown[1]);
            Assert.Equal(photo, shownPhoto);
            string stored = null;
            Click("btn查看", "粤A11111", Vehicle(运输公司车辆业务.查看, f =>
            {
                stored = C<PictureBox>(f, "picPhoto").ImageLocation;
                Press(f, "btnCancel");
            }));
            Assert.Equal(File.ReadAllBytes(photo), File.ReadAllBytes(stored));
            Assert.Equal(stored, ServerFileInfo.GetAttachmentUrl(EnterpriseService.附件类型.车辆, id));
        }

        [Fact]
        public void MoveInCopiesAMovedOutVehicleAndSaveBringsItIn()
        {
            TestSession.Start();
            TestSession.AddVehicle("粤A11111");
            // A vehicle with company 0 and status 迁出 is the candidate that can be moved in.
            int id = TestSession.AddVehicle("粤B99999", "王五", company: 0, status: "迁出");
            string copied = null;
            List<string> shown = Click("btn新增", null, Vehicle(运输公司车辆业务.新增, f =>
            {
                // The first button only reports that no interface exists (shown[1], answered OK).
                // The second opens a selection window whose grid must list only the moved-out
                // vehicle.
                Press(f, "btn从运政系统获取");
                Press(f, "btn从本系统迁入");
                copied = C<SelfDefinedOptions>(f, "cbb车牌号码前缀").Text + C<baseTextBox>(f, "tbx车牌号码").Text + C<baseTextBox>(f, "tbx车主名称").Text;
                C<RadioButton>(f, "rb_Valid").Checked = true;
                Press(f, "btnOK");
            }), Ui.Answer(DialogResult.OK), select =>
            {
                DataGridView dgv = C<DataGridView>(select, "dgvList");
                Assert.Equal(new object[] { "粤B99999" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["车牌号码"].Value));
                dgv.Rows[0].Selected = true;
                Press(select, "btnOK");
            });
            Assert.Equal("本地区管理部门尚未提供接口！", shown[1]);
            Assert.Equal("粤B99999王五", copied);
            // Saving reuses the existing row and its 车辆ID instead of inserting a new one: the
            // company becomes 1, the status 有效, and the total stays two rows.
            Assert.Equal("1|有效", Row("运输公司ID||'|'||状态", "粤B99999"));
            Assert.Equal(id, Convert.ToInt32(Row("车辆ID", "粤B99999")));
            Assert.Equal(2L, TestSession.Sql("SELECT COUNT(*) FROM 车辆"));
            Assert.Equal(new[] { "粤A11111", "粤B99999" }, listed);
        }

        /// <summary>
        /// Cases: a full plate splits into a two-character prefix and the rest; a two-character
        /// plate leaves the number empty; a one-character plate fills neither. 迁出 checks neither
        /// status button, and any colour other than yellow checks the blue button.
        /// </summary>
        [Theory]
        [InlineData("粤B12345", "黄色", "有效", "粤B", "12345", true, false, true)]
        [InlineData("粤B", "白色", "无效", "粤B", "", false, true, false)]
        [InlineData("粤", "蓝色", "迁出", "", "", false, false, false)]
        public void LoadSplitsThePlateAndSetsColourAndStatusButtons(string plate, string colour, string status, string prefix, string number, bool valid, bool invalid, bool yellow)
        {
            TestSession.Start();
            TestSession.AddVehicle(plate, status: status);
            // The UPDATE has no WHERE clause; it affects only this vehicle because the test adds
            // no other.
            TestSession.Sql("UPDATE 车辆 SET 车牌颜色 = @p0", colour);
            Click("btn查看", plate, Vehicle(运输公司车辆业务.查看, f =>
            {
                Assert.Equal(prefix, C<SelfDefinedOptions>(f, "cbb车牌号码前缀").Text);
                Assert.Equal(number, C<baseTextBox>(f, "tbx车牌号码").Text);
                Assert.Equal(new[] { valid, invalid, yellow, !yellow }, new[] { "rb_Valid", "rb_Invalid", "rb_黄色", "rb_蓝色" }.Select(n => C<RadioButton>(f, n).Checked));
                Press(f, "btnCancel");
            }));
        }

        [Fact]
        public void BuildPrintDataWritesThirteenCells()
        {
            TestSession.Start();
            TestSession.AddVehicle("粤A11111", "张三", permit: "440100");
            // An empty condition table is passed, and only one vehicle exists, so dt[0] is the
            // seeded one.
            车辆DataTable dt = EnforceInfo._BnsVehicle.GetVehiclesByConditions(new VehicleService.Enterprise.查询条件DataTable());
            string[] data = FrmEditVehicle.BuildPrintData(dt[0]);
            Assert.Equal(13, data.Length);
            // Each cell is written as row^column^text. The plate-change date is written with year,
            // month and day characters, and cell 9 carries the permit value that AddVehicle stores
            // as 道路运输证号.
            Assert.Equal(new[] { "3^B^粤A11111", "3^C^黄色", "3^E^2020年1月1日", "8^B^张三" }, data.Take(4));
            Assert.Equal("14^B^440100", data[9]);
            Assert.Equal("17^B^", data[12]);
        }
    }
}
