namespace FENREREN
{
    partial class ucVclTechList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary> 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary> 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVclTechList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new Common.baseButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbb车辆状态 = new Common.baseComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbx道路运输证号 = new Common.baseTextBox();
            this.tbx车牌号码 = new Common.baseTextBox();
            this.tbx车主名称 = new Common.baseTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.车辆ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.车牌号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.车牌颜色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.号牌变更日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.车主名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营许可证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经济类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营组织方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资质等级 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营范围 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.道路运输证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营线路 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.运力来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.二级维护周期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称变更日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.登记人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.登记时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.技术档案更新人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.技术档案更新时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btn主要部件更换 = new System.Windows.Forms.ToolStripButton();
            this.btn修理及二维 = new System.Windows.Forms.ToolStripButton();
            this.btn技术等级评定 = new System.Windows.Forms.ToolStripButton();
            this.btn客车类型及等级评定 = new System.Windows.Forms.ToolStripButton();
            this.btn变更 = new System.Windows.Forms.ToolStripButton();
            this.btn行驶里程 = new System.Windows.Forms.ToolStripButton();
            this.btn交通事故 = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 107);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::FENREREN.Properties.Resources.search;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(698, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 73);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbb车辆状态, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbx道路运输证号, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbx车牌号码, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbx车主名称, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(685, 73);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(345, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 37);
            this.label4.TabIndex = 5;
            this.label4.Text = "车辆状态：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbb车辆状态
            // 
            this.cbb车辆状态.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbb车辆状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb车辆状态.FormattingEnabled = true;
            this.cbb车辆状态.Location = new System.Drawing.Point(459, 39);
            this.cbb车辆状态.Name = "cbb车辆状态";
            this.cbb车辆状态.Size = new System.Drawing.Size(223, 29);
            this.cbb车辆状态.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(345, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "车主名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 36);
            this.label2.TabIndex = 0;
            this.label2.Text = "车牌号码：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 37);
            this.label3.TabIndex = 0;
            this.label3.Text = "道路运输证号：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx道路运输证号
            // 
            this.tbx道路运输证号.BackColor = System.Drawing.SystemColors.Window;
            this.tbx道路运输证号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbx道路运输证号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx道路运输证号.Location = new System.Drawing.Point(117, 39);
            this.tbx道路运输证号.MaxLength = 12;
            this.tbx道路运输证号.Name = "tbx道路运输证号";
            this.tbx道路运输证号.Size = new System.Drawing.Size(222, 29);
            this.tbx道路运输证号.TabIndex = 2;
            // 
            // tbx车牌号码
            // 
            this.tbx车牌号码.BackColor = System.Drawing.SystemColors.Window;
            this.tbx车牌号码.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbx车牌号码.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx车牌号码.Location = new System.Drawing.Point(117, 3);
            this.tbx车牌号码.MaxLength = 10;
            this.tbx车牌号码.Name = "tbx车牌号码";
            this.tbx车牌号码.Size = new System.Drawing.Size(222, 29);
            this.tbx车牌号码.TabIndex = 0;
            // 
            // tbx车主名称
            // 
            this.tbx车主名称.BackColor = System.Drawing.SystemColors.Window;
            this.tbx车主名称.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbx车主名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx车主名称.Location = new System.Drawing.Point(459, 3);
            this.tbx车主名称.MaxLength = 100;
            this.tbx车主名称.Name = "tbx车主名称";
            this.tbx车主名称.Size = new System.Drawing.Size(223, 29);
            this.tbx车主名称.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvList);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Location = new System.Drawing.Point(3, 116);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(794, 481);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询结果";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.车辆ID,
            this.车牌号码,
            this.车牌颜色,
            this.号牌变更日期,
            this.车主名称,
            this.经营许可证号,
            this.经济类型,
            this.经营组织方式,
            this.资质等级,
            this.经营范围,
            this.道路运输证号,
            this.经营线路,
            this.运力来源,
            this.二级维护周期,
            this.名称变更日期,
            this.状态,
            this.登记人,
            this.登记时间,
            this.技术档案更新人,
            this.技术档案更新时间});
            this.dgvList.Location = new System.Drawing.Point(6, 67);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 30;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(782, 408);
            this.dgvList.TabIndex = 5;
            // 
            // 车辆ID
            // 
            this.车辆ID.DataPropertyName = "车辆ID";
            this.车辆ID.HeaderText = "车辆ID";
            this.车辆ID.Name = "车辆ID";
            this.车辆ID.ReadOnly = true;
            this.车辆ID.Visible = false;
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
            // 号牌变更日期
            // 
            this.号牌变更日期.DataPropertyName = "号牌变更日期";
            this.号牌变更日期.HeaderText = "注册变更日期";
            this.号牌变更日期.Name = "号牌变更日期";
            this.号牌变更日期.ReadOnly = true;
            this.号牌变更日期.Width = 140;
            // 
            // 车主名称
            // 
            this.车主名称.DataPropertyName = "车主名称";
            this.车主名称.HeaderText = "车主名称";
            this.车主名称.Name = "车主名称";
            this.车主名称.ReadOnly = true;
            // 
            // 经营许可证号
            // 
            this.经营许可证号.DataPropertyName = "经营许可证号";
            this.经营许可证号.HeaderText = "经营许可证号";
            this.经营许可证号.Name = "经营许可证号";
            this.经营许可证号.ReadOnly = true;
            this.经营许可证号.Width = 160;
            // 
            // 经济类型
            // 
            this.经济类型.DataPropertyName = "经济类型";
            this.经济类型.HeaderText = "经济类型";
            this.经济类型.Name = "经济类型";
            this.经济类型.ReadOnly = true;
            // 
            // 经营组织方式
            // 
            this.经营组织方式.DataPropertyName = "经营组织方式";
            this.经营组织方式.HeaderText = "经营组织方式";
            this.经营组织方式.Name = "经营组织方式";
            this.经营组织方式.ReadOnly = true;
            this.经营组织方式.Width = 160;
            // 
            // 资质等级
            // 
            this.资质等级.DataPropertyName = "资质等级";
            this.资质等级.HeaderText = "资质等级";
            this.资质等级.Name = "资质等级";
            this.资质等级.ReadOnly = true;
            // 
            // 经营范围
            // 
            this.经营范围.DataPropertyName = "经营范围";
            this.经营范围.HeaderText = "经营范围";
            this.经营范围.Name = "经营范围";
            this.经营范围.ReadOnly = true;
            this.经营范围.Width = 200;
            // 
            // 道路运输证号
            // 
            this.道路运输证号.DataPropertyName = "道路运输证号";
            this.道路运输证号.HeaderText = "道路运输证号";
            this.道路运输证号.Name = "道路运输证号";
            this.道路运输证号.ReadOnly = true;
            this.道路运输证号.Width = 160;
            // 
            // 经营线路
            // 
            this.经营线路.DataPropertyName = "经营线路";
            this.经营线路.HeaderText = "经营线路";
            this.经营线路.Name = "经营线路";
            this.经营线路.ReadOnly = true;
            // 
            // 运力来源
            // 
            this.运力来源.DataPropertyName = "运力来源";
            this.运力来源.HeaderText = "运力来源";
            this.运力来源.Name = "运力来源";
            this.运力来源.ReadOnly = true;
            // 
            // 二级维护周期
            // 
            this.二级维护周期.DataPropertyName = "二级维护周期";
            this.二级维护周期.HeaderText = "二级维护周期";
            this.二级维护周期.Name = "二级维护周期";
            this.二级维护周期.ReadOnly = true;
            this.二级维护周期.Width = 160;
            // 
            // 名称变更日期
            // 
            this.名称变更日期.DataPropertyName = "名称变更日期";
            this.名称变更日期.HeaderText = "名称变更日期";
            this.名称变更日期.Name = "名称变更日期";
            this.名称变更日期.ReadOnly = true;
            this.名称变更日期.Width = 160;
            // 
            // 状态
            // 
            this.状态.DataPropertyName = "状态";
            this.状态.HeaderText = "状态";
            this.状态.Name = "状态";
            this.状态.ReadOnly = true;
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
            // 技术档案更新人
            // 
            this.技术档案更新人.DataPropertyName = "技术档案更新人";
            this.技术档案更新人.HeaderText = "技术档案更新人";
            this.技术档案更新人.Name = "技术档案更新人";
            this.技术档案更新人.ReadOnly = true;
            this.技术档案更新人.Width = 160;
            // 
            // 技术档案更新时间
            // 
            this.技术档案更新时间.DataPropertyName = "技术档案更新时间";
            this.技术档案更新时间.HeaderText = "技术档案更新时间";
            this.技术档案更新时间.Name = "技术档案更新时间";
            this.技术档案更新时间.ReadOnly = true;
            this.技术档案更新时间.Width = 200;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExport,
            this.btn主要部件更换,
            this.btn修理及二维,
            this.btn技术等级评定,
            this.btn客车类型及等级评定,
            this.btn变更,
            this.btn行驶里程,
            this.btn交通事故});
            this.toolStrip1.Location = new System.Drawing.Point(3, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(788, 39);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnExport
            // 
            this.btnExport.Image = global::FENREREN.Properties.Resources.Export;
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(142, 36);
            this.btnExport.Text = "导出全部档案";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btn主要部件更换
            // 
            this.btn主要部件更换.Image = ((System.Drawing.Image)(resources.GetObject("btn主要部件更换.Image")));
            this.btn主要部件更换.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn主要部件更换.Name = "btn主要部件更换";
            this.btn主要部件更换.Size = new System.Drawing.Size(142, 36);
            this.btn主要部件更换.Text = "主要部件更换";
            this.btn主要部件更换.Click += new System.EventHandler(this.btn主要部件更换_Click);
            // 
            // btn修理及二维
            // 
            this.btn修理及二维.Image = ((System.Drawing.Image)(resources.GetObject("btn修理及二维.Image")));
            this.btn修理及二维.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn修理及二维.Name = "btn修理及二维";
            this.btn修理及二维.Size = new System.Drawing.Size(126, 36);
            this.btn修理及二维.Text = "修理及二维";
            this.btn修理及二维.Click += new System.EventHandler(this.btn修理及二维_Click);
            // 
            // btn技术等级评定
            // 
            this.btn技术等级评定.Image = ((System.Drawing.Image)(resources.GetObject("btn技术等级评定.Image")));
            this.btn技术等级评定.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn技术等级评定.Name = "btn技术等级评定";
            this.btn技术等级评定.Size = new System.Drawing.Size(110, 36);
            this.btn技术等级评定.Text = "技术等级";
            this.btn技术等级评定.Click += new System.EventHandler(this.btn技术等级评定_Click);
            // 
            // btn客车类型及等级评定
            // 
            this.btn客车类型及等级评定.Image = ((System.Drawing.Image)(resources.GetObject("btn客车类型及等级评定.Image")));
            this.btn客车类型及等级评定.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn客车类型及等级评定.Name = "btn客车类型及等级评定";
            this.btn客车类型及等级评定.Size = new System.Drawing.Size(142, 36);
            this.btn客车类型及等级评定.Text = "客车类型等级";
            this.btn客车类型及等级评定.Click += new System.EventHandler(this.btn客车类型及等级评定_Click);
            // 
            // btn变更
            // 
            this.btn变更.Image = ((System.Drawing.Image)(resources.GetObject("btn变更.Image")));
            this.btn变更.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn变更.Name = "btn变更";
            this.btn变更.Size = new System.Drawing.Size(78, 36);
            this.btn变更.Text = "变更";
            this.btn变更.Click += new System.EventHandler(this.btn变更_Click);
            // 
            // btn行驶里程
            // 
            this.btn行驶里程.Image = ((System.Drawing.Image)(resources.GetObject("btn行驶里程.Image")));
            this.btn行驶里程.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn行驶里程.Name = "btn行驶里程";
            this.btn行驶里程.Size = new System.Drawing.Size(110, 36);
            this.btn行驶里程.Text = "行驶里程";
            this.btn行驶里程.Click += new System.EventHandler(this.btn行驶里程_Click);
            // 
            // btn交通事故
            // 
            this.btn交通事故.Image = ((System.Drawing.Image)(resources.GetObject("btn交通事故.Image")));
            this.btn交通事故.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn交通事故.Name = "btn交通事故";
            this.btn交通事故.Size = new System.Drawing.Size(110, 36);
            this.btn交通事故.Text = "交通事故";
            this.btn交通事故.Click += new System.EventHandler(this.btn交通事故_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel文件|*.xls";
            // 
            // ucVclTechList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ucVclTechList";
            this.Size = new System.Drawing.Size(800, 600);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Common.baseButton btnSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private Common.baseTextBox tbx道路运输证号;
        private Common.baseTextBox tbx车牌号码;
        private Common.baseTextBox tbx车主名称;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn主要部件更换;
        private System.Windows.Forms.ToolStripButton btn修理及二维;
        private System.Windows.Forms.ToolStripButton btn技术等级评定;
        private System.Windows.Forms.ToolStripButton btn客车类型及等级评定;
        private System.Windows.Forms.ToolStripButton btn变更;
        private System.Windows.Forms.ToolStripButton btn行驶里程;
        private System.Windows.Forms.ToolStripButton btn交通事故;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车辆ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车牌号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车牌颜色;
        private System.Windows.Forms.DataGridViewTextBoxColumn 号牌变更日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车主名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营许可证号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经济类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营组织方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资质等级;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营范围;
        private System.Windows.Forms.DataGridViewTextBoxColumn 道路运输证号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营线路;
        private System.Windows.Forms.DataGridViewTextBoxColumn 运力来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 二级维护周期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称变更日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 登记人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 登记时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 技术档案更新人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 技术档案更新时间;
        private System.Windows.Forms.Label label4;
        private Common.baseComboBox cbb车辆状态;
    }
}
