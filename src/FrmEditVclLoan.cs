/*
 * Edits one vehicle's loan rates and its repayment instalments. The caller sets dr车辆 before
 * showing the form. Load fetches both tables filtered by that vehicle's 车辆ID and binds the grid
 * straight to the instalment table. 保存 pushes pending edits into the rows, saves the loan changes
 * and, only if that returns "OK", the instalment changes, then reloads. 还款 hands the loan row and
 * one unpaid instalment to FrmEditVclRepayment and reloads when that dialog returns OK. Closing
 * rejects any unsaved change in both tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENREREN.VehicleService.Enterprise;
using FENREREN.VehicleService.Vehicle;

namespace FENREREN
{
    /// <summary>
    /// 车辆的贷款（两种滞纳金比例）与还款记录；还款由 FrmEditVclRepayment 办理。
    /// </summary>
    public class FrmEditVclLoan : Form
    {
        /// <summary>
        /// Set by the caller before the form loads; LoadData and 新增 read its 车辆ID.
        /// </summary>
        public 车辆Row dr车辆;

        private 车辆贷款DataTable dt车辆贷款;
        /// <summary>
        /// Only the first loan row is edited; the two rate boxes are read from it and written back
        /// to it.
        /// </summary>
        private 车辆贷款Row dr车辆贷款;
        private 车辆还款DataTable dt车辆还款;

        private ToolStrip toolStrip1;
        private ToolStripButton btn新增;
        private ToolStripButton btn删除;
        private ToolStripButton btn保存;
        private ToolStripButton btn还款;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnCancel;
        private GroupBox gb贷款;
        private Label label1;
        private Label label2;
        private NumericUpDown nud公司滞纳金比例;
        private NumericUpDown nud银行滞纳金比例;
        private GroupBox groupBox1;
        private DataGridView dgvList;
        private DataGridViewComboBoxColumn 贷款类型;
        private DataGridViewTextBoxColumn 还款期数;
        private DataGridViewTextBoxColumn 还款日期;
        private DataGridViewTextBoxColumn 还款金额;
        private DataGridViewComboBoxColumn 还款状态;
        private DataGridViewTextBoxColumn 超期天数;
        private DataGridViewTextBoxColumn 滞纳金;
        private DataGridViewTextBoxColumn 还款总额;

        public FrmEditVclLoan()
        {
            InitializeComponent();
        }

        private void FrmEditVclLoan_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// 加载车辆的贷款与还款记录；没有贷款记录的车辆得到一条新的（比例为 0，保存时一并保存）。
        /// </summary>
        private void LoadData()
        {
            查询条件DataTable dtFilter = new 查询条件DataTable();
            // One filter serves both queries, so both tables hold only this vehicle's rows.
            dtFilter.Add查询条件Row("车辆ID = @车辆ID", "@车辆ID", dr车辆.车辆ID.ToString());
            dt车辆贷款 = EnforceInfo._BnsVehicle.GetVehicleLoansByConditions(dtFilter);
            if (dt车辆贷款.Count == 0)
            {
                // Values are given in column order, so this line has to change if the loan table's
                // columns do.
                dt车辆贷款.Rows.Add(null, dr车辆.车辆ID, 0m, 0m, EnforceInfo.CurrentUser.姓名, DateTime.Now);
            }
            dr车辆贷款 = dt车辆贷款[0];
            nud公司滞纳金比例.Value = dr车辆贷款.公司滞纳金比例;
            nud银行滞纳金比例.Value = dr车辆贷款.银行滞纳金比例;

            dt车辆还款 = EnforceInfo._BnsVehicle.GetVehicleRepaymentsByConditions(dtFilter);
            dgvList.AutoGenerateColumns = false;
            // Each call binds a newly fetched table, so rows from the previous load no longer
            // show.
            dgvList.DataSource = dt车辆还款;
        }

        /// <summary>
        /// Puts the grid's pending edit and the two rates into the rows, so that GetChanges sees them.
        /// </summary>
        private void CommitEdits()
        {
            dgvList.EndEdit();
            // EndCurrentEdit finishes the row-level edit on the bound view, which EndEdit alone
            // leaves open.
            BindingContext[dt车辆还款].EndCurrentEdit();
            // Assigning only on a real difference keeps an untouched loan row unmodified, so
            // GetChanges stays null and 还款 is not blocked.
            if (dr车辆贷款.公司滞纳金比例 != nud公司滞纳金比例.Value) dr车辆贷款["公司滞纳金比例"] = nud公司滞纳金比例.Value;
            if (dr车辆贷款.银行滞纳金比例 != nud银行滞纳金比例.Value) dr车辆贷款["银行滞纳金比例"] = nud银行滞纳金比例.Value;
        }

        private void btn新增_Click(object sender, EventArgs e)
        {
            车辆还款Row dr = (车辆还款Row)dt车辆还款.NewRow();
            dr["车辆ID"] = dr车辆.车辆ID;
            // New instalments start as 未还款, the only state that 还款 accepts.
            dr.还款状态 = "未还款";
            dr.登记人 = EnforceInfo.CurrentUser.姓名;
            dr.登记时间 = DateTime.Now;
            dt车辆还款.Rows.Add(dr);
        }

        private void btn删除_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要删除的还款记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("你确定要删除选中的还款记录吗？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            ((DataRowView)dgvList.SelectedRows[0].DataBoundItem).Row.Delete();
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            CommitEdits();
            // Loan changes go first; the first reply other than "OK" stops the save and is shown,
            // and the table changes stay pending in the form.
            string strRet = EnforceInfo._BnsVehicle.SaveVehicleLoans(dt车辆贷款.GetChanges() as 车辆贷款DataTable);
            if (strRet == "OK")
            {
                strRet = EnforceInfo._BnsVehicle.SaveVehicleRepayments(dt车辆还款.GetChanges() as 车辆还款DataTable);
            }
            if (strRet != "OK")
            {
                MessageBox.Show("无法保存数据！错误原因：" + strRet, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Loading again accepts the saved rows and gives the added ones their database IDs, which
            // later saves and the repayment's log need.
            LoadData();
        }

        private void btn还款_Click(object sender, EventArgs e)
        {
            CommitEdits();
            // MultiSelect is off, so at most one row is selected; no selection gives null and the
            // same message as a paid row.
            车辆还款Row dr = dgvList.SelectedRows.Count == 0 ? null : (车辆还款Row)((DataRowView)dgvList.SelectedRows[0].DataBoundItem).Row;
            if (dr == null || dr.还款状态 != "未还款")
            {
                MessageBox.Show("请先选择一条未还款的还款记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // FrmEditVclRepayment saves every pending change of the instalment table, and rejects
            // them all when closed, so it opens on saved data only.
            if (dt车辆贷款.GetChanges() != null || dt车辆还款.GetChanges() != null)
            {
                MessageBox.Show("请先保存贷款与还款记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FrmEditVclRepayment frm = new FrmEditVclRepayment();
            frm.Text = "车辆还款";
            // The dialog receives these same row objects, not copies.
            frm.dr车辆贷款 = dr车辆贷款;
            frm.dr车辆还款 = dr;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result reloads; any other result leaves the tables as they are.
                LoadData();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmEditVclLoan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for 关闭 and for the window's close box alike, dropping unsaved rate and
            // instalment edits.
            dt车辆贷款.RejectChanges();
            dt车辆还款.RejectChanges();
        }

        /// <summary>
        /// Besides layout, this limits the rate boxes to 0–1 in steps of 0.0001 (for example
        /// 0.0005). It also fixes the 贷款类型 and 还款状态 combo lists, so status values match the "未还款"
        /// test in 还款.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.btn新增 = new ToolStripButton();
            this.btn删除 = new ToolStripButton();
            this.btn保存 = new ToolStripButton();
            this.btn还款 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnCancel = new ToolStripButton();
            this.gb贷款 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.nud公司滞纳金比例 = new NumericUpDown();
            this.nud银行滞纳金比例 = new NumericUpDown();
            this.groupBox1 = new GroupBox();
            this.dgvList = new DataGridView();
            this.贷款类型 = new DataGridViewComboBoxColumn();
            this.还款期数 = new DataGridViewTextBoxColumn();
            this.还款日期 = new DataGridViewTextBoxColumn();
            this.还款金额 = new DataGridViewTextBoxColumn();
            this.还款状态 = new DataGridViewComboBoxColumn();
            this.超期天数 = new DataGridViewTextBoxColumn();
            this.滞纳金 = new DataGridViewTextBoxColumn();
            this.还款总额 = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.gb贷款.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud公司滞纳金比例)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud银行滞纳金比例)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn新增,
            this.btn删除,
            this.btn保存,
            this.btn还款,
            this.toolStripSeparator1,
            this.btnCancel});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(955, 55);
            this.toolStrip1.TabIndex = 0;
            // 
            // btn新增
            // 
            this.btn新增.Image = global::FENREREN.Properties.Resources.Add;
            this.btn新增.ImageScaling = ToolStripItemImageScaling.None;
            this.btn新增.Name = "btn新增";
            this.btn新增.Text = "新增(&A)";
            this.btn新增.Click += new EventHandler(this.btn新增_Click);
            // 
            // btn删除
            // 
            this.btn删除.Image = global::FENREREN.Properties.Resources.delete1;
            this.btn删除.ImageScaling = ToolStripItemImageScaling.None;
            this.btn删除.Name = "btn删除";
            this.btn删除.Text = "删除(&D)";
            this.btn删除.Click += new EventHandler(this.btn删除_Click);
            // 
            // btn保存
            // 
            this.btn保存.Image = global::FENREREN.Properties.Resources.Save;
            this.btn保存.ImageScaling = ToolStripItemImageScaling.None;
            this.btn保存.Name = "btn保存";
            this.btn保存.Text = "保存(&S)";
            this.btn保存.Click += new EventHandler(this.btn保存_Click);
            // 
            // btn还款
            // 
            this.btn还款.Image = global::FENREREN.Properties.Resources.GoLtrHS;
            this.btn还款.ImageScaling = ToolStripItemImageScaling.None;
            this.btn还款.Name = "btn还款";
            this.btn还款.Text = "还款(&R)";
            this.btn还款.Click += new EventHandler(this.btn还款_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::FENREREN.Properties.Resources.delete;
            this.btnCancel.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // gb贷款
            // 
            this.gb贷款.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gb贷款.Controls.Add(this.label1);
            this.gb贷款.Controls.Add(this.nud公司滞纳金比例);
            this.gb贷款.Controls.Add(this.label2);
            this.gb贷款.Controls.Add(this.nud银行滞纳金比例);
            this.gb贷款.Location = new Point(12, 58);
            this.gb贷款.Name = "gb贷款";
            this.gb贷款.Size = new Size(931, 75);
            this.gb贷款.TabIndex = 1;
            this.gb贷款.TabStop = false;
            this.gb贷款.Text = "车辆贷款";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 34);
            this.label1.Name = "label1";
            this.label1.Text = "公司滞纳金比例：";
            // 
            // nud公司滞纳金比例
            // 
            this.nud公司滞纳金比例.DecimalPlaces = 4;
            this.nud公司滞纳金比例.Increment = 0.0001m;
            this.nud公司滞纳金比例.Maximum = 1m;
            this.nud公司滞纳金比例.Location = new Point(165, 30);
            this.nud公司滞纳金比例.Name = "nud公司滞纳金比例";
            this.nud公司滞纳金比例.Size = new Size(150, 29);
            this.nud公司滞纳金比例.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(360, 34);
            this.label2.Name = "label2";
            this.label2.Text = "银行滞纳金比例：";
            // 
            // nud银行滞纳金比例
            // 
            this.nud银行滞纳金比例.DecimalPlaces = 4;
            this.nud银行滞纳金比例.Increment = 0.0001m;
            this.nud银行滞纳金比例.Maximum = 1m;
            this.nud银行滞纳金比例.Location = new Point(505, 30);
            this.nud银行滞纳金比例.Name = "nud银行滞纳金比例";
            this.nud银行滞纳金比例.Size = new Size(150, 29);
            this.nud银行滞纳金比例.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.dgvList);
            this.groupBox1.Location = new Point(12, 139);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(931, 310);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "还款记录";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvList.BackgroundColor = SystemColors.Info;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
            this.贷款类型,
            this.还款期数,
            this.还款日期,
            this.还款金额,
            this.还款状态,
            this.超期天数,
            this.滞纳金,
            this.还款总额});
            this.dgvList.Location = new Point(6, 28);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 30;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(919, 276);
            this.dgvList.TabIndex = 0;
            // 
            // 贷款类型
            // 
            this.贷款类型.DataPropertyName = "贷款类型";
            this.贷款类型.HeaderText = "贷款类型";
            this.贷款类型.Items.AddRange(new object[] { "公司贷款", "银行贷款" });
            this.贷款类型.Name = "贷款类型";
            this.贷款类型.Width = 120;
            // 
            // 还款期数
            // 
            this.还款期数.DataPropertyName = "还款期数";
            this.还款期数.HeaderText = "还款期数";
            this.还款期数.Name = "还款期数";
            // 
            // 还款日期
            // 
            this.还款日期.DataPropertyName = "还款日期";
            this.还款日期.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.还款日期.HeaderText = "还款日期";
            this.还款日期.Name = "还款日期";
            this.还款日期.Width = 130;
            // 
            // 还款金额
            // 
            this.还款金额.DataPropertyName = "还款金额";
            this.还款金额.DefaultCellStyle.Format = "N2";
            this.还款金额.HeaderText = "还款金额";
            this.还款金额.Name = "还款金额";
            // 
            // 还款状态
            // 
            this.还款状态.DataPropertyName = "还款状态";
            this.还款状态.HeaderText = "还款状态";
            this.还款状态.Items.AddRange(new object[] { "未还款", "已还款" });
            this.还款状态.Name = "还款状态";
            // 
            // 超期天数
            // 
            this.超期天数.DataPropertyName = "超期天数";
            this.超期天数.HeaderText = "超期天数";
            this.超期天数.Name = "超期天数";
            // 
            // 滞纳金
            // 
            this.滞纳金.DataPropertyName = "滞纳金";
            this.滞纳金.DefaultCellStyle.Format = "N2";
            this.滞纳金.HeaderText = "滞纳金";
            this.滞纳金.Name = "滞纳金";
            // 
            // 还款总额
            // 
            this.还款总额.DataPropertyName = "还款总额";
            this.还款总额.DefaultCellStyle.Format = "N2";
            this.还款总额.HeaderText = "还款总额";
            this.还款总额.Name = "还款总额";
            // 
            // FrmEditVclLoan
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(955, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb贷款);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(5);
            this.Name = "FrmEditVclLoan";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "贷款与还款";
            this.FormClosing += new FormClosingEventHandler(this.FrmEditVclLoan_FormClosing);
            this.Load += new EventHandler(this.FrmEditVclLoan_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gb贷款.ResumeLayout(false);
            this.gb贷款.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud公司滞纳金比例)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud银行滞纳金比例)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
