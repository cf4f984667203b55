namespace FENREREN
{
    partial class FrmEditUserVcl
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn新增 = new System.Windows.Forms.ToolStripButton();
            this.btn删除 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn新增,
            this.btn删除,
            this.toolStripSeparator1,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.toolStrip1.Size = new System.Drawing.Size(955, 55);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn新增
            // 
            this.btn新增.Image = global::FENREREN.Properties.Resources.Add;
            this.btn新增.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn新增.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn新增.Name = "btn新增";
            this.btn新增.Size = new System.Drawing.Size(124, 52);
            this.btn新增.Text = "关注车辆(&A)";
            this.btn新增.Click += new System.EventHandler(this.btn新增_Click);
            // 
            // btn删除
            // 
            this.btn删除.Image = global::FENREREN.Properties.Resources.delete1;
            this.btn删除.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn删除.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn删除.Name = "btn删除";
            this.btn删除.Size = new System.Drawing.Size(125, 52);
            this.btn删除.Text = "取消关注(&D)";
            this.btn删除.Click += new System.EventHandler(this.btn删除_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::FENREREN.Properties.Resources.delete;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 52);
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvList);
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(931, 391);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "驾驶员";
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
            this.状态});
            this.dgvList.Location = new System.Drawing.Point(6, 28);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 30;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(919, 357);
            this.dgvList.TabIndex = 3;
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
            // 状态
            // 
            this.状态.DataPropertyName = "状态";
            this.状态.HeaderText = "状态";
            this.状态.Name = "状态";
            this.状态.ReadOnly = true;
            // 
            // FrmEditUserVcl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmEditUserVcl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "保险";
            this.Load += new System.EventHandler(this.FrmEditUserVcl_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn新增;
        private System.Windows.Forms.ToolStripButton btn删除;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.DataGridView dgvList;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态;
    }
}
