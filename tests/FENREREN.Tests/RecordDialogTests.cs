using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENREREN.VehicleService.Vehicle;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace FENREREN.Tests
{
    /// <summary>The record dialogs through the buttons of ucVclBusinessList and ucVclTechList, and the two Excel exports.</summary>
    public class RecordDialogTests
    {
        /// <summary>
        /// Each name is a record table and also the end of its dialog's group box title; the first
        /// six belong to the business list, the rest to the tech list.
        /// </summary>
        private static readonly string[] Kinds = { "车辆挂靠记录", "车辆保险记录", "车辆违章记录", "车辆年检记录", "车辆审验记录", "卫星定位装置安装证明",
            "车辆主要部件更换情况", "车辆修理和二级维护记录", "车辆技术等级评定记录", "客车类型及等级评定记录", "车辆变更记录", "车辆行驶里程记录", "车辆交通事故记录" };

        /// <summary>
        /// Initialises the list control and returns it, so it can be built and used in one
        /// expression.
        /// </summary>
        private static T Init<T>(T uc) where T : BaseUserControl
        {
            uc.InitControls();
            return uc;
        }

        /// <summary>Selects the list's row of the given vehicle, or none.</summary>
        private static void Select(Control uc, int vehicleID = 0)
        {
            Ui.Select(Ui.Find<DataGridView>(uc, "dgvList"), "车辆ID", vehicleID);
        }

        private static void Click(Form dialog, string button)
        {
            // Dialog toolbar buttons are found by name among toolStrip1's items, unlike the list
            // controls' buttons, which are read from fields.
            Ui.Find<ToolStrip>(dialog, "toolStrip1").Items[button].PerformClick();
        }

        private static object Cell(Form dialog, int row, string column)
        {
            return Ui.Find<DataGridView>(dialog, "dgvList").Rows[row].Cells[column].Value;
        }

        [Fact]
        public void RecordDialogAddsEditsSavesAndDeletesTheVehiclesRecordsAndDropsWhatIsNotSaved()
        {
            TestSession.Start();
            int v1 = TestSession.AddVehicle("粤A11111"), v2 = TestSession.AddVehicle("粤A22222");
            // One violation per vehicle, so a dialog for v1 that shows only 中山路 proves it filters
            // by the selected vehicle.
            TestSession.Sql("INSERT INTO 车辆违章记录 (车辆ID, 违章地点) VALUES (@p0, '中山路'), (@p1, '解放路')", v1, v2);
            List<string> shown = Ui.Run(() =>
            {
                ucVclBusinessList uc = Init(new ucVclBusinessList());
                // No row is selected, so the first click only brings the warning that the first
                // Ui.Answer dismisses.
                Select(uc);
                Ui.Field<ToolStripButton>(uc, "btn违章").PerformClick();
                Select(uc, v1);
                Ui.Field<ToolStripButton>(uc, "btn违章").PerformClick();
                // A second opening lets the next handler check what the first one actually saved.
                Ui.Field<ToolStripButton>(uc, "btn违章").PerformClick();
            }, Ui.Answer(DialogResult.OK), f =>
            {
                Assert.Equal("粤A11111的车辆违章记录", Ui.Find<GroupBox>(f, "groupBox1").Text);
                Assert.Equal(new object[] { "中山路" }, new[] { Cell(f, 0, "违章地点") });
                Click(f, "btn新增");
                DataGridView dgv = Ui.Find<DataGridView>(f, "dgvList");
                dgv.CurrentCell = dgv.Rows[1].Cells["违章地点"];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = "北京路";
                Click(f, "btn保存");
                // After saving, the new row holds the positive ID the database gave it.
                Assert.True((int)Cell(f, 1, "车辆违章记录ID") > 0);
                dgv.ClearSelection();
                dgv.Rows[0].Selected = true;
                // The delete of 中山路 is answered Yes but never saved, and a further new row is
                // added before Cancel, so both changes have to be dropped.
                Click(f, "btn删除");
                Assert.Equal(1, dgv.Rows.Count);
                Click(f, "btn新增");
                Click(f, "btnCancel");
            }, Ui.Answer(DialogResult.Yes), f =>
            {
                // Neither the unsaved delete nor the unsaved new row was kept.
                Assert.Equal(new object[] { "中山路", "北京路" }, new[] { Cell(f, 0, "违章地点"), Cell(f, 1, "违章地点") });
                // This time the delete of 中山路 is saved, leaving 北京路 for v1 with the 登记人 the dialog
                // stamped, while v2's record stays as it was.
                Ui.Find<DataGridView>(f, "dgvList").Rows[0].Selected = true;
                Click(f, "btn删除");
                Click(f, "btn保存");
                Click(f, "btnCancel");
            }, Ui.Answer(DialogResult.Yes));
            Assert.Equal(new[] { "请先选择一条车辆记录！", "编辑车辆违章记录", "你确定要删除选中的记录吗？", "编辑车辆违章记录", "你确定要删除选中的记录吗？" }, shown);
            Assert.Equal("北京路|管理员", TestSession.Sql("SELECT group_concat(违章地点 || '|' || 登记人) FROM 车辆违章记录 WHERE 车辆ID = @p0", v1));
            Assert.Equal("解放路", TestSession.Sql("SELECT group_concat(违章地点) FROM 车辆违章记录 WHERE 车辆ID = @p0", v2));
        }

        [Fact]
        public void EachButtonOpensItsOwnKindOfDialogOnTheSelectedVehicle()
        {
            TestSession.Start();
            int v1 = TestSession.AddVehicle("粤A11111"), v2 = TestSession.AddVehicle("粤A22222");
            foreach (string kind in Kinds)
                TestSession.Sql("INSERT INTO [" + kind + "] (车辆ID) VALUES (@p0), (@p1), (@p1)", v1, v2);
            string[] buttons = { "btn挂靠", "btn保险", "btn违章", "btn年检", "btn审验", "btn卫星定位装置安装证明",
                "btn主要部件更换", "btn修理及二维", "btn技术等级评定", "btn客车类型及等级评定", "btn变更", "btn行驶里程", "btn交通事故" };
            Type[] dialogs = { typeof(FrmEditVclAnchore), typeof(FrmEditVclInsurance), typeof(FrmEditVclIllegal), typeof(FrmEditVclLicense),
                typeof(FrmEditVclCensor), typeof(FrmEditVclSPDProve), typeof(FrmEditVclMainUnit), typeof(FrmEditVclMaintenance),
                typeof(FrmEditVclTecRank), typeof(FrmEditVclKYRank), typeof(FrmEditVclChange), typeof(FrmEditVclMileAge), typeof(FrmEditVclAccident) };
            for (int i = 0; i < buttons.Length; i++)
            {
                Ui.Run(() =>
                {
                    // Indices 0 to 5 are the business list's buttons, the rest the tech list's.
                    BaseUserControl uc = i < 6 ? Init(new ucVclBusinessList()) : (BaseUserControl)Init(new ucVclTechList());
                    Select(uc, v1);
                    Ui.Field<ToolStripButton>(uc, buttons[i]).PerformClick();
                }, f =>
                {
                    Assert.IsType(dialogs[i], f);
                    Assert.Equal("粤A11111的" + Kinds[i], Ui.Find<GroupBox>(f, "groupBox1").Text);
                    Assert.Equal(1, Ui.Find<DataGridView>(f, "dgvList").Rows.Count);
                    Click(f, "btnCancel");
                });
            }
        }

        /// <summary>Application.StartupPath, where the exports read 模板, is the test host's folder: the templates are put there for the test.</summary>
        private static void WithTemplates(Action test)
        {
            // The folder is created and filled only when it is missing, and only a folder made
            // here is deleted afterwards, so an existing one is left as it was.
            string dir = Path.Combine(Application.StartupPath, "模板");
            bool made = !Directory.Exists(dir);
            if (made)
            {
                Directory.CreateDirectory(dir);
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "模板")))
                    File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            }
            try { test(); }
            finally { if (made) Directory.Delete(dir, true); }
        }

        private static string NewFile()
        {
            // A GUID name in the database file's folder keeps each export in its own new file.
            return Path.Combine(Path.GetDirectoryName(StandInServer.DatabaseFile), Guid.NewGuid().ToString("N") + ".xls");
        }

        private static string Text(ISheet sheet, int row, string column)
        {
            // The row is 1-based as in Excel and the column a single letter, so "B" gives index
            // 'B' − 'A' = 1; a missing row or cell reads as "".
            ICell cell = sheet.GetRow(row - 1)?.GetCell(column[0] - 'A');
            return cell == null ? "" : cell.ToString();
        }

        [Fact]
        public void TechListExportsTheVehicleAndItsRecordsIntoTheChosenFile()
        {
            TestSession.Start();
            int v1 = TestSession.AddVehicle("粤A11111", "张三"), v2 = TestSession.AddVehicle("粤A22222");
            // Twelve repairs: if the template's data rows are 3 to 12, two rows have to be
            // inserted, so the first record lands on row 3 and the twelfth on row 14.
            for (int i = 1; i <= 12; i++)
                TestSession.Sql("INSERT INTO 车辆修理和二级维护记录 (车辆ID, 修理日期, 修理类别, 承修单位) VALUES (@p0, '2024-03-05 00:00:00', @p1, '一厂')", v1, "类别" + i);
            TestSession.Sql("INSERT INTO 车辆行驶里程记录 (车辆ID, 记录日期, 行驶里程) VALUES (@p0, '2024-01-02 00:00:00', 1500), (@p1, '2024-01-02 00:00:00', 99)", v1, v2);
            string file = NewFile();
            List<string> shown = null;
            WithTemplates(() => shown = Ui.Run(() =>
            {
                ucVclTechList uc = Init(new ucVclTechList());
                Select(uc, v1);
                Ui.Field<ToolStripButton>(uc, "btnExport").PerformClick();
            }, Ui.ChooseFile(file), Ui.Answer(DialogResult.OK)));
            Assert.Equal("导出成功！", shown.Last());

            HSSFWorkbook book = new HSSFWorkbook(new MemoryStream(File.ReadAllBytes(file)));
            // The first sheet holds the vehicle's own fields.
            Assert.Equal(new[] { "粤A11111", "张三" }, new[] { Text(book.GetSheetAt(0), 3, "B"), Text(book.GetSheetAt(0), 8, "B") });
            ISheet repairs = book.GetSheetAt(2);
            // Dates are written as yyyy年MM月dd日, and the column left empty by the seed reads as "".
            Assert.Equal(new[] { "2024年03月05日", "类别1", "", "一厂" }, new[] { "A", "B", "C", "D" }.Select(c => Text(repairs, 3, c)));
            Assert.Equal("类别12", Text(repairs, 14, "B"));
            // Two blank rows were inserted, so the template's footer moved from row 13 to row 15.
            Assert.Equal("备注：", Text(repairs, 15, "A"));
            // Sheet 3 has no records for this vehicle, so its first data row stays empty.
            Assert.Equal("", Text(book.GetSheetAt(3), 3, "A"));
            // Only v1's mileage is exported to sheet 7, its 1500 on row 3, and row 4 stays empty,
            // so v2's 99 is not there.
            Assert.Equal(new[] { "2024年01月02日", "1500", "" }, new[] { Text(book.GetSheetAt(7), 3, "A"), Text(book.GetSheetAt(7), 3, "B"), Text(book.GetSheetAt(7), 4, "A") });
        }

        [Fact]
        public void AccidentListExportsTheListedAccidentsAndNothingWhenNoneIsListed()
        {
            TestSession.Start();
            // No save dialog follows the message.
            List<string> shown = Ui.Run(() => Ui.Field<ToolStripButton>(Init(new ucVclAccidentDetailList()), "btnExport").PerformClick());
            Assert.Equal(new[] { "请先查询出要导出的数据，然后再执行导出！" }, shown);

            int v1 = TestSession.AddVehicle("粤A11111");
            // Dated today both for the accident and for its registration.
            TestSession.Sql("INSERT INTO 车辆交通事故记录 (车辆ID, 事故发生日期, 事故发生地点, 直接经济损失, 登记人, 登记时间) VALUES (@p0, @p1, '中山路', 800, '王五', @p1)",
                v1, DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"));
            string file = NewFile();
            WithTemplates(() => shown = Ui.Run(() => Ui.Field<ToolStripButton>(Init(new ucVclAccidentDetailList()), "btnExport").PerformClick(),
                Ui.ChooseFile(file), Ui.Answer(DialogResult.OK)));
            Assert.Equal("导出成功！", shown.Last());
            ISheet sheet = new HSSFWorkbook(new MemoryStream(File.ReadAllBytes(file))).GetSheetAt(0);
            Assert.Equal(new[] { "粤A11111", "黄色", DateTime.Today.ToString("yyyy年MM月dd日"), "中山路", "800", "王五" },
                new[] { "A", "B", "C", "D", "H", "I" }.Select(c => Text(sheet, 3, c)));
        }

        [Fact]
        public void BuildPrintDataWritesRecordIAtRowThreePlusIOneColumnADataField()
        {
            车辆交通事故记录DataTable accidents = new 车辆交通事故记录DataTable();
            accidents.Rows.Add(null, 7, new DateTime(2024, 5, 6), "中山路", "一般", "全责", "追尾", 800m, "王五", DateTime.Now);
            // Each entry is row^column^value; the first record goes to row 3, its fields from the
            // date onwards fill columns A to F, and the registrar and registration time are left
            // out.
            Assert.Equal(new[] { "3^A^2024年05月06日", "3^B^中山路", "3^C^一般", "3^D^全责", "3^E^追尾", "3^F^800" }, FrmEditVclAccident.BuildPrintData(accidents));

            车辆行驶里程记录DataTable miles = new 车辆行驶里程记录DataTable();
            for (int i = 0; i < 12; i++)
                miles.Rows.Add(null, 7, new DateTime(2024, 1, 1).AddDays(i), 100m * i, "王五", DateTime.Now);
            string[] ss = FrmEditVclMileAge.BuildPrintData(miles);
            // Two entries per record: 12 × 2 = 24.
            Assert.Equal(24, ss.Length);
            // The last record (i = 11) lands on row 3 + 11 = 14 with 12 January and 100 × 11 =
            // 1100.
            Assert.Equal(new[] { "14^A^2024年01月12日", "14^B^1100" }, ss.Skip(22));
        }
    }
}
