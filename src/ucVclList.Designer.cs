namespace FENREREN
{
    partial class ucVclList
    {
        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.车辆ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.车牌号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.车牌颜色 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.车辆类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.核定载重量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.核定载客数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.车主名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.道路运输证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.登记人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.登记时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn新增 = new System.Windows.Forms.ToolStripButton();
            this.btn编辑 = new System.Windows.Forms.ToolStripButton();
            this.btn查看 = new System.Windows.Forms.ToolStripButton();
            this.btn迁出 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvList);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 594);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "车辆档案";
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
            this.车辆类别,
            this.核定载重量,
            this.核定载客数,
            this.车主名称,
            this.道路运输证号,
            this.状态,
            this.登记人,
            this.登记时间});
            this.dgvList.Location = new System.Drawing.Point(6, 67);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 30;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(782, 521);
            this.dgvList.TabIndex = 1;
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
            // 车辆类别
            // 
            this.车辆类别.DataPropertyName = "车辆类别";
            this.车辆类别.HeaderText = "车辆类别";
            this.车辆类别.Name = "车辆类别";
            this.车辆类别.ReadOnly = true;
            // 
            // 核定载重量
            // 
            this.核定载重量.DataPropertyName = "核定载重量";
            this.核定载重量.HeaderText = "核定载重量";
            this.核定载重量.Name = "核定载重量";
            this.核定载重量.ReadOnly = true;
            // 
            // 核定载客数
            // 
            this.核定载客数.DataPropertyName = "核定载客数";
            this.核定载客数.HeaderText = "核定载客数";
            this.核定载客数.Name = "核定载客数";
            this.核定载客数.ReadOnly = true;
            // 
            // 车主名称
            // 
            this.车主名称.DataPropertyName = "车主名称";
            this.车主名称.HeaderText = "车主名称";
            this.车主名称.Name = "车主名称";
            this.车主名称.ReadOnly = true;
            // 
            // 道路运输证号
            // 
            this.道路运输证号.DataPropertyName = "道路运输证号";
            this.道路运输证号.HeaderText = "道路运输证号";
            this.道路运输证号.Name = "道路运输证号";
            this.道路运输证号.ReadOnly = true;
            this.道路运输证号.Width = 160;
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
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn新增,
            this.btn编辑,
            this.btn查看,
            this.btn迁出});
            this.toolStrip1.Location = new System.Drawing.Point(3, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(788, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn新增
            // 
            this.btn新增.Name = "btn新增";
            this.btn新增.Size = new System.Drawing.Size(46, 36);
            this.btn新增.Text = "新增";
            this.btn新增.Click += new System.EventHandler(this.btn新增_Click);
            // 
            // btn编辑
            // 
            this.btn编辑.Name = "btn编辑";
            this.btn编辑.Size = new System.Drawing.Size(46, 36);
            this.btn编辑.Text = "编辑";
            this.btn编辑.Click += new System.EventHandler(this.btn编辑_Click);
            // 
            // btn查看
            // 
            this.btn查看.Name = "btn查看";
            this.btn查看.Size = new System.Drawing.Size(46, 36);
            this.btn查看.Text = "查看";
            this.btn查看.Click += new System.EventHandler(this.btn查看_Click);
            // 
            // btn迁出
            // 
            this.btn迁出.Name = "btn迁出";
            this.btn迁出.Size = new System.Drawing.Size(46, 36);
            this.btn迁出.Text = "迁出";
            this.btn迁出.Click += new System.EventHandler(this.btn迁出_Click);
            // 
            // ucVclList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ucVclList";
            this.Size = new System.Drawing.Size(800, 600);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn新增;
        private System.Windows.Forms.ToolStripButton btn编辑;
        private System.Windows.Forms.ToolStripButton btn查看;
        private System.Windows.Forms.ToolStripButton btn迁出;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车辆ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车牌号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车牌颜色;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车辆类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 核定载重量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 核定载客数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车主名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 道路运输证号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 登记人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 登记时间;
    }
}
