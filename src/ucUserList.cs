/*
 * A user control listing the current company's users from the driver service; the grid is filled
 * when InitControls is called, not in the constructor. The toolbar button opens FrmEditUserVcl for
 * the selected person, passing the typed row and using the person's name in the window caption.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENREREN
{
    /// <summary>
    /// 本公司的人员，及其关注的车辆。
    /// </summary>
    public class ucUserList : BaseUserControl
    {
        private GroupBox groupBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton btn关注车辆;
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 用户名;

        public ucUserList()
        {
            InitializeComponent();
        }

        public override void InitControls()
        {
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = EnforceInfo._BnsDriver.GetCurrentEnterpriseUsers();
        }

        private void btn关注车辆_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一条人员记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRowView drv = (DataRowView)dgvList.SelectedRows[0].DataBoundItem;
            FrmEditUserVcl frm = new FrmEditUserVcl();
            // Bound items are DataRowViews, so the underlying row is cast to the typed 人员Row for
            // the edit form. MultiSelect is off, so index 0 is the single selection.
            frm.dr人员 = (DriverService.Driver.人员Row)drv.Row;
            frm.Text = frm.dr人员.姓名 + "关注的车辆";
            frm.ShowDialog();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.toolStrip1 = new ToolStrip();
            this.btn关注车辆 = new ToolStripButton();
            this.dgvList = new DataGridView();
            this.姓名 = new DataGridViewTextBoxColumn();
            this.用户名 = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.dgvList);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 594);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "人员";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btn关注车辆 });
            this.toolStrip1.Location = new System.Drawing.Point(3, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(788, 39);
            this.toolStrip1.TabIndex = 0;
            // 
            // btn关注车辆
            // 
            this.btn关注车辆.Image = global::FENREREN.Properties.Resources.Add;
            this.btn关注车辆.Name = "btn关注车辆";
            this.btn关注车辆.Text = "关注车辆";
            this.btn关注车辆.Click += new EventHandler(this.btn关注车辆_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] { this.姓名, this.用户名 });
            this.dgvList.Location = new System.Drawing.Point(6, 67);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 30;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(782, 521);
            this.dgvList.TabIndex = 1;
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.Width = 160;
            // 
            // 用户名
            // 
            this.用户名.DataPropertyName = "用户名";
            this.用户名.HeaderText = "用户名";
            this.用户名.Name = "用户名";
            this.用户名.Width = 160;
            // 
            // ucUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ucUserList";
            this.Size = new System.Drawing.Size(800, 600);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
