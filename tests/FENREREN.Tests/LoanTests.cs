/*
 * Tests the loan dialog opened from the vehicle business list and the repayment dialog it opens.
 * SeedLoan builds one vehicle with daily late-fee rates and five instalments dated relative to
 * today, so the overdue day counts, and the fees that follow from them, stay the same whatever day
 * the tests run. OpenLoan selects that vehicle and opens the loan dialog; Repay selects an
 * instalment there and clicks 还款. After the dialogs close, Instalment reads an instalment's stored
 * state as one string and Logs counts repayment log entries, so each test checks the database
 * rather than the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENREREN.Tests
{
    /// <summary>ucVclBusinessList's 贷款与还款 opens FrmEditVclLoan (the loan's rates and its instalments), whose 还款
    /// opens FrmEditVclRepayment: 按期还款 pays the selected instalment, 全部还款 every unpaid one of its loan type.</summary>
    public class LoanTests
    {
        /// <summary>A vehicle whose loan charges 0.001 a day on company instalments and 0.002 on bank ones; returns the
        /// IDs of its instalments: company 10 days overdue and not yet due, bank 5 days overdue and not yet due, one paid.</summary>
        private static int[] SeedLoan()
        {
            // The fresh session has to come first because the vehicle and all loan rows are
            // inserted into it.
            TestSession.Start();
            int vehicle = TestSession.AddVehicle("粤A11111");
            TestSession.Sql("INSERT INTO 车辆贷款 (车辆ID, 公司滞纳金比例, 银行滞纳金比例) VALUES (@p0, 0.001, 0.002)", vehicle);
            // Each tuple is loan type, days from today to the due date (negative means overdue),
            // amount and status; i + 1 numbers the instalments 1 to 5 across both loan types. The
            // returned IDs keep this order: ids[0] company 10 days overdue, ids[1] company due in
            // 20 days, ids[2] bank 5 days overdue, ids[3] bank due in 10 days, ids[4] bank already
            // paid. last_insert_rowid comes back as a 64-bit integer, hence Convert.ToInt32.
            return new[] { ("公司贷款", -10, 1000, "未还款"), ("公司贷款", 20, 1000, "未还款"), ("银行贷款", -5, 2000, "未还款"), ("银行贷款", 10, 2000, "未还款"), ("银行贷款", -40, 2000, "已还款") }
                .Select((r, i) => Convert.ToInt32(TestSession.Sql("INSERT INTO 车辆还款 (车辆ID, 贷款类型, 还款期数, 还款日期, 还款金额, 还款状态) VALUES (@p0, @p1, @p2, @p3, @p4, @p5); SELECT last_insert_rowid();",
                    vehicle, r.Item1, i + 1, DateTime.Today.AddDays(r.Item2), r.Item3, r.Item4))).ToArray();
        }

        private static List<string> OpenLoan(params Action<Form>[] handlers)
        {
            return Ui.ClickInList(() => new ucVclBusinessList(), "车牌号码", "粤A11111", "btn贷款与还款", handlers);
        }

        /// <summary>Selects the instalment and clicks 还款.</summary>
        private static void Repay(Form loan, int instalment)
        {
            // Rows are matched by 车辆还款ID, so an ID of 0 selects no row; one test relies on this
            // for the "select an unpaid instalment" warning.
            Ui.Select(Ui.Find<DataGridView>(loan, "dgvList"), "车辆还款ID", instalment);
            Ui.Field<ToolStripButton>(loan, "btn还款").PerformClick();
        }

        /// <summary>还款状态 超期天数 滞纳金 还款总额 of an instalment as the database holds them.</summary>
        private static string Instalment(int id)
        {
            // Nulls become empty strings, so an instalment that was never paid reads "未还款"
            // followed by three spaces, which is the value the asserts expect for untouched rows.
            return (string)TestSession.Sql("SELECT 还款状态 || ' ' || IFNULL(超期天数, '') || ' ' || IFNULL(滞纳金, '') || ' ' || IFNULL(还款总额, '') FROM 车辆还款 WHERE 车辆还款ID = @p0", id);
        }

        private static long Logs()
        {
            // Only log rows for the 车辆还款 table and business are counted, so one repayment of any
            // kind is expected to add exactly one entry.
            return (long)TestSession.Sql("SELECT COUNT(*) FROM 日志 WHERE 表名 = '车辆还款' AND 业务名称 = '车辆还款'");
        }

        [Fact]
        public void LoanDialogKeepsTheRatesAndInstalments()
        {
            TestSession.Start();
            int vehicle = TestSession.AddVehicle("粤A11111");
            List<string> shown = OpenLoan(f =>
            {
                Ui.Find<NumericUpDown>(f, "nud公司滞纳金比例").Value = 0.0015m;
                Ui.Find<NumericUpDown>(f, "nud银行滞纳金比例").Value = 0.0025m;
                DataGridView dgv = Ui.Find<DataGridView>(f, "dgvList");
                Ui.Field<ToolStripButton>(f, "btn新增").PerformClick();
                Ui.Field<ToolStripButton>(f, "btn新增").PerformClick();
                DataGridViewCellCollection cells = dgv.Rows[0].Cells;
                cells["贷款类型"].Value = "银行贷款";
                cells["还款期数"].Value = 3;
                cells["还款日期"].Value = new DateTime(2030, 1, 15);
                cells["还款金额"].Value = 1500m;
                Ui.Select(dgv, "车辆还款ID", -2);
                Ui.Field<ToolStripButton>(f, "btn删除").PerformClick();
                Ui.Field<ToolStripButton>(f, "btn保存").PerformClick();
                // Editing after the first save and saving again must update the stored row: the
                // assert expects one row with 1600, not a second row or 1500.
                dgv.Rows[0].Cells["还款金额"].Value = 1600m;
                Ui.Field<ToolStripButton>(f, "btn保存").PerformClick();
                f.Close();
            }, Ui.Answer(DialogResult.Yes));

            Assert.Equal(new[] { "查看车辆贷款与还款记录", "你确定要删除选中的还款记录吗？" }, shown);
            Assert.Equal("0.0015 0.0025", TestSession.Sql("SELECT 公司滞纳金比例 || ' ' || 银行滞纳金比例 FROM 车辆贷款 WHERE 车辆ID = @p0", vehicle));
            // The saved row also gets 登记人 管理员 and the status 未还款 without the test setting them.
            Assert.Equal("银行贷款 3 2030-01-15 1600 未还款 管理员", TestSession.Sql("SELECT group_concat(贷款类型 || ' ' || 还款期数 || ' ' || substr(还款日期, 1, 10) || ' ' || 还款金额 || ' ' || 还款状态 || ' ' || 登记人) FROM 车辆还款 WHERE 车辆ID = @p0", vehicle));
        }

        [Fact]
        public void 按期还款PaysTheSelectedInstalmentAtTheCompanyRate()
        {
            int[] ids = SeedLoan();
            string state = null;
            List<string> shown = OpenLoan(f =>
            {
                Repay(f, ids[0]);
                state = (string)Ui.Find<DataGridView>(f, "dgvList").Rows[0].Cells["还款状态"].Value;
                f.Close();
            }, r => Ui.Find<Button>(r, "btnOK").PerformClick());

            Assert.Equal(new[] { "查看车辆贷款与还款记录", "车辆还款" }, shown);
            Assert.Equal("已还款", state);
            // Company instalment 10 days overdue at 0.001 a day on 1000 gives a fee of 1000 ×
            // 0.001 × 10 = 10 and a total of 1010.
            Assert.Equal("已还款 10 10 1010", Instalment(ids[0]));
            // Paying one instalment by period must leave the other three unpaid instalments
            // untouched.
            Assert.Equal(new[] { "未还款   ", "未还款   ", "未还款   " }, ids.Skip(1).Take(3).Select(Instalment));
            Assert.Equal(1L, Logs());
        }

        [Fact]
        public void FeeIsNoneBeforeDueAndAtTheBankRateForBankInstalments()
        {
            int[] ids = SeedLoan();
            Action<Form> pay = r => Ui.Find<Button>(r, "btnOK").PerformClick();
            OpenLoan(f => { Repay(f, ids[1]); Repay(f, ids[2]); f.Close(); }, pay, pay);

            // ids[1] is not yet due, so 0 days, no fee and a total equal to its 1000; ids[2] is a
            // bank instalment 5 days overdue, so 2000 × 0.002 × 5 = 20 and 2020.
            Assert.Equal(new[] { "未还款   ", "已还款 0 0 1000", "已还款 5 20 2020", "未还款   " }, ids.Take(4).Select(Instalment));
        }

        [Fact]
        public void 全部还款PaysEveryUnpaidInstalmentOfTheLoanTypeAtTheBankRateAndNothingBeforeDue()
        {
            int[] ids = SeedLoan();
            List<string> shown = OpenLoan(f => { Repay(f, ids[2]); f.Close(); }, r =>
            {
                // radioButton2 switches the repayment dialog from paying one period to paying all
                // unpaid instalments of the loan type.
                Ui.Find<RadioButton>(r, "radioButton2").Checked = true;
                Ui.Find<Button>(r, "btnOK").PerformClick();
            });

            Assert.Equal(new[] { "查看车辆贷款与还款记录", "车辆还款" }, shown);
            // Paying all from bank instalment ids[2] pays both unpaid bank instalments: ids[2]
            // with its 20 fee and ids[3], not yet due, with 0 days, 0 fee and 2000. The company
            // instalments stay unpaid, and the single log entry shows the batch is logged once.
            Assert.Equal(new[] { "未还款   ", "未还款   ", "已还款 5 20 2020", "已还款 0 0 2000" }, ids.Take(4).Select(Instalment));
            Assert.Equal(1L, Logs());
        }

        [Fact]
        public void RepaymentNeedsASavedUnpaidInstalmentAndClosingItLeavesAllUnpaid()
        {
            int[] ids = SeedLoan();
            List<string> shown = OpenLoan(f =>
            {
                // Four refused or abandoned attempts in turn: Cancel in the repayment dialog, an
                // already paid instalment, no selection, and an unsaved change of the bank rate,
                // which must be saved before repaying.
                Repay(f, ids[1]);
                Repay(f, ids[4]);
                Repay(f, 0);
                Ui.Find<NumericUpDown>(f, "nud银行滞纳金比例").Value = 0.003m;
                Repay(f, ids[1]);
                f.Close();
            }, r => Ui.Find<Button>(r, "btnCancel").PerformClick(), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));

            Assert.Equal(new[] { "查看车辆贷款与还款记录", "车辆还款", "请先选择一条未还款的还款记录！", "请先选择一条未还款的还款记录！", "请先保存贷款与还款记录！" }, shown);
            Assert.Equal(new[] { "未还款   ", "未还款   ", "未还款   ", "未还款   " }, ids.Take(4).Select(Instalment));
            // None of the attempts may pay anything or write a log entry.
            Assert.Equal(0L, Logs());
        }
    }
}
