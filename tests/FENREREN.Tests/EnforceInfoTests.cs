/*
 * Tests for the EnforceInfo helpers, each run on its own temporary .xls or on fresh controls. They
 * cover writing "row^column^text" cells with NPOI, inserting blank rows, reading sheet rows back
 * into a DataTable, and the message shown when a file is missing or does not match the template.
 * They also check the DataView filter text built from query conditions, dates written in Chinese
 * numerals, and comma text for CheckedListBox items. Work that can show a message box runs inside
 * Ui.Run, and the tests read Ui.Run's result as the texts of the messages shown.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;
using 查询条件DataTable = FENREREN.EnterpriseService.Enterprise.查询条件DataTable;

namespace FENREREN.Tests
{
    /// <summary>The EnforceInfo helpers: Excel export, insert and import through the Excel stand-in, and the rules they rest on.</summary>
    public class EnforceInfoTests
    {
        /// <summary>
        /// Gives a new temporary file with one empty sheet named Sheet1, so it matches no template;
        /// the file is not deleted afterwards.
        /// </summary>
        private static string NewWorkbook()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook wb = new HSSFWorkbook();
            wb.CreateSheet("Sheet1");
            using (FileStream fs = File.Create(file)) wb.Write(fs);
            return file;
        }

        /// <summary>
        /// row is 1-based and column is 0-based, so Cell(file, 2, 1) reads B2; gives null when the
        /// row or the cell does not exist.
        /// </summary>
        private static string Cell(string file, int row, int column)
        {
            using (FileStream fs = File.OpenRead(file))
                return new HSSFWorkbook(fs).GetSheetAt(0).GetRow(row - 1)?.GetCell(column)?.StringCellValue;
        }

        private static DataTable Vehicles()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("车牌号码");
            dt.Columns.Add("车主名称");
            return dt;
        }

        [Fact]
        public void ExportWritesCellsInsertShiftsRowsDownAndImportReadsThemBack()
        {
            string file = NewWorkbook();
            // The null item comes between the entries for rows 2 and 3, and the export still goes
            // on, since 张三 lands in B2.
            EnforceInfo.ExportToExcel(file, new[] { "1^A^车牌号码", "1^B^车主名称", "2^A^粤A11111", "2^B^张三", null, "3^A^粤A22222", "3^B^李四" });
            Assert.Equal("张三", Cell(file, 2, 1));

            // The asserts show the effect: two blank rows appear at row 3, and 粤A22222 moves down
            // from row 3 to row 5.
            EnforceInfo.InsertBlankRows(file, 1, 3, 2);
            Assert.True(string.IsNullOrEmpty(Cell(file, 3, 0)));
            Assert.Equal("粤A22222", Cell(file, 5, 0));

            EnforceInfo.ExportToExcel(file, 1, new[] { "3^A^粤A33333", "3^B^王五" });
            HSSFWorkbook wb;
            using (FileStream fs = File.OpenRead(file)) wb = new HSSFWorkbook(fs);
            // Row index 3 is sheet row 4, one of the new blank rows; a numeric value is put there
            // to check that import turns it into the text "12345".
            wb.GetSheetAt(0).GetRow(3).CreateCell(0).SetCellValue(12345d);
            using (FileStream fs = File.Create(file)) wb.Write(fs);
            DataTable dt = Vehicles();
            dt.Rows.Add("旧", "行");
            Assert.Empty(Ui.Run(() => EnforceInfo.ImportFromExcel(file, 1, dt)));
            // The row already in dt is kept at index 0, and three sheet rows are added after it:
            // first row 3, then row 4. So header row 1 and row 2 are not read back.
            Assert.Equal(4, dt.Rows.Count);
            Assert.Equal("粤A33333", dt.Rows[1]["车牌号码"]);
            Assert.Equal("王五", dt.Rows[1]["车主名称"]);
            Assert.Equal("12345", dt.Rows[2]["车牌号码"]);
        }

        [Fact]
        public void MissingFileOrWrongTemplateGivesAMessageAndNoException()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            DataTable dt = Vehicles();
            var shown = Ui.Run(() =>
            {
                EnforceInfo.ExportToExcel(missing, new[] { "1^A^x" });
                EnforceInfo.InsertBlankRows(missing, 1, 1, 1);
                EnforceInfo.ImportFromExcel(missing, 1, dt);
                EnforceInfo.ImportFromExcel(NewWorkbook(), 1, dt);
            }, Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Equal(4, shown.Count);
            for (int i = 0; i < 3; i++)
                Assert.StartsWith("文书模板未找到！", shown[i]);
            Assert.StartsWith("当前Excel文件不是指定的模板", shown[3]);
            // The failed export leaves no file behind.
            Assert.False(File.Exists(missing));
        }

        [Fact]
        public void WhereClauseSkipsEmptyAndMatchAllValues()
        {
            查询条件DataTable dt = new 查询条件DataTable();
            Assert.Equal("", EnforceInfo.BuildWhereClauseForDataView(dt));
            dt.Rows.Add("运输公司ID = @ID", "@ID", "1");
            dt.Rows.Add("车牌号码 like @车牌号码", "@车牌号码", "%%");
            dt.Rows.Add("状态 = @状态", "@状态", "");
            dt.Rows.Add("车主名称 like @车主名称", "@车主名称", "%O'Neil%");
            // The conditions valued "%%" and "" are dropped. Each kept condition gets its value in
            // single quotes in place of its parameter name, with any embedded quote doubled, and
            // is wrapped in parentheses; the conditions are joined by " and ", and the text ends
            // with a space.
            Assert.Equal("(运输公司ID = '1') and (车主名称 like '%O''Neil%') ", EnforceInfo.BuildWhereClauseForDataView(dt));
        }

        [Fact]
        public void DatesAsChineseText()
        {
            // The year is written digit by digit, with 〇 for zero; the month and day are written
            // as numbers, so 12 gives 十二 and 31 gives 三十一.
            Assert.Equal("二〇二四年三月二十一日", EnforceInfo.Date2String(new DateTime(2024, 3, 21)));
            Assert.Equal("二〇一〇年十二月三十一日", EnforceInfo.Date2String(new DateTime(2010, 12, 31)));
            Assert.Equal("贰零贰肆年叁月贰拾壹日", EnforceInfo.Date2String2(new DateTime(2024, 3, 21)));
            // Seconds are dropped, so 9:05:59 gives 九时五分; a zero hour or minute is written as 零.
            Assert.Equal("二〇二四年一月一日九时五分", EnforceInfo.DateTime2String(new DateTime(2024, 1, 1, 9, 5, 59)));
            Assert.Equal("二〇二四年一月一日二十三时五十九分", EnforceInfo.DateTime2String(new DateTime(2024, 1, 1, 23, 59, 0)));
            Assert.Equal("二〇二四年一月一日零时零分", EnforceInfo.DateTime2String(new DateTime(2024, 1, 1)));
        }

        [Fact]
        public void CheckedListItemsRoundTripAsCommaText()
        {
            Ui.Run(() =>
            {
                CheckedListBox clb = new CheckedListBox();
                clb.Items.AddRange(new object[] { "货主", "管理", "司机" });
                Assert.Equal("", EnforceInfo.GetUserTypeChecked(clb));
                EnforceInfo.SetUserTypeChecked(clb, "货主,司机");
                Assert.Equal("货主,司机", EnforceInfo.GetUserTypeChecked(clb));
                // A name not found among the items checks nothing and also clears the earlier
                // checks on 货主 and 司机.
                EnforceInfo.SetUserTypeChecked(clb, "管理员");
                Assert.Equal("", EnforceInfo.GetUserTypeChecked(clb));
            });
        }

        [Fact]
        public void ReadonlyModeDisablesAllButPictures()
        {
            Ui.Run(() =>
            {
                GroupBox gb = new GroupBox();
                TextBox inGroup = new TextBox();
                PictureBox picture = new PictureBox();
                gb.Controls.AddRange(new Control[] { inGroup, picture });
                // A GroupBox's children are disabled, except PictureBoxes.
                EnforceInfo.SetControlsReadonlyMode(gb);
                Assert.False(inGroup.Enabled);
                Assert.True(picture.Enabled);

                TabControl tc = new TabControl();
                TabPage page = new TabPage();
                GroupBox nested = new GroupBox();
                TextBox inNested = new TextBox();
                PictureBox nestedPicture = new PictureBox();
                Button onPage = new Button();
                nested.Controls.AddRange(new Control[] { inNested, nestedPicture });
                page.Controls.AddRange(new Control[] { nested, onPage });
                tc.TabPages.Add(page);
                // A TabControl is walked through its pages and into any nested GroupBox, but the
                // nested GroupBox itself stays enabled.
                EnforceInfo.SetControlsReadonlyMode(tc);
                Assert.False(inNested.Enabled);
                Assert.False(onPage.Enabled);
                Assert.True(nested.Enabled);
                Assert.True(nestedPicture.Enabled);

                Panel panel = new Panel();
                TextBox inPanel = new TextBox();
                panel.Controls.Add(inPanel);
                // Children of a Panel are left as they were.
                EnforceInfo.SetControlsReadonlyMode(panel);
                Assert.True(inPanel.Enabled);
            });
        }
    }
}
