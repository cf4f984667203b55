/*
 * A WinForms user control that searches vehicle accident records for the current enterprise ID
 * within a date range and an optional plate number, shows them in a grid, and exports them to an
 * Excel template. InitControls must run first: it creates the shared DataTable, runs one search
 * and only then binds the grid to that table. Each later search clears and refills the same table
 * instance, so the grid binding stays valid. Export copies a template workbook, adds blank rows
 * when needed, and writes cells built by BuildPrintData.
 */
namespace FENREREN
{
    using Common;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using FENREREN.Properties;
    using FENREREN.VehicleService;
    using FENREREN.VehicleService.Enterprise;

    public class ucVclAccidentDetailList : BaseUserControl
    {
        private GroupBox groupBox1;
        private baseButton btnSearch;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox2;
        private Label label2;
        private Label label3;
        private Label label4;
        private DateTimePicker dtpEndDate;
        private DateTimePicker dtpBeginDate;
        private baseTextBox tbx车牌号码;
        private ToolStrip toolStrip1;
        private ToolStripButton btnExport;
        private SaveFileDialog saveFileDialog1;
        private IContainer components = null;
        /// <summary>
        /// Result table shared by search, grid and export; it is null until InitControls runs, so
        /// neither button handler works before that.
        /// </summary>
        private DataTable dt;
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn 车牌号码;
        private DataGridViewTextBoxColumn 车牌颜色;
        private DataGridViewTextBoxColumn 事故发生日期;
        private DataGridViewTextBoxColumn 事故发生地点;
        private DataGridViewTextBoxColumn 事故性质;
        private DataGridViewTextBoxColumn 事故责任;
        private DataGridViewTextBoxColumn 事故种类及车辆损坏情况;
        private DataGridViewTextBoxColumn 直接经济损失;
        private DataGridViewTextBoxColumn 登记人;
        private DataGridViewTextBoxColumn 登记时间;

