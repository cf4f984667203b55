/*
 * Edits, views or transfers out one vehicle record held in a typed DataRow that the caller
 * supplies in dr, with BusinessType choosing the mode. Load fills the controls from the row. Save
 * checks them, writes them back into the row and sends the table's pending changes to the vehicle
 * service, then writes an operation log. The row's table is shared state: a successful save or
 * transfer accepts its changes, and every close rejects whatever is still pending. Photos are
 * uploaded and shown through attachment calls keyed by the vehicle ID, and a static helper formats
 * a row for printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using FENREREN.VehicleService.Vehicle;

namespace FENREREN
{
    /// <summary>
    /// 车辆档案管理窗体
    /// </summary>
    public class FrmEditVehicle : Form
    {
        /// <summary>
        /// The row being edited. It must be set before the form loads, because Load reads it, and
        /// Save, transfer and close all work on its Table.
        /// </summary>
        public 车辆Row dr;

        /// <summary>
        /// Chooses the form's mode in Load and is also the operation name written to the log.
        /// </summary>
        public 运输公司车辆业务 BusinessType;

        private OpenFileDialog openFileDialog1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox gb车辆信息;
        private RadioButton rb_蓝色;
        private RadioButton rb_黄色;
        private Common.baseTextBox tbx车牌号码;
        private Label label1;
        private Label label2;
        private GroupBox gb其他信息;
        private Common.baseTextBox tbx经营范围;
        private Common.baseTextBox tbx车主名称;
        private Common.baseTextBox tbx经营许可证号;
        private Label label14;
        private Label label8;
        private Label label7;
        private DateTimePicker dtp号牌变更日期;
        private Label label3;
        private Label label4;
        private Label label5;
        private Common.baseTextBox tbx道路运输证号;
        private Label label9;
        private Label label6;
        private Common.baseTextBox tbx经营线路;
        private Label label16;
        private Label label11;
        private Label label15;
        private SelfDefinedOptions cbb经营组织方式;
        private SelfDefinedOptions cbb资质等级;
        private SelfDefinedOptions cbb经济类型;
        private SelfDefinedOptions cbb运力来源;
        private SelfDefinedOptions cbb二级维护周期;
        private TabPage tabPage2;
        private GroupBox groupBox2;
        private Button btn高拍仪;
        private Button btn上传;
        private PictureBox picPhoto;
        private Button btnCancel;
        private Button btnOK;
        private SelfDefinedOptions cbb车辆类别;
        private Label label10;
        private NumericUpDown nud核定载客数;
        private NumericUpDown nud核定载重量;
        private Label label13;
        private Label label12;
        private SelfDefinedOptions cbb车牌号码前缀;
        private Label label17;
        private RadioButton rb_Invalid;
        private RadioButton rb_Valid;
        private Button btn迁出;
        private Button btn从本系统迁入;
        private Button btn从运政系统获取;
        private IContainer components = null;

        public FrmEditVehicle()
        {
            // Only builds the controls. dr and BusinessType are first read in Load, so they can be
            // set after construction but before the form is shown.
            InitializeComponent();
        }

        private void FrmEditVehicle_Load(object sender, EventArgs e)
        {
            // Add and edit leave the controls editable. View and transfer-out lock everything
            // under the tab control and disable Save, and transfer-out shows its own button in
            // Save's place. An unknown value falls back to view.
            switch (BusinessType)
            {
                case 运输公司车辆业务.新增:
                case 运输公司车辆业务.编辑:
                    break;
                case 运输公司车辆业务.查看:
                    EnforceInfo.SetControlsReadonlyMode(tabControl1);
                    btnOK.Enabled = false;
                    break;
                case 运输公司车辆业务.迁出:
                    EnforceInfo.SetControlsReadonlyMode(tabControl1);
                    btnOK.Enabled = false;
                    btn迁出.Visible = true;
                    break;
                default:
                    MessageBox.Show("业务类型错误，已自动改为“查看”！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BusinessType = 运输公司车辆业务.查看;
                    EnforceInfo.SetControlsReadonlyMode(tabControl1);
                    btnOK.Enabled = false;
                    break;
            }

            // These replace the option source the designer gave every list, so each list offers
            // its own category.
            cbb车牌号码前缀.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.车牌号码前缀;
            cbb车辆类别.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.车辆类别;
            cbb经济类型.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.经济类型;
            cbb经营组织方式.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.经营组织方式;
            cbb资质等级.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.技术等级;
            cbb运力来源.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.运力来源;
            cbb二级维护周期.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.二级维护周期;

            // The plate is stored as one string and split here: the first two characters go to the
            // prefix list and the rest to the text box, so "湘A12345" gives "湘A" and "12345". A
            // one-character plate leaves both empty, and a two-character plate fills only the
            // prefix.
            cbb车牌号码前缀.Text = dr.车牌号码.Length > 1 ? dr.车牌号码.Substring(0, 2) : "";
            tbx车牌号码.Text = dr.车牌号码.Length > 2 ? dr.车牌号码.Substring(2, dr.车牌号码.Length - 2) : "";
            // Any colour other than yellow, including an empty one, shows as blue.
            if (dr.车牌颜色 == "黄色") rb_黄色.Checked = true; else rb_蓝色.Checked = true;
            cbb车辆类别.Text = dr.车辆类别;
            // The designer leaves both pickers at the default range of 0 to 100, so a stored value
            // outside that range makes the assignment throw.
            nud核定载重量.Value = dr.核定载重量;
            nud核定载客数.Value = dr.核定载客数;
            dtp号牌变更日期.Value = dr.号牌变更日期;
            tbx车主名称.Text = dr.车主名称;
            tbx经营许可证号.Text = dr.经营许可证号;
            cbb经济类型.Text = dr.经济类型;
            cbb经营组织方式.Text = dr.经营组织方式;
            cbb资质等级.Text = dr.资质等级;
            tbx道路运输证号.Text = dr.道路运输证号;
            tbx经营范围.Text = dr.经营范围;
            tbx经营线路.Text = dr.经营线路;
            cbb运力来源.Text = dr.运力来源;
            cbb二级维护周期.Text = dr.二级维护周期;

            // A status that is neither valid nor invalid, such as transferred out, clears both
            // buttons, so Save refuses until one is picked.
            rb_Valid.Checked = dr.状态 == FENREREN.VehicleService.运输公司车辆状态.有效.ToString();
            rb_Invalid.Checked = dr.状态 == FENREREN.VehicleService.运输公司车辆状态.无效.ToString();

            // Points the picture at the server address of the attachment stored under this
            // vehicle's ID.
            picPhoto.ImageLocation = ServerFileInfo.GetAttachmentUrl(FENREREN.EnterpriseService.附件类型.车辆, dr.车辆ID);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The four required inputs are checked in order and the first gap stops the save, so
            // nothing is written into the row until all of them pass.
            if (cbb车牌号码前缀.Text == "")
            {
                MessageBox.Show("请选择车牌号码前缀！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (tbx车牌号码.Text == "")
            {
                MessageBox.Show("请填写车牌号码！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (tbx车主名称.Text == "")
            {
                MessageBox.Show("请填写车主名称！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!rb_Valid.Checked && !rb_Invalid.Checked)
            {
                MessageBox.Show("请选择车辆状态！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The owning company always comes from the signed-in enterprise, whatever the row held
            // before.
            dr.运输公司ID = EnforceInfo.CurrentEnterpriseID;
            dr.运输公司名称 = EnforceInfo.CurrentEnterprise.运输公司名称;

            // Joins the two halves split in Load back into one plate string.
            dr.车牌号码 = cbb车牌号码前缀.Text + tbx车牌号码.Text;
            dr.车牌颜色 = rb_黄色.Checked ? "黄色" : "蓝色";
            dr.车辆类别 = cbb车辆类别.Text;
            dr.核定载重量 = nud核定载重量.Value;
            // The picker's decimal value is truncated to fit the integer column.
            dr.核定载客数 = (int)nud核定载客数.Value;
            dr.号牌变更日期 = dtp号牌变更日期.Value;
            dr.车主名称 = tbx车主名称.Text;
            dr.经营许可证号 = tbx经营许可证号.Text;
            dr.经济类型 = cbb经济类型.Text;
            dr.经营组织方式 = cbb经营组织方式.Text;
            dr.资质等级 = cbb资质等级.Text;
            dr.经营范围 = tbx经营范围.Text;
            dr.道路运输证号 = tbx道路运输证号.Text;
            dr.经营线路 = tbx经营线路.Text;
            dr.运力来源 = cbb运力来源.Text;
            dr.二级维护周期 = cbb二级维护周期.Text;
            // The name change date takes the same picker value as the plate change date.
            dr.名称变更日期 = dtp号牌变更日期.Value;
            dr.状态 = rb_Valid.Checked ? FENREREN.VehicleService.运输公司车辆状态.有效.ToString() : FENREREN.VehicleService.运输公司车辆状态.无效.ToString();
            dr.登记人 = EnforceInfo.CurrentUser.姓名;
            dr.登记时间 = DateTime.Now;

            // GetChanges includes every pending row of the table, not only this one. The service
            // answers the literal "OK" on success, or an error text otherwise.
            string s = EnforceInfo._BnsVehicle.SaveVehicles((车辆DataTable)dr.Table.GetChanges());
            if (s != "OK")
            {
                MessageBox.Show("“车辆信息”保存失败！错误信息为：【" + s + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Accepted as soon as the server has the row, so a second Save does not insert it again
            // and closing does not undo it.
            dr.Table.AcceptChanges();

            // The row is saved on the server before the log is written. If logging fails the save
            // stands and the form stays open.
            string logResult = AddLog();
            if (logResult != "OK")
            {
                MessageBox.Show("保存日志失败！错误信息为：" + logResult, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Setting DialogResult closes the modal form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing runs the FormClosing handler, which drops any edits already written into the
            // row.
            this.Close();
        }

        private void FrmEditVehicle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after a successful save; by then AcceptChanges has
            // run, so there is nothing to undo. After a failed save, the pending edits stay on the
            // row until this discards them. This also discards pending changes on any other row of
            // the same table.
            dr.Table.RejectChanges();
        }

        /// <summary>
        /// The upload happens at once and does not depend on Save, so the file stays stored under
        /// the vehicle ID even if the record is then closed without saving.
        /// </summary>
        private void btn上传_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;

            string message = ServerFileInfo.UploadAttachmentFile(FENREREN.EnterpriseService.附件类型.车辆, dr.车辆ID, openFileDialog1.FileName);

            if (message != "OK")
            {
                MessageBox.Show("车辆照片上传失败！" + message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // On success the picture shows the local file rather than fetching the server copy
            // again.
            picPhoto.ImageLocation = openFileDialog1.FileName;
        }

        private void picPhoto_DoubleClick(object sender, EventArgs e)
        {
            // Opens the image, whether a local path or a server address, with the shell's default
            // handler. Nothing happens while no image is set.
            if (!string.IsNullOrEmpty(picPhoto.ImageLocation))
                Process.Start(picPhoto.ImageLocation);
        }



        #region 打印委托

        /// <summary>
        /// 构造打印数据
        /// </summary>
        public static string[] BuildPrintData(FENREREN.VehicleService.Vehicle.车辆Row dr)
        {
            // Static, so it can format any vehicle row without an open form. Each of the 13
            // entries joins a number, a letter and one field value with '^', so the plate
            // "湘A12345" gives "3^B^湘A12345". The array size must stay one more than the highest
            // index.
            int rowNum = 13;
            string[] content = new string[rowNum];
            content[0] = string.Format("{0}^{1}^{2}", 3, "B", dr.车牌号码);//车牌号码
            content[1] = string.Format("{0}^{1}^{2}", 3, "C", dr.车牌颜色);//车牌颜色
            content[2] = string.Format("{0}^{1}^{2}", 3, "E", dr.号牌变更日期.ToString("yyyy年M月d日"));//号牌变更日期

            content[3] = string.Format("{0}^{1}^{2}", 8, "B", dr.车主名称);//车主名称
            content[4] = string.Format("{0}^{1}^{2}", 9, "B", dr.经营许可证号);//经营许可证号
            content[5] = string.Format("{0}^{1}^{2}", 10, "B", dr.经济类型);//经济类型
            content[6] = string.Format("{0}^{1}^{2}", 11, "B", dr.经营组织方式);//经营组织方式
            content[7] = string.Format("{0}^{1}^{2}", 12, "B", dr.资质等级);//资质等级
            content[8] = string.Format("{0}^{1}^{2}", 13, "B", dr.经营范围);//经营范围
            content[9] = string.Format("{0}^{1}^{2}", 14, "B", dr.道路运输证号);//道路运输证号
            content[10] = string.Format("{0}^{1}^{2}", 15, "B", dr.经营线路);//经营线路
            content[11] = string.Format("{0}^{1}^{2}", 16, "B", dr.运力来源);//运力来源
            content[12] = string.Format("{0}^{1}^{2}", 17, "B", dr.二级维护周期);//二级维护周期
            return content;
        }


        private void btn迁出_Click(object sender, EventArgs e)
        {
            // Declining the confirmation leaves the row untouched. Otherwise, clearing the company
            // ID and setting the transferred-out status detaches the vehicle, and the change is
            // saved, accepted and logged in the same order as Save.
            if (MessageBox.Show("车辆迁出后，你公司将无法看到此车档案！确实要迁出吗？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            dr.运输公司ID = 0;
            dr.状态 = FENREREN.VehicleService.运输公司车辆状态.迁出.ToString();
            dr.登记人 = EnforceInfo.CurrentUser.姓名;
            dr.登记时间 = DateTime.Now;

            string s = EnforceInfo._BnsVehicle.SaveVehicles((车辆DataTable)dr.Table.GetChanges());
            if (s != "OK")
            {
                MessageBox.Show("车辆迁出失败！错误信息为：【" + s + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            dr.Table.AcceptChanges();

            string logResult = AddLog();
            if (logResult != "OK")
            {
                MessageBox.Show("保存日志失败！错误信息为：" + logResult, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private string AddLog()
        {
            // Records the table name, the vehicle ID and the plate with its colour, such as
            // "湘A12345（黄色）", tagged with the current mode, so a transfer is logged as
            // transfer-out. Callers treat "OK" as success.
            return EnforceInfo._BnsEnterprise.AddOneLog(dr.Table.TableName, dr.车辆ID, dr.车牌号码 + "（" + dr.车牌颜色 + "）", FENREREN.EnterpriseService.业务类型.车辆管理, FENREREN.EnterpriseService.业务名称.车辆信息管理, BusinessType.ToString());
        }



        #endregion

        private void btn从运政系统获取_Click(object sender, EventArgs e)
        {
            // Only shows a notice; no data is fetched.
            MessageBox.Show("本地区管理部门尚未提供接口！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btn从本系统迁入_Click(object sender, EventArgs e)
        {
            FrmSelectVehicle2 f = new FrmSelectVehicle2();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // ItemArray copies every column of the chosen row, its ID included, into this row.
                // The row is accepted first because SetModified is allowed only on an unchanged
                // row, and that makes the next save send it as an update. Load is then rerun to
                // refill the controls from the new values.
                dr.ItemArray = f.dr车辆.ItemArray;
                dr.AcceptChanges();
                dr.SetModified();
                FrmEditVehicle_Load(null, null);
            }
            // The dialog is disposed whether or not a vehicle was picked.
            f.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds and lays out the controls and wires the click, double-click, load and closing
        /// handlers. Every option list gets the same source here, and Load replaces it. The
        /// transfer-out button sits on Save's spot and starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog1 = new OpenFileDialog();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.gb车辆信息 = new GroupBox();
            this.nud核定载客数 = new NumericUpDown();
            this.label4 = new Label();
            this.nud核定载重量 = new NumericUpDown();
            this.dtp号牌变更日期 = new DateTimePicker();
            this.tbx经营线路 = new Common.baseTextBox();
            this.tbx经营范围 = new Common.baseTextBox();
            this.label11 = new Label();
            this.rb_蓝色 = new RadioButton();
            this.rb_黄色 = new RadioButton();
            this.tbx车牌号码 = new Common.baseTextBox();
            this.label15 = new Label();
            this.label1 = new Label();
            this.label9 = new Label();
            this.label16 = new Label();
            this.label3 = new Label();
            this.label13 = new Label();
            this.label2 = new Label();
            this.label12 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.tbx道路运输证号 = new Common.baseTextBox();
            this.label10 = new Label();
            this.gb其他信息 = new GroupBox();
            this.rb_Invalid = new RadioButton();
            this.rb_Valid = new RadioButton();
            this.tbx车主名称 = new Common.baseTextBox();
            this.label17 = new Label();
            this.tbx经营许可证号 = new Common.baseTextBox();
            this.label14 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.tabPage2 = new TabPage();
            this.groupBox2 = new GroupBox();
            this.btn高拍仪 = new Button();
            this.btn上传 = new Button();
            this.picPhoto = new PictureBox();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.btn迁出 = new Button();
            this.btn从运政系统获取 = new Button();
            this.btn从本系统迁入 = new Button();
            this.cbb经营组织方式 = new SelfDefinedOptions();
            this.cbb运力来源 = new SelfDefinedOptions();
            this.cbb二级维护周期 = new SelfDefinedOptions();
            this.cbb资质等级 = new SelfDefinedOptions();
            this.cbb车牌号码前缀 = new SelfDefinedOptions();
            this.cbb车辆类别 = new SelfDefinedOptions();
            this.cbb经济类型 = new SelfDefinedOptions();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gb车辆信息.SuspendLayout();
            ((ISupportInitialize)(this.nud核定载客数)).BeginInit();
            ((ISupportInitialize)(this.nud核定载重量)).BeginInit();
            this.gb其他信息.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "请从电脑里选择要上传的图片文件";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new Size(160, 35);
            this.tabControl1.Location = new Point(10, 10);
            this.tabControl1.Margin = new Padding(5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(806, 547);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btn从本系统迁入);
            this.tabPage1.Controls.Add(this.btn从运政系统获取);
            this.tabPage1.Controls.Add(this.gb车辆信息);
            this.tabPage1.Controls.Add(this.gb其他信息);
            this.tabPage1.Location = new Point(4, 39);
            this.tabPage1.Margin = new Padding(5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(5);
            this.tabPage1.Size = new Size(798, 504);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "车辆信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gb车辆信息
            // 
            this.gb车辆信息.Controls.Add(this.cbb经营组织方式);
            this.gb车辆信息.Controls.Add(this.nud核定载客数);
            this.gb车辆信息.Controls.Add(this.cbb运力来源);
            this.gb车辆信息.Controls.Add(this.cbb二级维护周期);
            this.gb车辆信息.Controls.Add(this.label4);
            this.gb车辆信息.Controls.Add(this.nud核定载重量);
            this.gb车辆信息.Controls.Add(this.dtp号牌变更日期);
            this.gb车辆信息.Controls.Add(this.cbb资质等级);
            this.gb车辆信息.Controls.Add(this.tbx经营线路);
            this.gb车辆信息.Controls.Add(this.tbx经营范围);
            this.gb车辆信息.Controls.Add(this.label11);
            this.gb车辆信息.Controls.Add(this.rb_蓝色);
            this.gb车辆信息.Controls.Add(this.rb_黄色);
            this.gb车辆信息.Controls.Add(this.tbx车牌号码);
            this.gb车辆信息.Controls.Add(this.label15);
            this.gb车辆信息.Controls.Add(this.label1);
            this.gb车辆信息.Controls.Add(this.label9);
            this.gb车辆信息.Controls.Add(this.label16);
            this.gb车辆信息.Controls.Add(this.label3);
            this.gb车辆信息.Controls.Add(this.cbb车牌号码前缀);
            this.gb车辆信息.Controls.Add(this.cbb车辆类别);
            this.gb车辆信息.Controls.Add(this.label13);
            this.gb车辆信息.Controls.Add(this.label2);
            this.gb车辆信息.Controls.Add(this.label12);
            this.gb车辆信息.Controls.Add(this.label5);
            this.gb车辆信息.Controls.Add(this.label6);
            this.gb车辆信息.Controls.Add(this.tbx道路运输证号);
            this.gb车辆信息.Controls.Add(this.label10);
            this.gb车辆信息.Location = new Point(10, 60);
            this.gb车辆信息.Margin = new Padding(5);
            this.gb车辆信息.Name = "gb车辆信息";
            this.gb车辆信息.Padding = new Padding(5);
            this.gb车辆信息.Size = new Size(779, 264);
            this.gb车辆信息.TabIndex = 0;
            this.gb车辆信息.TabStop = false;
            this.gb车辆信息.Text = "车辆信息";
            // 
            // nud核定载客数
            // 
            this.nud核定载客数.Location = new Point(316, 106);
            this.nud核定载客数.Name = "nud核定载客数";
            this.nud核定载客数.Size = new Size(62, 29);
            this.nud核定载客数.TabIndex = 7;
            this.nud核定载客数.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(18, 218);
            this.label4.Margin = new Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(122, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "经营组织方式：";
            // 
            // nud核定载重量
            // 
            this.nud核定载重量.DecimalPlaces = 3;
            this.nud核定载重量.Location = new Point(145, 106);
            this.nud核定载重量.Name = "nud核定载重量";
            this.nud核定载重量.Size = new Size(86, 29);
            this.nud核定载重量.TabIndex = 6;
            this.nud核定载重量.TextAlign = HorizontalAlignment.Right;
            // 
            // dtp号牌变更日期
            // 
            this.dtp号牌变更日期.Location = new Point(519, 214);
            this.dtp号牌变更日期.Name = "dtp号牌变更日期";
            this.dtp号牌变更日期.Size = new Size(233, 29);
            this.dtp号牌变更日期.TabIndex = 15;
            // 
            // tbx经营线路
            // 
            this.tbx经营线路.BackColor = SystemColors.Window;
            this.tbx经营线路.ForeColor = SystemColors.WindowText;
            this.tbx经营线路.Location = new Point(145, 178);
            this.tbx经营线路.Margin = new Padding(5);
            this.tbx经营线路.MaxLength = 20;
            this.tbx经营线路.Name = "tbx经营线路";
            this.tbx经营线路.Size = new Size(233, 29);
            this.tbx经营线路.TabIndex = 11;
            // 
            // tbx经营范围
            // 
            this.tbx经营范围.BackColor = SystemColors.Window;
            this.tbx经营范围.ForeColor = SystemColors.WindowText;
            this.tbx经营范围.Location = new Point(519, 142);
            this.tbx经营范围.Margin = new Padding(5);
            this.tbx经营范围.MaxLength = 200;
            this.tbx经营范围.Name = "tbx经营范围";
            this.tbx经营范围.Size = new Size(233, 29);
            this.tbx经营范围.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = SystemColors.ControlText;
            this.label11.Location = new Point(392, 182);
            this.label11.Margin = new Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(122, 21);
            this.label11.TabIndex = 2;
            this.label11.Text = "二级维护周期：";
            // 
            // rb_蓝色
            // 
            this.rb_蓝色.AutoSize = true;
            this.rb_蓝色.Location = new Point(591, 34);
            this.rb_蓝色.Margin = new Padding(5);
            this.rb_蓝色.Name = "rb_蓝色";
            this.rb_蓝色.Size = new Size(60, 25);
            this.rb_蓝色.TabIndex = 3;
            this.rb_蓝色.Text = "蓝色";
            this.rb_蓝色.UseVisualStyleBackColor = true;
            // 
            // rb_黄色
            // 
            this.rb_黄色.AutoSize = true;
            this.rb_黄色.Checked = true;
            this.rb_黄色.Location = new Point(521, 34);
            this.rb_黄色.Margin = new Padding(5);
            this.rb_黄色.Name = "rb_黄色";
            this.rb_黄色.Size = new Size(60, 25);
            this.rb_黄色.TabIndex = 2;
            this.rb_黄色.TabStop = true;
            this.rb_黄色.Text = "黄色";
            this.rb_黄色.UseVisualStyleBackColor = true;
            // 
            // tbx车牌号码
            // 
            this.tbx车牌号码.BackColor = SystemColors.Window;
            this.tbx车牌号码.CharacterCasing = CharacterCasing.Upper;
            this.tbx车牌号码.ForeColor = SystemColors.WindowText;
            this.tbx车牌号码.Location = new Point(239, 32);
            this.tbx车牌号码.Margin = new Padding(5);
            this.tbx车牌号码.MaxLength = 5;
            this.tbx车牌号码.Name = "tbx车牌号码";
            this.tbx车牌号码.Size = new Size(139, 29);
            this.tbx车牌号码.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = SystemColors.ControlText;
            this.label15.Location = new Point(50, 182);
            this.label15.Margin = new Padding(5, 0, 5, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(90, 21);
            this.label15.TabIndex = 2;
            this.label15.Text = "经营线路：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(50, 36);
            this.label1.Margin = new Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "车牌号码：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = SystemColors.ControlText;
            this.label9.Location = new Point(392, 146);
            this.label9.Margin = new Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(122, 21);
            this.label9.TabIndex = 2;
            this.label9.Text = "车辆经营范围：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = SystemColors.ControlText;
            this.label16.Location = new Point(50, 146);
            this.label16.Margin = new Padding(5, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(90, 21);
            this.label16.TabIndex = 2;
            this.label16.Text = "运力来源：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(382, 218);
            this.label3.Margin = new Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(132, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "注册(变更)日期：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = SystemColors.ControlText;
            this.label13.Location = new Point(239, 110);
            this.label13.Margin = new Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(74, 21);
            this.label13.TabIndex = 2;
            this.label13.Text = "载客数：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(424, 36);
            this.label2.Margin = new Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "车牌颜色：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = SystemColors.ControlText;
            this.label12.Location = new Point(34, 110);
            this.label12.Margin = new Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(106, 21);
            this.label12.TabIndex = 2;
            this.label12.Text = "核定载重量：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(424, 110);
            this.label5.Margin = new Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(90, 21);
            this.label5.TabIndex = 2;
            this.label5.Text = "资质等级：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.ControlText;
            this.label6.Location = new Point(18, 73);
            this.label6.Margin = new Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(122, 21);
            this.label6.TabIndex = 2;
            this.label6.Text = "道路运输证号：";
            // 
            // tbx道路运输证号
            // 
            this.tbx道路运输证号.BackColor = SystemColors.Window;
            this.tbx道路运输证号.ForeColor = SystemColors.WindowText;
            this.tbx道路运输证号.Location = new Point(145, 69);
            this.tbx道路运输证号.Margin = new Padding(5);
            this.tbx道路运输证号.MaxLength = 12;
            this.tbx道路运输证号.Name = "tbx道路运输证号";
            this.tbx道路运输证号.Size = new Size(233, 29);
            this.tbx道路运输证号.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = SystemColors.ControlText;
            this.label10.Location = new Point(424, 73);
            this.label10.Margin = new Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(90, 21);
            this.label10.TabIndex = 2;
            this.label10.Text = "车辆类别：";
            // 
            // gb其他信息
            // 
            this.gb其他信息.Controls.Add(this.rb_Invalid);
            this.gb其他信息.Controls.Add(this.cbb经济类型);
            this.gb其他信息.Controls.Add(this.rb_Valid);
            this.gb其他信息.Controls.Add(this.tbx车主名称);
            this.gb其他信息.Controls.Add(this.label17);
            this.gb其他信息.Controls.Add(this.tbx经营许可证号);
            this.gb其他信息.Controls.Add(this.label14);
            this.gb其他信息.Controls.Add(this.label8);
            this.gb其他信息.Controls.Add(this.label7);
            this.gb其他信息.Location = new Point(10, 334);
            this.gb其他信息.Margin = new Padding(5);
            this.gb其他信息.Name = "gb其他信息";
            this.gb其他信息.Padding = new Padding(5);
            this.gb其他信息.Size = new Size(779, 130);
            this.gb其他信息.TabIndex = 0;
            this.gb其他信息.TabStop = false;
            this.gb其他信息.Text = "其他信息";
            // 
            // rb_Invalid
            // 
            this.rb_Invalid.AutoSize = true;
            this.rb_Invalid.Location = new Point(591, 78);
            this.rb_Invalid.Margin = new Padding(5);
            this.rb_Invalid.Name = "rb_Invalid";
            this.rb_Invalid.Size = new Size(60, 25);
            this.rb_Invalid.TabIndex = 17;
            this.rb_Invalid.Text = "无效";
            this.rb_Invalid.UseVisualStyleBackColor = true;
            // 
            // rb_Valid
            // 
            this.rb_Valid.AutoSize = true;
            this.rb_Valid.Checked = true;
            this.rb_Valid.Location = new Point(521, 78);
            this.rb_Valid.Margin = new Padding(5);
            this.rb_Valid.Name = "rb_Valid";
            this.rb_Valid.Size = new Size(60, 25);
            this.rb_Valid.TabIndex = 16;
            this.rb_Valid.TabStop = true;
            this.rb_Valid.Text = "有效";
            this.rb_Valid.UseVisualStyleBackColor = true;
            // 
            // tbx车主名称
            // 
            this.tbx车主名称.BackColor = SystemColors.Window;
            this.tbx车主名称.ForeColor = SystemColors.WindowText;
            this.tbx车主名称.Location = new Point(145, 40);
            this.tbx车主名称.Margin = new Padding(5);
            this.tbx车主名称.MaxLength = 100;
            this.tbx车主名称.Name = "tbx车主名称";
            this.tbx车主名称.Size = new Size(233, 29);
            this.tbx车主名称.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = Color.Red;
            this.label17.Location = new Point(424, 80);
            this.label17.Name = "label17";
            this.label17.Size = new Size(90, 21);
            this.label17.TabIndex = 7;
            this.label17.Text = "车辆状态：";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbx经营许可证号
            // 
            this.tbx经营许可证号.BackColor = SystemColors.Window;
            this.tbx经营许可证号.ForeColor = SystemColors.WindowText;
            this.tbx经营许可证号.Location = new Point(521, 40);
            this.tbx经营许可证号.Margin = new Padding(5);
            this.tbx经营许可证号.MaxLength = 16;
            this.tbx经营许可证号.Name = "tbx经营许可证号";
            this.tbx经营许可证号.Size = new Size(233, 29);
            this.tbx经营许可证号.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = SystemColors.ControlText;
            this.label14.Location = new Point(50, 80);
            this.label14.Margin = new Padding(5, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(90, 21);
            this.label14.TabIndex = 2;
            this.label14.Text = "经济类型：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Red;
            this.label8.Location = new Point(50, 44);
            this.label8.Margin = new Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(90, 21);
            this.label8.TabIndex = 2;
            this.label8.Text = "车主名称：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(392, 44);
            this.label7.Margin = new Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(122, 21);
            this.label7.TabIndex = 2;
            this.label7.Text = "经营许可证号：";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new Point(4, 39);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(798, 504);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "车辆照片";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn高拍仪);
            this.groupBox2.Controls.Add(this.btn上传);
            this.groupBox2.Controls.Add(this.picPhoto);
            this.groupBox2.Location = new Point(10, 10);
            this.groupBox2.Margin = new Padding(5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(5);
            this.groupBox2.Size = new Size(779, 486);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "车辆照片（双击图片可放大显示）";
            // 
            // btn高拍仪
            // 
            this.btn高拍仪.Location = new Point(612, 82);
            this.btn高拍仪.Margin = new Padding(5);
            this.btn高拍仪.Name = "btn高拍仪";
            this.btn高拍仪.Size = new Size(157, 40);
            this.btn高拍仪.TabIndex = 3;
            this.btn高拍仪.Text = "高拍仪拍照上传";
            this.btn高拍仪.UseVisualStyleBackColor = true;
            this.btn高拍仪.Visible = false;
            // 
            // btn上传
            // 
            this.btn上传.Location = new Point(612, 32);
            this.btn上传.Margin = new Padding(5);
            this.btn上传.Name = "btn上传";
            this.btn上传.Size = new Size(157, 40);
            this.btn上传.TabIndex = 3;
            this.btn上传.Text = "上传照片文件";
            this.btn上传.UseVisualStyleBackColor = true;
            this.btn上传.Click += new EventHandler(this.btn上传_Click);
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = BorderStyle.Fixed3D;
            this.picPhoto.Location = new Point(10, 32);
            this.picPhoto.Margin = new Padding(5);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new Size(592, 444);
            this.picPhoto.SizeMode = PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 5;
            this.picPhoto.TabStop = false;
            this.picPhoto.DoubleClick += new EventHandler(this.picPhoto_DoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = FENREREN.Properties.Resources.delete;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(675, 560);
            this.btnCancel.Margin = new Padding(5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(128, 57);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = FENREREN.Properties.Resources.Save;
            this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new Point(537, 560);
            this.btnOK.Margin = new Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(128, 57);
            this.btnOK.TabIndex = 34;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.TextAlign = ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOk_Click);
            // 
            // btn迁出
            // 
            this.btn迁出.Image = FENREREN.Properties.Resources.Out;
            this.btn迁出.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn迁出.Location = new Point(537, 560);
            this.btn迁出.Margin = new Padding(5);
            this.btn迁出.Name = "btn迁出";
            this.btn迁出.Size = new Size(128, 57);
            this.btn迁出.TabIndex = 34;
            this.btn迁出.Text = "迁出(&S)";
            this.btn迁出.TextAlign = ContentAlignment.MiddleRight;
            this.btn迁出.UseVisualStyleBackColor = true;
            this.btn迁出.Visible = false;
            this.btn迁出.Click += new EventHandler(this.btn迁出_Click);
            // 
            // btn从运政系统获取
            // 
            this.btn从运政系统获取.Location = new Point(10, 10);
            this.btn从运政系统获取.Margin = new Padding(5);
            this.btn从运政系统获取.Name = "btn从运政系统获取";
            this.btn从运政系统获取.Size = new Size(157, 40);
            this.btn从运政系统获取.TabIndex = 42;
            this.btn从运政系统获取.Text = "从运政系统获取";
            this.btn从运政系统获取.UseVisualStyleBackColor = true;
            this.btn从运政系统获取.Click += new EventHandler(this.btn从运政系统获取_Click);
            // 
            // btn从本系统迁入
            // 
            this.btn从本系统迁入.Location = new Point(177, 10);
            this.btn从本系统迁入.Margin = new Padding(5);
            this.btn从本系统迁入.Name = "btn从本系统迁入";
            this.btn从本系统迁入.Size = new Size(157, 40);
            this.btn从本系统迁入.TabIndex = 42;
            this.btn从本系统迁入.Text = "从本系统迁入";
            this.btn从本系统迁入.UseVisualStyleBackColor = true;
            this.btn从本系统迁入.Click += new EventHandler(this.btn从本系统迁入_Click);
            // 
            // cbb经营组织方式
            // 
            this.cbb经营组织方式.FormattingEnabled = true;
            this.cbb经营组织方式.Items.AddRange(new object[] { "" });
            this.cbb经营组织方式.Location = new Point(145, 214);
            this.cbb经营组织方式.MaxLength = 20;
            this.cbb经营组织方式.Name = "cbb经营组织方式";
            this.cbb经营组织方式.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.客户类型;
            this.cbb经营组织方式.Size = new Size(233, 29);
            this.cbb经营组织方式.TabIndex = 13;
            // 
            // cbb运力来源
            // 
            this.cbb运力来源.FormattingEnabled = true;
            this.cbb运力来源.Items.AddRange(new object[] { "" });
            this.cbb运力来源.Location = new Point(145, 142);
            this.cbb运力来源.MaxLength = 20;
            this.cbb运力来源.Name = "cbb运力来源";
            this.cbb运力来源.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.客户类型;
            this.cbb运力来源.Size = new Size(233, 29);
            this.cbb运力来源.TabIndex = 9;
            // 
            // cbb二级维护周期
            // 
            this.cbb二级维护周期.FormattingEnabled = true;
            this.cbb二级维护周期.Items.AddRange(new object[] { "" });
            this.cbb二级维护周期.Location = new Point(519, 178);
            this.cbb二级维护周期.MaxLength = 20;
            this.cbb二级维护周期.Name = "cbb二级维护周期";
            this.cbb二级维护周期.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.客户类型;
            this.cbb二级维护周期.Size = new Size(233, 29);
            this.cbb二级维护周期.TabIndex = 12;
            // 
            // cbb资质等级
            // 
            this.cbb资质等级.FormattingEnabled = true;
            this.cbb资质等级.Items.AddRange(new object[] { "" });
            this.cbb资质等级.Location = new Point(519, 106);
            this.cbb资质等级.MaxLength = 20;
            this.cbb资质等级.Name = "cbb资质等级";
            this.cbb资质等级.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.客户类型;
            this.cbb资质等级.Size = new Size(233, 29);
            this.cbb资质等级.TabIndex = 8;
            // 
            // cbb车牌号码前缀
            // 
            this.cbb车牌号码前缀.FormattingEnabled = true;
            this.cbb车牌号码前缀.Items.AddRange(new object[] { "" });
            this.cbb车牌号码前缀.Location = new Point(145, 32);
            this.cbb车牌号码前缀.MaxLength = 2;
            this.cbb车牌号码前缀.Name = "cbb车牌号码前缀";
            this.cbb车牌号码前缀.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.客户类型;
            this.cbb车牌号码前缀.Size = new Size(86, 29);
            this.cbb车牌号码前缀.TabIndex = 0;
            // 
            // cbb车辆类别
            // 
            this.cbb车辆类别.FormattingEnabled = true;
            this.cbb车辆类别.Items.AddRange(new object[] { "" });
            this.cbb车辆类别.Location = new Point(519, 69);
            this.cbb车辆类别.MaxLength = 20;
            this.cbb车辆类别.Name = "cbb车辆类别";
            this.cbb车辆类别.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.客户类型;
            this.cbb车辆类别.Size = new Size(233, 29);
            this.cbb车辆类别.TabIndex = 5;
            // 
            // cbb经济类型
            // 
            this.cbb经济类型.FormattingEnabled = true;
            this.cbb经济类型.Items.AddRange(new object[] { "" });
            this.cbb经济类型.Location = new Point(145, 76);
            this.cbb经济类型.MaxLength = 20;
            this.cbb经济类型.Name = "cbb经济类型";
            this.cbb经济类型.SelfDefinedOption = FENREREN.EnterpriseService.自定义参数.客户类型;
            this.cbb经济类型.Size = new Size(233, 29);
            this.cbb经济类型.TabIndex = 2;
            // 
            // FrmEditVehicle
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(823, 621);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btn迁出);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditVehicle";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "车辆信息管理";
            this.FormClosing += new FormClosingEventHandler(this.FrmEditVehicle_FormClosing);
            this.Load += new EventHandler(this.FrmEditVehicle_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gb车辆信息.ResumeLayout(false);
            this.gb车辆信息.PerformLayout();
            ((ISupportInitialize)(this.nud核定载客数)).EndInit();
            ((ISupportInitialize)(this.nud核定载重量)).EndInit();
            this.gb其他信息.ResumeLayout(false);
            this.gb其他信息.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
