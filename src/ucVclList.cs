/*
 * Lists the current enterprise's vehicles in a read-only grid and opens FrmEditVehicle to add,
 * edit, view or move one out. InitControls creates, binds and fills the typed table, so it has to
 * run before LoadList is used. Each button hands ShowVehicle a business type and a row: a new
 * prefilled row for adding, otherwise the grid's selected row. An OK from the dialog reloads the
 * list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FENREREN.VehicleService.Vehicle;

namespace FENREREN
{
    /// <summary>
    /// 车辆档案：本公司的车辆，新增、编辑、查看、迁出均在 FrmEditVehicle 中进行。
    /// </summary>
    public partial class ucVclList : BaseUserControl
    {
        车辆DataTable dt车辆;
        public ucVclList()
        {
            InitializeComponent();
        }
        public override void InitControls()
        {
            // Without this the grid would add a column for every table column; only the designer's
            // columns, matched by DataPropertyName, are shown.
            dgvList.AutoGenerateColumns = false;
            dt车辆 = new 车辆DataTable();
            dgvList.DataSource = dt车辆;
            LoadList();
        }

        private void LoadList()
        {
            FENREREN.VehicleService.Enterprise.查询条件DataTable dt查询条件 = new FENREREN.VehicleService.Enterprise.查询条件DataTable();
            // The single condition row holds the filter text, its parameter name and the current
            // enterprise's ID as text.
            dt查询条件.Add查询条件Row("运输公司ID = @运输公司ID", "@运输公司ID", EnforceInfo.CurrentEnterpriseID.ToString());
            dt车辆.Clear();
            // Clearing and then merging refills the bound table itself, so the grid keeps its
            // DataSource.
            dt车辆.Merge(EnforceInfo._BnsVehicle.GetVehiclesByConditions(dt查询条件));
        }

        private void btn新增_Click(object sender, EventArgs e)
        {
            // FrmEditVehicle's Load reads each of these fields, so none may be left null. The row
            // sits in a table of its own: closing without saving rejects it there.
            车辆DataTable dt = new 车辆DataTable();
            车辆Row dr = (车辆Row)dt.NewRow();
            dr.车牌号码 = "";
            dr.车牌颜色 = "蓝色";
            dr.车辆类别 = "";
            dr.核定载重量 = 0;
            dr.核定载客数 = 0;
            dr.号牌变更日期 = DateTime.Today;
            dr.车主名称 = "";
            dr.经营许可证号 = "";
            dr.经济类型 = "";
            dr.经营组织方式 = "";
            dr.资质等级 = "";
            dr.道路运输证号 = "";
            dr.经营范围 = "";
            dr.经营线路 = "";
            dr.运力来源 = "";
            dr.二级维护周期 = "";
            dr.状态 = FENREREN.VehicleService.运输公司车辆状态.有效.ToString();
            dt.Rows.Add(dr);
            ShowVehicle(运输公司车辆业务.新增, dr);
        }

        private void btn编辑_Click(object sender, EventArgs e)
        {
            ShowSelectedVehicle(运输公司车辆业务.编辑);
        }

        private void btn查看_Click(object sender, EventArgs e)
        {
            ShowSelectedVehicle(运输公司车辆业务.查看);
        }

        private void btn迁出_Click(object sender, EventArgs e)
        {
            ShowSelectedVehicle(运输公司车辆业务.迁出);
        }

        private void ShowSelectedVehicle(运输公司车辆业务 businessType)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一条车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With a DataTable as DataSource each bound item is a DataRowView, so the form gets
            // the listed row itself. MultiSelect is off, so index 0 is the one selected row.
            DataRowView drv = (DataRowView)(this.dgvList.SelectedRows[0].DataBoundItem);
            ShowVehicle(businessType, (车辆Row)drv.Row);
        }

        private void ShowVehicle(运输公司车辆业务 businessType, 车辆Row dr)
        {
            FrmEditVehicle frmVcl = new FrmEditVehicle();
            frmVcl.BusinessType = businessType;
            frmVcl.dr = dr;
            if (frmVcl.ShowDialog() == DialogResult.OK) LoadList();
        }
    }
}
