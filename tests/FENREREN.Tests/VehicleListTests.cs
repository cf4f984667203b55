/*
 * Checks the vehicle and accident list modules by creating each one on the UI thread without a
 * host form, calling InitControls, then setting search fields and pressing search. Results are
 * read from the grid's formatted cells through Column, which skips the new-row placeholder and
 * sorts the values, so the comparisons ignore row order. Data is seeded with SQL before the module
 * loads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Xunit;

namespace FENREREN.Tests
{
    /// <summary>The given list modules, through InitControls and their search buttons, on the stand-in database; read from the grid's cells.</summary>
    public class VehicleListTests
    {
        private static string[] Column(Control uc, string column)
        {
            // FormattedValue gives each cell's value as the grid would display it, not as the
            // bound value.
            return Ui.Find<DataGridView>(uc, "dgvList").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].FormattedValue)).OrderBy(p => p).ToArray();
        }

        [Theory]
        [InlineData(typeof(ucVclBusinessList))]
        [InlineData(typeof(ucVclTechList))]
        public void ListShowsTheCompanysValidVehiclesAndSearchNarrows(Type module)
        {
            TestSession.Start();
            // Initially only the session company's valid vehicles appear. The owner filter "张"
            // then keeps only 粤A11111, so the owner search matches part of a name.
            TestSession.AddVehicle("粤A11111", "张三", permit: "440100");
            TestSession.AddVehicle("粤A22222", "李四");
            TestSession.AddVehicle("粤B33333", "张三", status: "无效");
            TestSession.AddVehicle("粤A44444", "张三", company: 2);
            Ui.Run(() =>
            {
                BaseUserControl uc = (BaseUserControl)Activator.CreateInstance(module);
                uc.InitControls();
                Assert.Equal(new[] { "粤A11111", "粤A22222" }, Column(uc, "车牌号码"));

                Ui.Find<baseTextBox>(uc, "tbx车主名称").Text = "张";
                Ui.Find<baseButton>(uc, "btnSearch").PerformClick();
                Assert.Equal(new[] { "粤A11111" }, Column(uc, "车牌号码"));

                // Emptying the status box removes the status filter, so the invalid 粤B33333
                // reappears while the owner filter still holds.
                Ui.Find<baseComboBox>(uc, "cbb车辆状态").Text = "";
                Ui.Find<baseButton>(uc, "btnSearch").PerformClick();
                Assert.Equal(new[] { "粤A11111", "粤B33333" }, Column(uc, "车牌号码"));

                // "B3" matches the middle of a plate, so the plate search also matches a
                // substring.
                Ui.Find<baseTextBox>(uc, "tbx车牌号码").Text = "B3";
                Ui.Find<baseButton>(uc, "btnSearch").PerformClick();
                Assert.Equal(new[] { "粤B33333" }, Column(uc, "车牌号码"));

                Ui.Find<baseTextBox>(uc, "tbx车牌号码").Text = "";
                Ui.Find<baseTextBox>(uc, "tbx道路运输证号").Text = "440100";
                Ui.Find<baseButton>(uc, "btnSearch").PerformClick();
                Assert.Equal(new[] { "粤A11111" }, Column(uc, "车牌号码"));
            });
        }

        [Fact]
        public void AccidentListShowsTheAccidentsBetweenTheDatesWithPlateAndColour()
        {
            TestSession.Start();
            int a = TestSession.AddVehicle("粤A11111");
            int b = TestSession.AddVehicle("粤A22222");
            int other = TestSession.AddVehicle("粤A33333", company: 2);
            // Two accidents fall on the first and last days of the range, one falls just after it,
            // and one belongs to another company. Only the first two are expected, so the end date
            // includes the whole last day.
            foreach (object[] accident in new[] { new object[] { a, "2026-03-01 10:00:00", "城区" }, new object[] { b, "2026-03-31 23:00:00", "郊区" },
                new object[] { b, "2026-04-01 08:00:00", "高速" }, new object[] { other, "2026-03-10 08:00:00", "外地" } })
                TestSession.Sql("INSERT INTO 车辆交通事故记录 (车辆ID, 事故发生日期, 事故发生地点, 直接经济损失, 登记人, 登记时间) VALUES (@p0, @p1, @p2, 100, '管理员', @p1)", accident);
            Ui.Run(() =>
            {
                ucVclAccidentDetailList uc = new ucVclAccidentDetailList();
                uc.InitControls();
                Ui.Find<DateTimePicker>(uc, "dtpBeginDate").Value = new DateTime(2026, 3, 1);
                Ui.Find<DateTimePicker>(uc, "dtpEndDate").Value = new DateTime(2026, 3, 31);
                Ui.Find<baseButton>(uc, "btnSearch").PerformClick();
                Assert.Equal(new[] { "城区", "郊区" }, Column(uc, "事故发生地点"));
                Assert.Equal(new[] { "粤A11111", "粤A22222" }, Column(uc, "车牌号码"));
                Assert.Equal(new[] { "黄色", "黄色" }, Column(uc, "车牌颜色"));

                // Adding a plate filter within the same dates narrows the result to that vehicle's
                // one accident.
                Ui.Find<baseTextBox>(uc, "tbx车牌号码").Text = "粤A22222";
                Ui.Find<baseButton>(uc, "btnSearch").PerformClick();
                Assert.Equal(new[] { "郊区" }, Column(uc, "事故发生地点"));
            });
        }
    }
}
