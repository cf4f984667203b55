using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Xunit;

namespace FENREREN.Tests
{
    /// <summary>The given list modules, through InitControls and their search buttons, on the stand-in database.</summary>
    public class VehicleListTests
    {
        private static string[] Plates(Control uc)
        {
            return ((DataTable)Ui.Find<DataGridView>(uc, "dgvList").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["车牌号码"]).OrderBy(p => p).ToArray();
        }

        [Fact]
        public void BusinessListShowsTheCompanysValidVehiclesAndSearchNarrows()
        {
            TestSession.Start();
            TestSession.AddVehicle("粤A11111", "张三", permit: "440100");
            TestSession.AddVehicle("粤A22222", "李四");
            TestSession.AddVehicle("粤B33333", "张三", status: "无效");
            TestSession.AddVehicle("粤A44444", "张三", company: 2);
            Ui.Run(() =>
            {
                ucVclBusinessList uc = new ucVclBusinessList();
                uc.InitControls();
                Assert.Equal(new[] { "粤A11111", "粤A22222" }, Plates(uc));

                Ui.Find<baseTextBox>(uc, "tbx车主名称").Text = "张";
                Ui.Find<baseButton>(uc, "btnSearch").PerformClick();
                Assert.Equal(new[] { "粤A11111" }, Plates(uc));

                Ui.Find<baseComboBox>(uc, "cbb车辆状态").Text = "";
                Ui.Find<baseButton>(uc, "btnSearch").PerformClick();
                Assert.Equal(new[] { "粤A11111", "粤B33333" }, Plates(uc));

                Ui.Find<baseTextBox>(uc, "tbx道路运输证号").Text = "440100";
                Ui.Find<baseButton>(uc, "btnSearch").PerformClick();
                Assert.Equal(new[] { "粤A11111" }, Plates(uc));
            });
        }
    }
}
