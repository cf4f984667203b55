/*
 * Records payment of vehicle loan instalments, either the one selected instalment or every unpaid
 * instalment of the same loan type. The caller must set both public rows before the form loads. On
 * load, the form looks up the vehicle and computes overdue days and late fees for display. On
 * save, it marks the chosen rows as paid, sends the changed rows to the vehicle service and writes
 * a log entry. Closing always rolls back whatever is still unaccepted in the repayment table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENREREN.VehicleService.Vehicle;
using FENREREN.VehicleService.Enterprise;
using System.Data;
using FENREREN.EnterpriseService;

namespace FENREREN
{
    public class FrmEditVclRepayment : Form
    {
        /// <summary>
        /// Must be set before Load. It supplies the vehicle ID and the company and bank late-fee
        /// ratios.
        /// </summary>
        public 车辆贷款Row dr车辆贷款 = null;
        /// <summary>
        /// The instalment to pay. Its owning table is also where the other unpaid instalments are
        /// found, and it is what gets saved, accepted or rolled back.
        /// </summary>
        public 车辆还款Row dr车辆还款 = null;
        /// <summary>
        /// Filled on load. Row 0 supplies the plate and owner for display, and the plate and colour
        /// for the log entry.
        /// </summary>
        private 车辆DataTable dt车辆 = null;

        private OpenFileDialog openFileDialog1;
        private GroupBox gb按期还款;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label6;
        private Button btnCancel;
        private Button btnOK;
        private Label label10;
        private NumericUpDown nud按期还贷期数;
        private NumericUpDown nud按期还款金额;
        private NumericUpDown nud按期滞纳金;
        private NumericUpDown nud按期超期天数;
        private NumericUpDown nud按期还款总额;
        private Label label4;
        private GroupBox groupBox1;
        private NumericUpDown nud全部还款总额;
        private NumericUpDown nud全部滞纳金;
        private NumericUpDown nud全部还款金额;
        private NumericUpDown nud全部超期天数;
        private NumericUpDown nud全部还贷期数;
        private Label label5;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label lbl车牌号码;
        private Label lbl车主姓名;
        private Label lbl贷款类型;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private IContainer components = null;

        public FrmEditVclRepayment()
        {
            InitializeComponent();
        }

        private void FrmEditVclRepayment_Load(object sender, EventArgs e)
        {
            lbl贷款类型.Text = dr车辆还款.贷款类型;

            查询条件DataTable param = new 查询条件DataTable();
            param.Add查询条件Row("车辆ID = @车辆ID", "@车辆ID", dr车辆贷款.车辆ID.ToString());
            dt车辆 = EnforceInfo._BnsVehicle.GetVehiclesByConditions(param);

            lbl车牌号码.Text = dt车辆[0].车牌号码;
            lbl车主姓名.Text = dt车辆[0].车主名称;
            // Whole days past the due date, floored at zero, so paying early or on the day yields
            // no fee.
            int diffDays = (DateTime.Now - dr车辆还款.还款日期).Days;
            diffDays = diffDays > 0 ? diffDays : 0;
            nud按期还贷期数.Value = dr车辆还款.还款期数;
            nud按期还款金额.Value = dr车辆还款.还款金额;
            nud按期超期天数.Value = diffDays;
            // Fee is amount × days × ratio. The company ratio applies when the loan type is 公司贷款,
            // otherwise the bank ratio. Example: 1000 × 10 × 0.0005 = 5, so the total shown is
            // 1005.
            nud按期滞纳金.Value = (dr车辆还款.还款金额 * diffDays) * (dr车辆还款.贷款类型 == "公司贷款" ? dr车辆贷款.公司滞纳金比例 : dr车辆贷款.银行滞纳金比例);
            nud按期还款总额.Value = dr车辆还款.还款金额 + (dr车辆还款.还款金额 * diffDays) * (dr车辆还款.贷款类型 == "公司贷款" ? dr车辆贷款.公司滞纳金比例 : dr车辆贷款.银行滞纳金比例);

            // Every unpaid row of the same loan type in the table, including the selected
            // instalment if it is still unpaid.
            DataRow[] drList = dr车辆还款.Table.Select("贷款类型 = '" + dr车辆还款.贷款类型 + "' AND 还款状态 = '未还款'");
            for (int i = 0; i < drList.Length; i++)
            {
                车辆还款Row dr = drList[i] as 车辆还款Row;
                diffDays = (DateTime.Now - dr.还款日期).Days;
                diffDays = diffDays > 0 ? diffDays : 0;
                // The 全部 boxes start at zero and accumulate one row per pass: a count, summed
                // amounts, summed overdue days, fees and totals.
                nud全部还贷期数.Value += 1;
                nud全部还款金额.Value += dr.还款金额;
                nud全部超期天数.Value += diffDays;
                nud全部滞纳金.Value += (dr.还款金额 * diffDays) * (dr车辆还款.贷款类型 == "公司贷款" ? dr车辆贷款.公司滞纳金比例 : dr车辆贷款.银行滞纳金比例);
                nud全部还款总额.Value += dr.还款金额 + (dr.还款金额 * diffDays) * (dr车辆还款.贷款类型 == "公司贷款" ? dr车辆贷款.公司滞纳金比例 : dr车辆贷款.银行滞纳金比例);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                // Checks the displayed figures before any row is written.
                if (nud按期还款总额.Value != nud按期还款金额.Value + nud按期滞纳金.Value)
                {
                    MessageBox.Show("数据异常，按期还款总额不等于还款金额加上滞纳金！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Recomputed from the current time rather than read from the boxes, so the stored
                // fee is as of the moment of saving.
                int diffDays = (DateTime.Now - dr车辆还款.还款日期).Days;
                diffDays = diffDays > 0 ? diffDays : 0;
                dr车辆还款.还款状态 = "已还款";
                dr车辆还款.超期天数 = diffDays;
                dr车辆还款.滞纳金 = (dr车辆还款.还款金额 * diffDays) * (dr车辆还款.贷款类型 == "公司贷款" ? dr车辆贷款.公司滞纳金比例 : dr车辆贷款.银行滞纳金比例);
                dr车辆还款.还款总额 = dr车辆还款.还款金额 + dr车辆还款.滞纳金;
                dr车辆还款.登记人 = EnforceInfo.CurrentUser.姓名;
                dr车辆还款.登记时间 = DateTime.Now;
            }
            if (radioButton2.Checked)
            {
                if (nud全部还款总额.Value != nud全部还款金额.Value + nud全部滞纳金.Value)
                {
                    MessageBox.Show("数据异常，全部还款总额不等于还款金额加上滞纳金！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Same selection as on load, so the rows marked paid are the ones whose totals
                // were shown.
                DataRow[] drList = dr车辆还款.Table.Select("贷款类型 = '" + dr车辆还款.贷款类型 + "' AND 还款状态 = '未还款'");
                for (int i = 0; i < drList.Length; i++)
                {
                    车辆还款Row dr = drList[i] as 车辆还款Row;
                    int diffDays = (DateTime.Now - dr.还款日期).Days;
                    diffDays = diffDays > 0 ? diffDays : 0;
                    dr.还款状态 = "已还款";
                    dr.超期天数 = diffDays;
                    // Uses the same ratio choice and formula as the selected-instalment path.
                    dr.滞纳金 = (dr.还款金额 * diffDays) * (dr.贷款类型 == "公司贷款" ? dr车辆贷款.公司滞纳金比例 : dr车辆贷款.银行滞纳金比例);
                    dr.还款总额 = dr.还款金额 + dr.滞纳金;
                    dr.登记人 = EnforceInfo.CurrentUser.姓名;
                    dr.登记时间 = DateTime.Now;
                }
            }

            // GetChanges passes only the added, modified or deleted rows. Any reply other than
            // "OK" is treated as an error text and leaves the rows unaccepted.
            string err = EnforceInfo._BnsVehicle.SaveVehicleRepayments(dr车辆还款.Table.GetChanges() as 车辆还款DataTable);
            if (err != "OK")
            {
                MessageBox.Show("“车辆还款信息”保存失败！错误信息为：【" + err + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // AddLog reads the row's RowState, so it must run before AcceptChanges, which would
            // reset the state to Unchanged.
            string logErr = AddLog();
            if (logErr != "OK")
            {
                MessageBox.Show("保存日志失败！错误信息为：" + logErr, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The payments are stored, so they are accepted: closing keeps them and saving
                // again does not resend them.
                dr车辆还款.Table.AcceptChanges();
                return;
            }
            // Changes are accepted once the save has succeeded. Doing it before DialogResult
            // closes the form means the RejectChanges in FormClosing has nothing left to undo.
            dr车辆还款.Table.AcceptChanges();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every close, including Cancel and the window's close box. Any edits not yet
        /// accepted, such as those from a failed save, are discarded here.
        /// </summary>
        private void FrmEditVclRepayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            dr车辆还款.Table.RejectChanges();
        }

        /// <summary>
        /// Turns the selected instalment's row state into an operation word for the log. In the
        /// pay-all path only this row's ID is logged.
        /// </summary>
        private string AddLog()
        {
            string opts = "";
            switch (dr车辆还款.RowState)
            {
                case DataRowState.Added:
                    opts = "新增";
                    break;
                case DataRowState.Modified:
                    opts = "修改";
                    break;
                case DataRowState.Deleted:
                    opts = "删除";
                    break;
                default:
                    opts = "其他";
                    break;
            }
            // The log entry records the table name, the instalment ID and the plate with its
            // colour in brackets.
            return EnforceInfo._BnsEnterprise.AddOneLog(dr车辆还款.Table.TableName, dr车辆还款.车辆还款ID, dt车辆[0].车牌号码 + "（" + dt车辆[0].车牌颜色 + "）", 业务类型.车务管理, 业务名称.车辆还款, opts);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.openFileDialog1 = new OpenFileDialog();
            this.gb按期还款 = new GroupBox();
            this.nud按期还款总额 = new NumericUpDown();
            this.nud按期滞纳金 = new NumericUpDown();
            this.nud按期还款金额 = new NumericUpDown();
            this.nud按期超期天数 = new NumericUpDown();
            this.nud按期还贷期数 = new NumericUpDown();
            this.label1 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.label10 = new Label();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.groupBox1 = new GroupBox();
            this.nud全部还款总额 = new NumericUpDown();
            this.nud全部滞纳金 = new NumericUpDown();
            this.nud全部还款金额 = new NumericUpDown();
            this.nud全部超期天数 = new NumericUpDown();
            this.nud全部还贷期数 = new NumericUpDown();
            this.label5 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.lbl车牌号码 = new Label();
            this.lbl车主姓名 = new Label();
            this.lbl贷款类型 = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.gb按期还款.SuspendLayout();
            ((ISupportInitialize)(this.nud按期还款总额)).BeginInit();
            ((ISupportInitialize)(this.nud按期滞纳金)).BeginInit();
            ((ISupportInitialize)(this.nud按期还款金额)).BeginInit();
            ((ISupportInitialize)(this.nud按期超期天数)).BeginInit();
            ((ISupportInitialize)(this.nud按期还贷期数)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.nud全部还款总额)).BeginInit();
            ((ISupportInitialize)(this.nud全部滞纳金)).BeginInit();
            ((ISupportInitialize)(this.nud全部还款金额)).BeginInit();
            ((ISupportInitialize)(this.nud全部超期天数)).BeginInit();
            ((ISupportInitialize)(this.nud全部还贷期数)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "请从电脑里选择要上传的图片文件";
            // 
            // gb按期还款
            // 
            this.gb按期还款.Controls.Add(this.nud按期还款总额);
            this.gb按期还款.Controls.Add(this.nud按期滞纳金);
            this.gb按期还款.Controls.Add(this.nud按期还款金额);
            this.gb按期还款.Controls.Add(this.nud按期超期天数);
            this.gb按期还款.Controls.Add(this.nud按期还贷期数);
            this.gb按期还款.Controls.Add(this.label1);
            this.gb按期还款.Controls.Add(this.label4);
            this.gb按期还款.Controls.Add(this.label3);
            this.gb按期还款.Controls.Add(this.label2);
            this.gb按期还款.Controls.Add(this.label6);
            this.gb按期还款.Controls.Add(this.label10);
            this.gb按期还款.Location = new Point(14, 93);
            this.gb按期还款.Margin = new Padding(5);
            this.gb按期还款.Name = "gb按期还款";
            this.gb按期还款.Padding = new Padding(5);
            this.gb按期还款.Size = new Size(779, 165);
            this.gb按期还款.TabIndex = 0;
            this.gb按期还款.TabStop = false;
            // 
            // nud按期还款总额
            // 
            this.nud按期还款总额.DecimalPlaces = 2;
            this.nud按期还款总额.Location = new Point(519, 114);
            this.nud按期还款总额.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud按期还款总额.Name = "nud按期还款总额";
            this.nud按期还款总额.ReadOnly = true;
            this.nud按期还款总额.Size = new Size(233, 29);
            this.nud按期还款总额.TabIndex = 4;
            this.nud按期还款总额.TextAlign = HorizontalAlignment.Right;
            // 
            // nud按期滞纳金
            // 
            this.nud按期滞纳金.DecimalPlaces = 2;
            this.nud按期滞纳金.Location = new Point(519, 67);
            this.nud按期滞纳金.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud按期滞纳金.Name = "nud按期滞纳金";
            this.nud按期滞纳金.ReadOnly = true;
            this.nud按期滞纳金.Size = new Size(233, 29);
            this.nud按期滞纳金.TabIndex = 3;
            this.nud按期滞纳金.TextAlign = HorizontalAlignment.Right;
            // 
            // nud按期还款金额
            // 
            this.nud按期还款金额.DecimalPlaces = 2;
            this.nud按期还款金额.Location = new Point(519, 32);
            this.nud按期还款金额.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud按期还款金额.Name = "nud按期还款金额";
            this.nud按期还款金额.ReadOnly = true;
            this.nud按期还款金额.Size = new Size(233, 29);
            this.nud按期还款金额.TabIndex = 2;
            this.nud按期还款金额.TextAlign = HorizontalAlignment.Right;
            // 
            // nud按期超期天数
            // 
            this.nud按期超期天数.Location = new Point(145, 67);
            this.nud按期超期天数.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud按期超期天数.Name = "nud按期超期天数";
            this.nud按期超期天数.ReadOnly = true;
            this.nud按期超期天数.Size = new Size(128, 29);
            this.nud按期超期天数.TabIndex = 1;
            this.nud按期超期天数.TextAlign = HorizontalAlignment.Right;
            // 
            // nud按期还贷期数
            // 
            this.nud按期还贷期数.Location = new Point(145, 32);
            this.nud按期还贷期数.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud按期还贷期数.Name = "nud按期还贷期数";
            this.nud按期还贷期数.ReadOnly = true;
            this.nud按期还贷期数.Size = new Size(128, 29);
            this.nud按期还贷期数.TabIndex = 0;
            this.nud按期还贷期数.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(50, 36);
            this.label1.Margin = new Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "还贷期数：";
            // 
            // label4
            // 
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Location = new Point(380, 104);
            this.label4.Margin = new Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(387, 2);
            this.label4.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(407, 116);
            this.label3.Margin = new Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(107, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "= 还款总额：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(424, 36);
            this.label2.Margin = new Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "还款金额：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.ControlText;
            this.label6.Location = new Point(50, 71);
            this.label6.Margin = new Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(90, 21);
            this.label6.TabIndex = 2;
            this.label6.Text = "超期天数：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = SystemColors.ControlText;
            this.label10.Location = new Point(423, 71);
            this.label10.Margin = new Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(91, 21);
            this.label10.TabIndex = 2;
            this.label10.Text = "+ 滞纳金：";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::FENREREN.Properties.Resources.delete;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(638, 465);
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
            this.btnOK.Image = global::FENREREN.Properties.Resources.Save;
            this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new Point(500, 465);
            this.btnOK.Margin = new Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(128, 57);
            this.btnOK.TabIndex = 34;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.TextAlign = ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nud全部还款总额);
            this.groupBox1.Controls.Add(this.nud全部滞纳金);
            this.groupBox1.Controls.Add(this.nud全部还款金额);
            this.groupBox1.Controls.Add(this.nud全部超期天数);
            this.groupBox1.Controls.Add(this.nud全部还贷期数);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new Point(14, 293);
            this.groupBox1.Margin = new Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(5);
            this.groupBox1.Size = new Size(779, 165);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // nud全部还款总额
            // 
            this.nud全部还款总额.DecimalPlaces = 2;
            this.nud全部还款总额.Location = new Point(519, 114);
            this.nud全部还款总额.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud全部还款总额.Name = "nud全部还款总额";
            this.nud全部还款总额.ReadOnly = true;
            this.nud全部还款总额.Size = new Size(233, 29);
            this.nud全部还款总额.TabIndex = 4;
            this.nud全部还款总额.TextAlign = HorizontalAlignment.Right;
            // 
            // nud全部滞纳金
            // 
            this.nud全部滞纳金.DecimalPlaces = 2;
            this.nud全部滞纳金.Location = new Point(519, 67);
            this.nud全部滞纳金.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud全部滞纳金.Name = "nud全部滞纳金";
            this.nud全部滞纳金.ReadOnly = true;
            this.nud全部滞纳金.Size = new Size(233, 29);
            this.nud全部滞纳金.TabIndex = 3;
            this.nud全部滞纳金.TextAlign = HorizontalAlignment.Right;
            // 
            // nud全部还款金额
            // 
            this.nud全部还款金额.DecimalPlaces = 2;
            this.nud全部还款金额.Location = new Point(519, 32);
            this.nud全部还款金额.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud全部还款金额.Name = "nud全部还款金额";
            this.nud全部还款金额.ReadOnly = true;
            this.nud全部还款金额.Size = new Size(233, 29);
            this.nud全部还款金额.TabIndex = 2;
            this.nud全部还款金额.TextAlign = HorizontalAlignment.Right;
            // 
            // nud全部超期天数
            // 
            this.nud全部超期天数.Location = new Point(145, 67);
            this.nud全部超期天数.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud全部超期天数.Name = "nud全部超期天数";
            this.nud全部超期天数.ReadOnly = true;
            this.nud全部超期天数.Size = new Size(128, 29);
            this.nud全部超期天数.TabIndex = 1;
            this.nud全部超期天数.TextAlign = HorizontalAlignment.Right;
            // 
            // nud全部还贷期数
            // 
            this.nud全部还贷期数.Location = new Point(145, 32);
            this.nud全部还贷期数.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nud全部还贷期数.Name = "nud全部还贷期数";
            this.nud全部还贷期数.ReadOnly = true;
            this.nud全部还贷期数.Size = new Size(128, 29);
            this.nud全部还贷期数.TabIndex = 0;
            this.nud全部还贷期数.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(50, 36);
            this.label5.Margin = new Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(90, 21);
            this.label5.TabIndex = 2;
            this.label5.Text = "还贷期数：";
            // 
            // label7
            // 
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.Location = new Point(380, 104);
            this.label7.Margin = new Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(387, 2);
            this.label7.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(407, 116);
            this.label8.Margin = new Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(107, 21);
            this.label8.TabIndex = 2;
            this.label8.Text = "= 还款总额：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(424, 36);
            this.label9.Margin = new Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(90, 21);
            this.label9.TabIndex = 2;
            this.label9.Text = "还款金额：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = SystemColors.ControlText;
            this.label11.Location = new Point(50, 71);
            this.label11.Margin = new Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(90, 21);
            this.label11.TabIndex = 2;
            this.label11.Text = "超期天数：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = SystemColors.ControlText;
            this.label12.Location = new Point(423, 71);
            this.label12.Margin = new Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(91, 21);
            this.label12.TabIndex = 2;
            this.label12.Text = "+ 滞纳金：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(38, 32);
            this.label13.Margin = new Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(90, 21);
            this.label13.TabIndex = 2;
            this.label13.Text = "车牌号码：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(290, 32);
            this.label14.Margin = new Padding(5, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(90, 21);
            this.label14.TabIndex = 2;
            this.label14.Text = "车主姓名：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(529, 32);
            this.label15.Margin = new Padding(5, 0, 5, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(90, 21);
            this.label15.TabIndex = 2;
            this.label15.Text = "贷款类型：";
            // 
            // lbl车牌号码
            // 
            this.lbl车牌号码.AutoSize = true;
            this.lbl车牌号码.Location = new Point(138, 32);
            this.lbl车牌号码.Margin = new Padding(5, 0, 5, 0);
            this.lbl车牌号码.Name = "lbl车牌号码";
            this.lbl车牌号码.Size = new Size(90, 21);
            this.lbl车牌号码.TabIndex = 2;
            this.lbl车牌号码.Text = "车牌号码：";
            // 
            // lbl车主姓名
            // 
            this.lbl车主姓名.AutoSize = true;
            this.lbl车主姓名.Location = new Point(390, 32);
            this.lbl车主姓名.Margin = new Padding(5, 0, 5, 0);
            this.lbl车主姓名.Name = "lbl车主姓名";
            this.lbl车主姓名.Size = new Size(90, 21);
            this.lbl车主姓名.TabIndex = 2;
            this.lbl车主姓名.Text = "车主姓名：";
            // 
            // lbl贷款类型
            // 
            this.lbl贷款类型.AutoSize = true;
            this.lbl贷款类型.ForeColor = Color.Red;
            this.lbl贷款类型.Location = new Point(629, 32);
            this.lbl贷款类型.Margin = new Padding(5, 0, 5, 0);
            this.lbl贷款类型.Name = "lbl贷款类型";
            this.lbl贷款类型.Size = new Size(90, 21);
            this.lbl贷款类型.TabIndex = 2;
            this.lbl贷款类型.Text = "贷款类型：";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(38, 74);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(92, 25);
            this.radioButton1.TabIndex = 35;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "按期还款";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(38, 274);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(92, 25);
            this.radioButton2.TabIndex = 36;
            this.radioButton2.Text = "全部还款";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // FrmEditVclRepayment
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(823, 529);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb按期还款);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lbl贷款类型);
            this.Controls.Add(this.lbl车主姓名);
            this.Controls.Add(this.lbl车牌号码);
            this.Controls.Add(this.label13);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditVclRepayment";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "车辆信息管理";
            this.FormClosing += new FormClosingEventHandler(this.FrmEditVclRepayment_FormClosing);
            this.Load += new EventHandler(this.FrmEditVclRepayment_Load);
            this.gb按期还款.ResumeLayout(false);
            this.gb按期还款.PerformLayout();
            ((ISupportInitialize)(this.nud按期还款总额)).EndInit();
            ((ISupportInitialize)(this.nud按期滞纳金)).EndInit();
            ((ISupportInitialize)(this.nud按期还款金额)).EndInit();
            ((ISupportInitialize)(this.nud按期超期天数)).EndInit();
            ((ISupportInitialize)(this.nud按期还贷期数)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.nud全部还款总额)).EndInit();
            ((ISupportInitialize)(this.nud全部滞纳金)).EndInit();
            ((ISupportInitialize)(this.nud全部还款金额)).EndInit();
            ((ISupportInitialize)(this.nud全部超期天数)).EndInit();
            ((ISupportInitialize)(this.nud全部还贷期数)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
