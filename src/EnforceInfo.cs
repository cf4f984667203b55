/*
 * Holds the program-wide state of a Windows Forms client and a set of static helpers. The state is
 * four web-service clients and the logged-in user's and organisation's data; Init sets it up and
 * must run before the service fields or the Current* properties are used. The helpers disable form
 * controls, save and restore a checked-list selection as a comma-joined string, and write dates in
 * Chinese numerals. Others add a browser-emulation registry value and join query conditions into
 * an "and"-joined filter string. The Excel helpers fill, extend or read workbooks through a hidden
 * Excel instance, each checking the file first, showing failures in a message box instead of
 * throwing, and quitting Excel in finally.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using FENREREN.DriverService;
using System.IO;
using System.Data;
using FENREREN.EnterpriseService;
using FENREREN.VehicleService;
using FENREREN.PlatformService;

namespace FENREREN
{
    public static class EnforceInfo
    {
        public const string CopyRightText = "";

        /// <summary>
        /// The four service clients are null until Init creates them, so calling through them
        /// earlier throws.
        /// </summary>
        public static EnterpriseService.EnterpriseService _BnsEnterprise;
        public static DriverService.DriverService _BnsDriver;
        public static FENREREN.VehicleService.VehicleService _BnsVehicle;
        public static FENREREN.PlatformService.PlatformService _BnsPlatform;

        public static EnterpriseService.Enterprise _enterprise;        //执法机构（当前登录用户所属的执法机构）
        public static DriverService.Driver.人员DataTable _currentUser;       //当前登录用户

        /// <summary>
        /// 初始化
        /// </summary>
        public static void Init()
        {
            // Both data holders start empty here; the Current* properties read row 0 of
            // _currentUser, so something must load a user row before they are read.
            _enterprise = new EnterpriseService.Enterprise();
            _currentUser = new DriverService.Driver.人员DataTable();

            _BnsEnterprise = new FENREREN.EnterpriseService.EnterpriseService();
            _BnsDriver = new FENREREN.DriverService.DriverService();
            _BnsVehicle = new FENREREN.VehicleService.VehicleService();
            _BnsPlatform = new FENREREN.PlatformService.PlatformService();

            _BnsEnterprise.Url = "http://www.service.example:104/EnterpriseService.asmx";        //正式
            // The other three endpoints are built by swapping the .asmx file name, so they always
            // share the host and port of the enterprise URL. Changing the URL above moves all four
            // services.
            _BnsDriver.Url = _BnsEnterprise.Url.Replace("EnterpriseService.asmx", "DriverService.asmx");
            _BnsVehicle.Url = _BnsEnterprise.Url.Replace("EnterpriseService.asmx", "VehicleService.asmx");
            _BnsPlatform.Url = _BnsEnterprise.Url.Replace("EnterpriseService.asmx", "PlatformService.asmx");

            // One CookieContainer is shared by all four clients, so a cookie such as a session
            // cookie received through one service is sent on calls to the others on the same host.
            System.Net.CookieContainer cookies = new System.Net.CookieContainer();
            _BnsEnterprise.CookieContainer = cookies;
            _BnsDriver.CookieContainer = cookies;
            _BnsVehicle.CookieContainer = cookies;
            _BnsPlatform.CookieContainer = cookies;
        }

        /// <summary>
        /// 当前登录用户ID
        /// </summary>
        public static int CurrentUserID
        {
            // Needs at least one row in _currentUser; with an empty table, indexing row 0 throws.
            // With several rows, only the first counts as the current user.
            get
            {
                return _currentUser[0].人员ID;
            }
        }

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static DriverService.Driver.人员Row CurrentUser
        {
            get
            {
                return _currentUser[0];
            }
        }

        /// <summary>
        /// 当前登录用户所属公司
        /// </summary>
        public static int CurrentEnterpriseID
        {
            get
            {
                // The user row's 运输公司ID links the user to a row of _enterprise.运输公司, which
                // CurrentEnterprise looks up.
                return _currentUser[0].运输公司ID;
            }
        }

        /// <summary>
        /// 当前登录用户所属公司
        /// </summary>
        public static EnterpriseService.Enterprise.运输公司Row CurrentEnterprise
        {
            get
            {
                // The typed FindBy lookup searches only rows already loaded into _enterprise; when
                // no row has the user's 运输公司ID it returns null rather than throwing.
                return _enterprise.运输公司.FindBy运输公司ID(CurrentEnterpriseID);
            }
        }

        /// <summary>
        /// 设置窗体的各项是否禁用
        /// </summary>
        /// <param name="TabPageOrGroupBox"></param>
        public static void SetControlsReadonlyMode(Control TabPageOrGroupBox)
        {
            // The checks compare exact runtime types, so a control derived from GroupBox or
            // TabControl matches neither branch, and any other control type is left unchanged.
            Type type = TabPageOrGroupBox.GetType();

            if (type == typeof(GroupBox))       //如果是GroupBox
            {
                // Only direct children of the GroupBox are disabled; controls nested in a panel
                // inside it are reached only through that panel being disabled. PictureBoxes stay
                // enabled.
                foreach (Control ctl in TabPageOrGroupBox.Controls)
                {
                    Type t = ctl.GetType();

                    if (t != typeof(PictureBox))
                    {
                        ctl.Enabled = false;
                    }

                }

            }
            else if (type == typeof(TabControl))
            {
                // Every child of the TabControl is taken as a TabPage. Inside each page, a
                // GroupBox is not disabled itself; its direct children are disabled instead, so
                // the box keeps its normal look. Other direct children are disabled unless they
                // are PictureBoxes.
                foreach (TabPage gb in TabPageOrGroupBox.Controls)
                {
                    foreach (Control c in gb.Controls)
                    {
                        Type t = c.GetType();

                        if (t == typeof(GroupBox))
                        {
                            foreach (Control c1 in c.Controls)
                            {
                                Type t1 = c1.GetType();

                                if (t1 != typeof(PictureBox))
                                {
                                    c1.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            if (t != typeof(PictureBox))
                            {
                                c.Enabled = false;
                            }
                        }

                    }
                }


            }
        }

        /// <summary>
        /// 设置用户类型列表框中的checked属性，若不写次方法，点击修改按钮的时候，之前的类型中不能按默认打上勾。
        /// </summary>
        /// <param name="clb用户类别">控件名称</param>
        /// <param name="strUserTypes">字符串类型</param>
        public static void SetUserTypeChecked(CheckedListBox clb用户类别, string strUserTypes)
        {
            for (int i = 0; i < clb用户类别.Items.Count; i++)
            {
                // strUserTypes is the comma-joined form GetUserTypeChecked gives, so an item is
                // checked only when it is one of its parts: "管理员" does not check "管理". Every
                // other item is unchecked, so earlier checks do not carry over.
                if (Array.IndexOf(strUserTypes.Split(','), clb用户类别.Items[i].ToString()) >= 0)
                {
                    clb用户类别.SetItemChecked(i, true);
                }
                else
                {
                    clb用户类别.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Joins the text of the checked items in list order, putting a comma only between items.
        /// Example: with items A, B, C and A and C checked, it returns "A,C"; with none checked it
        /// returns "". SetUserTypeChecked reads this form back.
        /// </summary>
        public static string GetUserTypeChecked(CheckedListBox clb用户类别)
        {
            string temp = "";
            for (int i = 0; i < clb用户类别.Items.Count; i++)
            {
                if (clb用户类别.GetItemChecked(i))
                {
                    temp = temp + (temp == "" ? "" : ",") + clb用户类别.Items[i].ToString();
                }
            }
            return temp;
        }

        public static string Date2String(DateTime dt)
        {
            // The year is converted digit by digit, not spoken as a number. Example: 2023 becomes
            // 二〇二三, and 2010 becomes 二〇一〇.
            string sYear = dt.Year.ToString();
            sYear = sYear.Replace('0', '〇').Replace('1', '一').Replace('2', '二').Replace('3', '三').Replace('4', '四').Replace('5', '五').Replace('6', '六').Replace('7', '七').Replace('8', '八').Replace('9', '九');
            // Month and day are looked up in arrays at index value minus one, since DateTime
            // months run 1 to 12 and days 1 to 31. Example: 2023-05-09 gives 二〇二三年五月九日.
            string[] month ={ "一", "二", "三", "四", "五", "六", "七", "八", "九", "十", "十一", "十二" };
            string[] day ={ "一", "二", "三", "四", "五", "六", "七", "八", "九", "十", "十一", "十二", "十三", "十四", "十五", "十六", "十七", "十八", "十九", "二十", "二十一", "二十二", "二十三", "二十四", "二十五", "二十六", "二十七", "二十八", "二十九", "三十", "三十一" };

            return sYear + "年" + month[dt.Month - 1] + "月" + day[dt.Day - 1] + "日";
        }

        /// <summary>
        /// Same layout as Date2String, but written with the formal numerals 壹 to 玖, with 零 for 0
        /// and 拾 for ten. Example: 2023-05-09 gives 贰零贰叁年伍月玖日.
        /// </summary>
        public static string Date2String2(DateTime dt)
        {
            string sYear = dt.Year.ToString();
            sYear = sYear.Replace('0', '零').Replace('1', '壹').Replace('2', '贰').Replace('3', '叁').Replace('4', '肆').Replace('5', '伍').Replace('6', '陆').Replace('7', '柒').Replace('8', '捌').Replace('9', '玖');
            string[] month ={ "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖", "拾", "拾壹", "拾贰" };
            string[] day ={ "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖", "拾", "拾壹", "拾贰", "拾叁", "拾肆", "拾伍", "拾陆", "拾柒", "拾捌", "拾玖", "贰拾", "贰拾壹", "贰拾贰", "贰拾叁", "贰拾肆", "贰拾伍", "贰拾陆", "贰拾柒", "贰拾捌", "贰拾玖", "叁拾", "叁拾壹" };

            return sYear + "年" + month[dt.Month - 1] + "月" + day[dt.Day - 1] + "日";
        }

        public static string DateTime2String(DateTime dt)
        {
            // Both arrays start at 零, so the hour (0 to 23) and the minute (0 to 59) index them
            // directly, without subtracting one.
            string[] hh ={"零", "一", "二", "三", "四", "五", "六", "七", "八", "九", "十","十一","十二",
                          "十三","十四","十五","十六","十七","十八","十九","二十","二十一","二十二","二十三"};
            string[] mm ={"零", "一", "二", "三", "四", "五", "六", "七", "八", "九", "十","十一","十二",
                          "十三","十四","十五","十六","十七","十八","十九","二十","二十一","二十二","二十三",
                          "二十四","二十五","二十六","二十七","二十八","二十九","三十","三十一","三十二","三十三",
                          "三十四","三十五","三十六","三十七","三十八","三十九","四十","四十一","四十二","四十三",
                          "四十四","四十五","四十六","四十七","四十八","四十九","五十","五十一","五十二","五十三",
                          "五十四","五十五","五十六","五十七","五十八","五十九"};

            // Appends hour and minute to the Date2String text. Example: 2023-05-09 14:05 gives
            // 二〇二三年五月九日十四时五分, and a time of 08:00 ends in 八时零分.
            return Date2String(dt) + hh[dt.Hour] + "时" + (mm[dt.Minute]) + "分";
        }

        /// <summary>
        /// 注册表中WebBrowser是否以IE9兼容模式显示
        /// </summary>
        public static void RegWebBrowserInIE9Mode()
        {
            // The value name is only the executable's file name, not its full path, so it applies
            // to any copy of the program with that file name.
            String fileName = System.IO.Path.GetFileName(Application.ExecutablePath);
            try
            {
                // CreateSubKey opens the key if it exists or creates it. Writing under
                // HKEY_LOCAL_MACHINE needs write access there; without it the call throws and the
                // warning below is shown instead.
                RegistryKey software = Registry.LocalMachine.CreateSubKey(
                  @"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");

                // An existing value for this program is left as it is; the DWORD is written only
                // when none is present.
                if (software.GetValue(fileName) == null)
                    software.SetValue(fileName, 9999, RegistryValueKind.DWord);
                software.Close();

                // The same value is also written under Wow6432Node, the registry branch that
                // 32-bit programs see on 64-bit Windows. If the first key throws, this one is not
                // attempted.
                software = Registry.LocalMachine.CreateSubKey(
                       @"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");

                if (software.GetValue(fileName) == null)
                    software.SetValue(fileName, 9999, RegistryValueKind.DWord);

                software.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法设置注册表项！如果有360等安全软件弹出对话窗口，请设置允许操作，否则内部通知、电子证据等信息展示页面会出现错位现象！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }


        /// <summary>
        /// 拼装查询条件 from-训导中心
        /// </summary>
        /// <param name="dt查询条件"></param>
        /// <returns></returns>
        public static string BuildWhereClauseForDataView(Enterprise.查询条件DataTable dt查询条件)
        {
            // Each row gives a condition template (查询条件), a placeholder name (变量名) and the value
            // (变量值) to put in its place.
            StringBuilder sb = new StringBuilder();
            foreach (EnterpriseService.Enterprise.查询条件Row row in dt查询条件)
            {
                // Empty values and "%%" are skipped, because "%%" matches everything as a LIKE
                // pattern. Each remaining condition has its placeholder replaced by the value as a
                // quoted literal, its quotes doubled.
                if (!string.IsNullOrEmpty(row.变量值) && row.变量值 != "%%")
                {
                    sb.Append("and (");
                    // Example: template "姓名 like @x", placeholder "@x", value "%O'Li%" becomes
                    // "and (姓名 like '%O''Li%') ". Every occurrence of the placeholder in the
                    // template is replaced.
                    sb.Append(row.查询条件.Replace(row.变量名, "'" + row.变量值.Replace("'", "''") + "'"));
                    sb.Append(") ");
                }
            }
            if (sb.Length > 0)
            {
                // Removes the first four characters, the leading "and ", so the result starts with
                // the first condition. Example: "and (a) and (b) " becomes "(a) and (b) ". When no
                // row qualifies, the result is "".
                sb.Remove(0, 4);
            }
            return sb.ToString();
        }

        public static void ExportToExcel(string strExcelFileName, string[] strData)
        {
            // Worksheet indexes in Excel start at 1, so this overload writes to the first sheet.
            ExportToExcel(strExcelFileName, 1, strData);
        }

        /// <summary>
        /// 把数据写入到Excel文件中的某个工作表
        /// </summary>
        /// <param name="strExcelFileName"></param>
        /// <param name="iWorkSheet"></param>
        /// <param name="strData"></param>
        public static void ExportToExcel(string strExcelFileName, int iWorkSheet, string[] strData)
        {
            // The file is both the template and the output: wb.Save below writes back to this same
            // path.
            if (!File.Exists(strExcelFileName))
            {
                MessageBox.Show("文书模板未找到！" + strExcelFileName, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Microsoft.Office.Interop.Excel.Application excelApp = null;
            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = false;
                // With alerts off, Save overwrites the file without asking and Excel shows no
                // dialog that could block the hidden instance.
                excelApp.AlertBeforeOverwriting = false;    //不弹出对话框询问是否确定覆盖同名文件
                excelApp.DisplayAlerts = false;             //覆盖源文件时不给出提示

                Microsoft.Office.Interop.Excel.Workbook wb = excelApp.Workbooks.Open(strExcelFileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[iWorkSheet];

                for (int i = 0; i < strData.Length; i++)
                {
                    #region 下标格式须为以下三种之一：数据标签、照片标签、特殊标签

                    // Each entry has the form "row^column^text", with the column given as a
                    // letter. Example: "3^B^张三" writes 张三 into B3. Null entries are skipped. An
                    // entry with fewer than three parts, or a row that is not a number, throws and
                    // ends the whole export through the catch below.
                    if (strData[i] != null)
                    {
                        string[] parts = strData[i].Split(new char[] { '^' });
                        int curRow = Convert.ToInt32(parts[0]);
                        string namecol = parts[1];
                        string cellText = parts[2];
                        if (cellText.StartsWith("picPhoto"))//处理照片：此数据用picPhoto开头，紧接着逗号后面是照片地址
                        {
                            // The text is "picPhoto,path,width,height". The picture's top-left
                            // corner is put at the cell's top-left, at the given size in points. A
                            // missing file is skipped without a message.
                            string[] pho = cellText.Split(new char[] { ',' });
                            if (File.Exists(pho[1]))
                            {
                                Microsoft.Office.Interop.Excel.Range range = ws.get_Range(namecol + curRow, Type.Missing);
                                range.Select();
                                float left = Convert.ToSingle(range.Left);
                                float top = Convert.ToSingle(range.Top);
                                ws.Shapes.AddPicture(pho[1], Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue,
                                    left, top, Convert.ToSingle(pho[2]), Convert.ToSingle(pho[3]));
                            }
                        }
                        else if (cellText.StartsWith("picImage"))//处理照片：此数据用picImage开头，紧接着逗号后面是照片地址
                        {
                            string[] pho = cellText.Split(new char[] { ',' });
                            if (File.Exists(pho[1]))
                            {
                                Microsoft.Office.Interop.Excel.Range range = ws.get_Range(namecol + curRow, Type.Missing);
                                range.Select();
                                // The text is "picImage,path,width,height". The picture is centred
                                // on the cell. Example: cell Left 100 and Width 60 give a centre x
                                // of 130; a picture 40 wide gets picLeft 130 - 20 = 110. The
                                // vertical position is worked out the same way.
                                float left = Convert.ToSingle(range.Left) + Convert.ToSingle(range.Width) / 2;
                                float top = Convert.ToSingle(range.Top) + Convert.ToSingle(range.Height) / 2;
                                float picLeft = left - Convert.ToSingle(pho[2]) / 2;
                                float picTop = top - Convert.ToSingle(pho[3]) / 2;

                                ws.Shapes.AddPicture(pho[1], Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue,
                                    picLeft, picTop, Convert.ToSingle(pho[2]), Convert.ToSingle(pho[3]));
                            }
                        }
                        else if (cellText.StartsWith("LongLine")) //加粗的线
                        {
                            // The text is "LongLine,endRow,endColumn". The line runs from the
                            // top-left corner of the start cell to the bottom-right corner of the
                            // end cell, so it spans both cells fully.
                            string[] pho = cellText.Split(new char[] { ',' });
                            Microsoft.Office.Interop.Excel.Range begin = ws.get_Range(namecol + curRow, Type.Missing);
                            begin.Select();
                            float beginLeft = Convert.ToSingle(begin.Left);
                            float beginTop = Convert.ToSingle(begin.Top);
                            Microsoft.Office.Interop.Excel.Range end = ws.get_Range(pho[2] + pho[1], Type.Missing);
                            end.Select();
                            float endLeft = Convert.ToSingle(end.Left) + Convert.ToSingle(end.Width);
                            float endTop = Convert.ToSingle(end.Top) + Convert.ToSingle(end.Height);
                            ws.Shapes.AddLine(beginLeft, beginTop, endLeft, endTop);
                        }
                        else if (cellText == "\\")//斜线状态，左对齐的线。
                        {
                            // A text of one backslash draws a top-left to bottom-right diagonal in
                            // the cell and clears any opposite diagonal. No text is written into
                            // the cell.
                            Microsoft.Office.Interop.Excel.Range cell = ws.get_Range(namecol + curRow, Type.Missing);
                            cell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalDown].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                            cell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalDown].ColorIndex = Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic;
                            cell.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalUp].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlLineStyleNone;
                        }
                        else
                        {
                            // Any other text, including one that merely contains a comma, is
                            // written as the cell value at the given row and column letter.
                            ws.Cells[curRow, namecol] = cellText;
                        }
                    }
                    #endregion
                }

                // Saving happens only after every entry succeeds; if an entry throws, the catch
                // runs and no changes are saved.
                wb.Save();
            }
            catch (Exception ex)
            {
                string s = "打印执法文书，请安装微软原版Office2007或Office2010！\r\n" +
                    "注意事项：（1）绝对不要安装金山WPS！否则只有重装操作系统才能修复！\r\n" +
                    "（2）也不要安装网上的精简版或Ghost版Office，这都是“阉割”后的版本，缺少系统运行必要组件。\r\n" +
                    "（3）安装微软原版Office2007或Office2010的过程中，请选择自定义安装。其中“Word”、“Excel”两个组件必须安装，并且确保“Office工具”组件被设为“从本机运行全部程序”，其他组件取默认设置即可。\r\n" +
                    "（4）安装完重新启动电脑即可生效。\r\n";
                MessageBox.Show(s + "其他信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // This return still runs the finally block, so Excel is closed after the message
                // as well.
                return;
            }
            finally
            {
                // The workbooks are closed before Quit so the hidden Excel instance does not stay
                // open holding the file. There is none to close when Excel could not be started.
                if (excelApp != null)
                {
                    excelApp.Visible = false;
                    excelApp.Workbooks.Close();
                    excelApp.Quit();
                }
            }


        }

        /// <summary>
        /// 在指定行插入空行
        /// </summary>
        /// <param name="strExcelFileName">Excel文件名</param>
        /// <param name="iWorkSheet">要操作的工作表序号</param>
        /// <param name="rowIndex">指定行</param>
        /// <param name="rowCount">要插入的行数</param>
        public static void InsertBlankRows(string strExcelFileName, int iWorkSheet, int rowIndex, int rowCount)
        {

            // Like the export, this changes the file in place; nothing is written when the file is
            // missing.
            if (!File.Exists(strExcelFileName))
            {
                MessageBox.Show("文书模板未找到！" + strExcelFileName, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Microsoft.Office.Interop.Excel.Application excelApp = null;
            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = false;
                excelApp.AlertBeforeOverwriting = false;    //不弹出对话框询问是否确定覆盖同名文件
                excelApp.DisplayAlerts = false;             //覆盖源文件时不给出提示

                Microsoft.Office.Interop.Excel.Workbook wb = excelApp.Workbooks.Open(strExcelFileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[iWorkSheet];
                // The row range is taken once before the loop, and the same Range object is passed
                // to Insert each time, so the sheet gets rowCount shifted-down insertions at that
                // row. A rowCount of zero or less inserts nothing but still saves the file.
                Microsoft.Office.Interop.Excel.Range row1 = ws.Rows[rowIndex, Type.Missing];

                for (int i = 0; i < rowCount; i++)
                {
                    row1.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, Type.Missing);
                }

                // Save is reached only when every insertion succeeded; an error shows the message
                // and leaves the file unsaved.
                wb.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法插入空行，出错信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                if (excelApp != null)
                {
                    excelApp.Visible = false;
                    excelApp.Workbooks.Close();
                    excelApp.Quit();
                }

            }

        }

        /// <summary>
        /// 把数据导入到Excel文件中的某个工作表，将会从第一行起，覆盖相应的数据行
        /// </summary>
        /// <param name="strExcelFileName"></param>
        /// <param name="iWorkSheet"></param>
        /// <param name="dt"></param>
        public static void ImportFromExcel(string strExcelFileName, int iWorkSheet, System.Data.DataTable dt)
        {
            if (!File.Exists(strExcelFileName))
            {
                MessageBox.Show("文书模板未找到！" + strExcelFileName, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = false;
                excelApp.AlertBeforeOverwriting = false;    //不弹出对话框询问是否确定覆盖同名文件
                excelApp.DisplayAlerts = false;             //覆盖源文件时不给出提示

                Microsoft.Office.Interop.Excel.Workbook wb = excelApp.Workbooks.Open(strExcelFileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[iWorkSheet];

                // The table is emptied before the header check, so a file that does not match
                // leaves dt with no rows rather than its earlier contents.
                dt.Clear();
                // Row 1 must hold dt's column names in order, with table column i in sheet column
                // letter 'A'+i. Example: columns 姓名 and 证号 must appear in A1 and B1. Any mismatch
                // shows a message and stops the import.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (ws.Cells[1, ((char)('A' + i)).ToString()].Value != dt.Columns[i].ColumnName)
                    {
                        MessageBox.Show("当前Excel文件不是指定的模板，请选择正确的Excel文件后重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                // Data starts at row 2 and stops at the first row whose column A is empty or
                // whitespace, so rows below such a gap are not read even if they hold data.
                for (int i = 2; true; i++)
                {
                    if (string.IsNullOrWhiteSpace(Convert.ToString(ws.Cells[i, "A"].Value)))
                        break;

                    DataRow dr = dt.NewRow();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Each cell's Value is stored as read from Excel; converting it to the
                        // column's type is left to the DataRow, and a value it cannot take throws
                        // into the catch below.
                        dr[j] = ws.Cells[i, ((char)('A' + j)).ToString()].Value;
                    }

                    // The workbook is never saved here; importing only reads the file. Rows added
                    // before an error stay in dt.
                    dt.Rows.Add(dr);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("导入失败，原因是：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                if (excelApp != null)
                {
                    excelApp.Visible = false;
                    excelApp.Workbooks.Close();
                    excelApp.Quit();
                }
            }
        }
    }
}
