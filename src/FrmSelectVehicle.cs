/*
 * Lists vehicles from the vehicle service in a read-only, single-row grid and returns the chosen
 * row through the public dr车辆 field, with DialogResult set to OK. The virtual BuildConditions
 * decides which vehicles are listed and is called from the Load handler, so the derived
 * FrmSelectVehicle2 replaces the company filter with a status filter. Double-clicking a cell runs
 * the same handler as the OK button.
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
    /// 选择本公司的一辆车：确定后 dr车辆 为选中的车辆记录。
    /// </summary>
    public class FrmSelectVehicle : Form
    {
        public 车辆Row dr车辆;

        private DataGridView dgvList;
        private DataGridViewTextBoxColumn 车牌号码;
        private DataGridViewTextBoxColumn 车牌颜色;
        private DataGridViewTextBoxColumn 车主名称;
        private DataGridViewTextBoxColumn 道路运输证号;
        private DataGridViewTextBoxColumn 状态;
        private Button btnOK;
        private Button btnCancel;

        public FrmSelectVehicle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列出哪些车辆：本公司的车辆。
        /// </summary>
        protected virtual 查询条件DataTable BuildConditions()
        {
            查询条件DataTable dt = new 查询条件DataTable();
            // The condition is passed as filter text, its parameter name and the value as a
            // string. This row limits the list to the current company ID.
            dt.Add查询条件Row("运输公司ID = @运输公司ID", "@运输公司ID", EnforceInfo.CurrentEnterpriseID.ToString());
            return dt;
        }

        private void FrmSelectVehicle_Load(object sender, EventArgs e)
        {
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = EnforceInfo._BnsVehicle.GetVehiclesByConditions(BuildConditions());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一条车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The grid is bound to a DataTable, so each bound item is a DataRowView whose Row is
            // the typed 车辆Row. MultiSelect is off, so index 0 is the only selection.
            dr车辆 = (车辆Row)((DataRowView)dgvList.SelectedRows[0].DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.dgvList = new DataGridView();
            this.车牌号码 = new DataGridViewTextBoxColumn();
            this.车牌颜色 = new DataGridViewTextBoxColumn();
            this.车主名称 = new DataGridViewTextBoxColumn();
            this.道路运输证号 = new DataGridViewTextBoxColumn();
            this.状态 = new DataGridViewTextBoxColumn();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] { this.车牌号码, this.车牌颜色, this.车主名称, this.道路运输证号, this.状态 });
            this.dgvList.Location = new Point(12, 12);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(560, 300);
            this.dgvList.TabIndex = 0;
            this.dgvList.CellDoubleClick += new DataGridViewCellEventHandler(this.btnOK_Click);
            // 
            // columns
            // 
            this.车牌号码.DataPropertyName = "车牌号码";
            this.车牌号码.HeaderText = "车牌号码";
            this.车牌号码.Name = "车牌号码";
            this.车牌颜色.DataPropertyName = "车牌颜色";
            this.车牌颜色.HeaderText = "车牌颜色";
            this.车牌颜色.Name = "车牌颜色";
            this.车主名称.DataPropertyName = "车主名称";
            this.车主名称.HeaderText = "车主名称";
            this.车主名称.Name = "车主名称";
            this.道路运输证号.DataPropertyName = "道路运输证号";
            this.道路运输证号.HeaderText = "道路运输证号";
            this.道路运输证号.Name = "道路运输证号";
            this.状态.DataPropertyName = "状态";
            this.状态.HeaderText = "状态";
            this.状态.Name = "状态";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(396, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(487, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            // 
            // FrmSelectVehicle
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(584, 362);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectVehicle";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择车辆";
            this.Load += new EventHandler(this.FrmSelectVehicle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 从本系统迁入：选择一辆已迁出的车辆。
    /// </summary>
    public class FrmSelectVehicle2 : FrmSelectVehicle
    {
        public FrmSelectVehicle2()
        {
            // The base constructor has already run InitializeComponent and set its caption, so
            // this assignment replaces that caption.
            Text = "选择已迁出的车辆";
        }

        protected override 查询条件DataTable BuildConditions()
        {
            查询条件DataTable dt = new 查询条件DataTable();
            dt.Add查询条件Row("状态 = @状态", "@状态", VehicleService.运输公司车辆状态.迁出.ToString());
            return dt;
        }
    }
}