        public ucVclAccidentDetailList()
        {
            this.InitializeComponent();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.dt.Rows.Count == 0)
            {
                MessageBox.Show("请先查询出要导出的数据，然后再执行导出！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    string sourceFileName = Path.Combine(Application.StartupPath, "模板", "车辆交通事故记录明细.xls");
                    string fileName = this.saveFileDialog1.FileName;
                    // Overwrites any existing file at the chosen path with a fresh copy of the
                    // template.
                    File.Copy(sourceFileName, fileName, true);
                    // The template has room for ten records; with 25 rows, 25 - 10 = 15 blank rows
                    // are requested before any data is written.
                    if (this.dt.Rows.Count > 10)
                        EnforceInfo.InsertBlankRows(fileName, 1, 5, this.dt.Rows.Count - 10);
                    string[] printData = BuildPrintData(this.dt);
                    EnforceInfo.ExportToExcel(fileName, 1, printData);
                    MessageBox.Show("导出成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出失败，原因是：" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            查询条件DataTable table = new 查询条件DataTable();
            table.Add查询条件Row("运输公司ID = @运输公司ID", "@运输公司ID", EnforceInfo.CurrentEnterpriseID.ToString());
            table.Add查询条件Row("事故发生日期 >= @开始时间", "@开始时间", this.dtpBeginDate.Value.ToString("yyyy-MM-dd"));
            // The end bound is exclusive and moved one day later, so picking the 5th queries dates
            // before the 6th and the whole end day is included.
            table.Add查询条件Row("事故发生日期 < @截止时间", "@截止时间", this.dtpEndDate.Value.AddDays(1.0).ToString("yyyy-MM-dd"));
            table.Add查询条件Row("车牌号码 = @车牌号码", "@车牌号码", this.tbx车牌号码.Text);
            // Clear plus Merge refills the bound table in place instead of replacing it, so the
            // grid keeps showing this instance.
            this.dt.Clear();
            this.dt.Merge(EnforceInfo._BnsVehicle.GetData(table, "SELECT 车辆.车牌号码, 车辆.车牌颜色, 车辆交通事故记录.* FROM 车辆 INNER JOIN 车辆交通事故记录 ON 车辆.车辆ID=车辆交通事故记录.车辆ID "));
        }

        /// <summary>
        /// Flattens each record into ten "row^column^value" strings for columns A to J, with sheet
        /// rows starting at 3. For record index 1 the row is 3 + 1 = 4 and the first entry is
        /// "4^A^" plus the plate number. The array length is 10 times the row count, so an empty
        /// table gives an empty array.
        /// </summary>
        public static string[] BuildPrintData(DataTable dtPrint)
        {
            int fieldCount = 10;
            string[] content = new string[fieldCount * dtPrint.Rows.Count];
            int firstRow = 3;
            for (int i = 0; i < dtPrint.Rows.Count; i++)
            {
                content[fieldCount * i] = string.Format("{0}^{1}^{2}", firstRow + i, "A", dtPrint.Rows[i]["车牌号码"]);
                content[(fieldCount * i) + 1] = string.Format("{0}^{1}^{2}", firstRow + i, "B", dtPrint.Rows[i]["车牌颜色"]);
                // Dates are formatted here rather than copied as raw values; the registration time
                // below uses a numeric format with minutes.
                content[(fieldCount * i) + 2] = string.Format("{0}^{1}^{2}", firstRow + i, "C", Convert.ToDateTime(dtPrint.Rows[i]["事故发生日期"]).ToString("yyyy年MM月dd日"));
                content[(fieldCount * i) + 3] = string.Format("{0}^{1}^{2}", firstRow + i, "D", dtPrint.Rows[i]["事故发生地点"]);
                content[(fieldCount * i) + 4] = string.Format("{0}^{1}^{2}", firstRow + i, "E", dtPrint.Rows[i]["事故性质"]);
                content[(fieldCount * i) + 5] = string.Format("{0}^{1}^{2}", firstRow + i, "F", dtPrint.Rows[i]["事故责任"]);
                content[(fieldCount * i) + 6] = string.Format("{0}^{1}^{2}", firstRow + i, "G", dtPrint.Rows[i]["事故种类及车辆损坏情况"]);
                content[(fieldCount * i) + 7] = string.Format("{0}^{1}^{2}", firstRow + i, "H", dtPrint.Rows[i]["直接经济损失"]);
                content[(fieldCount * i) + 8] = string.Format("{0}^{1}^{2}", firstRow + i, "I", dtPrint.Rows[i]["登记人"]);
                content[(fieldCount * i) + 9] = string.Format("{0}^{1}^{2}", firstRow + i, "J", Convert.ToDateTime(dtPrint.Rows[i]["登记时间"]).ToString("yyyy-MM-dd HH:mm"));
            }
            return content;
        }

        public override void InitControls()
        {
             // Subtracts (day of month - 1) days, e.g. on the 17th it goes back 16 days to the
             // 1st; the current time of day is kept.
             this.dtpBeginDate.Value = DateTime.Now.AddDays(1 - DateTime.Today.Day);
             // Columns are not generated, so only the designer columns show, matched to table
             // columns by DataPropertyName.
             this.dgvList.AutoGenerateColumns = false;
             this.dt = new DataTable();
             // Runs the first search before binding, so the grid is attached to an already filled
             // table.
             this.btnSearch_Click(null, null);
             this.dgvList.DataSource = this.dt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dateCellStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.btnSearch = new baseButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.dtpEndDate = new DateTimePicker();
            this.dtpBeginDate = new DateTimePicker();
            this.tbx车牌号码 = new baseTextBox();
            this.groupBox2 = new GroupBox();
            this.dgvList = new DataGridView();
            this.车牌号码 = new DataGridViewTextBoxColumn();
            this.车牌颜色 = new DataGridViewTextBoxColumn();
            this.事故发生日期 = new DataGridViewTextBoxColumn();
            this.事故发生地点 = new DataGridViewTextBoxColumn();
            this.事故性质 = new DataGridViewTextBoxColumn();
            this.事故责任 = new DataGridViewTextBoxColumn();
            this.事故种类及车辆损坏情况 = new DataGridViewTextBoxColumn();
            this.直接经济损失 = new DataGridViewTextBoxColumn();
            this.登记人 = new DataGridViewTextBoxColumn();
            this.登记时间 = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.btnExport = new ToolStripButton();
            this.saveFileDialog1 = new SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.dgvList).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(794, 107);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearch.Image = Resources.search;
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(698, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(90, 73);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtpEndDate, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtpBeginDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbx车牌号码, 1, 1);
            this.tableLayoutPanel1.Location = new Point(6, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(685, 73);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(108, 36);
            this.label2.TabIndex = 0;
            this.label2.Text = "事故发生日期：";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Location = new Point(345, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(108, 36);
            this.label3.TabIndex = 0;
            this.label3.Text = "至：";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Location = new Point(3, 36);
            this.label4.Name = "label4";
            this.label4.Size = new Size(108, 37);
            this.label4.TabIndex = 0;
            this.label4.Text = "车牌号码：";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Dock = DockStyle.Fill;
            this.dtpEndDate.Location = new Point(459, 3);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new Size(223, 29);
            this.dtpEndDate.TabIndex = 3;
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.Dock = DockStyle.Fill;
            this.dtpBeginDate.Location = new Point(117, 3);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new Size(222, 29);
            this.dtpBeginDate.TabIndex = 2;
            // 
            // tbx车牌号码
            // 
            this.tbx车牌号码.BackColor = SystemColors.Window;
            this.tbx车牌号码.Dock = DockStyle.Fill;
            this.tbx车牌号码.ForeColor = SystemColors.WindowText;
            this.tbx车牌号码.Location = new Point(117, 39);
            this.tbx车牌号码.MaxLength = 10;
            this.tbx车牌号码.Name = "tbx车牌号码";
            this.tbx车牌号码.Size = new Size(222, 29);
            this.tbx车牌号码.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.dgvList);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Location = new Point(3, 116);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(794, 481);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询结果";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvList.BackgroundColor = SystemColors.Info;
            this.dgvList.BorderStyle = BorderStyle.Fixed3D;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
                this.车牌号码,
                this.车牌颜色,
                this.事故发生日期,
                this.事故发生地点,
                this.事故性质,
                this.事故责任,
                this.事故种类及车辆损坏情况,
                this.直接经济损失,
                this.登记人,
                this.登记时间});
            this.dgvList.Location = new Point(6, 67);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 30;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(782, 408);
            this.dgvList.TabIndex = 37;
            // 
            // 车牌号码
            // 
            this.车牌号码.DataPropertyName = "车牌号码";
            this.车牌号码.HeaderText = "车牌号码";
            this.车牌号码.Name = "车牌号码";
            this.车牌号码.ReadOnly = true;
            // 
            // 车牌颜色
            // 
            this.车牌颜色.DataPropertyName = "车牌颜色";
            this.车牌颜色.HeaderText = "车牌颜色";
            this.车牌颜色.Name = "车牌颜色";
            this.车牌颜色.ReadOnly = true;
            // 
            // 事故发生日期
            // 
            this.事故发生日期.DataPropertyName = "事故发生日期";
            dateCellStyle.Format = "D";
            this.事故发生日期.DefaultCellStyle = dateCellStyle;
            this.事故发生日期.HeaderText = "事故发生日期";
            this.事故发生日期.Name = "事故发生日期";
            this.事故发生日期.ReadOnly = true;
            this.事故发生日期.Width = 160;
            // 
            // 事故发生地点
            // 
            this.事故发生地点.DataPropertyName = "事故发生地点";
            this.事故发生地点.HeaderText = "事故发生地点";
            this.事故发生地点.Name = "事故发生地点";
            this.事故发生地点.ReadOnly = true;
            this.事故发生地点.Width = 200;
            // 
            // 事故性质
            // 
            this.事故性质.DataPropertyName = "事故性质";
            this.事故性质.HeaderText = "事故性质";
            this.事故性质.Name = "事故性质";
            this.事故性质.ReadOnly = true;
            // 
            // 事故责任
            // 
            this.事故责任.DataPropertyName = "事故责任";
            this.事故责任.HeaderText = "事故责任";
            this.事故责任.Name = "事故责任";
            this.事故责任.ReadOnly = true;
            // 
            // 事故种类及车辆损坏情况
            // 
            this.事故种类及车辆损坏情况.DataPropertyName = "事故种类及车辆损坏情况";
            this.事故种类及车辆损坏情况.HeaderText = "事故种类及车辆损坏情况";
            this.事故种类及车辆损坏情况.Name = "事故种类及车辆损坏情况";
            this.事故种类及车辆损坏情况.ReadOnly = true;
            this.事故种类及车辆损坏情况.Width = 300;
            // 
            // 直接经济损失
            // 
            this.直接经济损失.DataPropertyName = "直接经济损失";
            this.直接经济损失.HeaderText = "经济损失";
            this.直接经济损失.Name = "直接经济损失";
            this.直接经济损失.ReadOnly = true;
            // 
            // 登记人
            // 
            this.登记人.DataPropertyName = "登记人";
            this.登记人.HeaderText = "登记人";
            this.登记人.Name = "登记人";
            this.登记人.ReadOnly = true;
            // 
            // 登记时间
            // 
            this.登记时间.DataPropertyName = "登记时间";
            this.登记时间.HeaderText = "登记时间";
            this.登记时间.Name = "登记时间";
            this.登记时间.ReadOnly = true;
            this.登记时间.Width = 160;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnExport});
            this.toolStrip1.Location = new Point(3, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new Size(788, 39);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnExport
            // 
            this.btnExport.Image = Resources.Export;
            this.btnExport.ImageTransparentColor = Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(132, 36);
            this.btnExport.Text = "导出至Excel";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel文件|*.xls";
            // 
            // ucVclAccidentDetailList
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(5);
            this.Name = "ucVclAccidentDetailList";
            this.Size = new Size(800, 600);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)this.dgvList).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
