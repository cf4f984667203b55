/*
 * Lists the current enterprise's vehicles in a grid and opens per-vehicle record editors or
 * exports a full archive for one vehicle. InitControls must run first: it creates dt车辆 and binds
 * it to dgvList, and btnSearch_Click writes into that table. Searches build a condition table from
 * the filter boxes, ask the vehicle service for matching rows, and merge them into the bound
 * table. Each toolbar editor button takes the single selected row, passes its typed 车辆Row to a
 * modal form and waits for it to close. Export copies a workbook template and fills sheet 1 and
 * sheets 3 to 9 from service queries keyed by the selected vehicle ID.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENREREN
{
    public partial class ucVclTechList : BaseUserControl
    {
        /// <summary>
        /// Created once in InitControls and kept as the grid's DataSource for the control's
        /// lifetime; searches refill it in place rather than replacing it, so the binding never has
        /// to be redone.
        /// </summary>
        private FENREREN.VehicleService.Vehicle.车辆DataTable dt车辆;

        public ucVclTechList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the status filter, binds the grid, then runs one search so the list is populated
        /// as soon as the control is shown.
        /// </summary>
        public override void InitControls()
        {
            // The blank first entry gives the status list an empty choice ahead of the enum names.
            this.cbb车辆状态.Items.Add("");
            foreach (FENREREN.VehicleService.运输公司车辆状态 state in Enum.GetValues(typeof(FENREREN.VehicleService.运输公司车辆状态)))
            {
                this.cbb车辆状态.Items.Add(state.ToString());
            }
            // On a DropDownList combo, setting Text selects the matching item; it matches because
            // the same enum name was added in the loop above.
            this.cbb车辆状态.Text = FENREREN.VehicleService.运输公司车辆状态.有效.ToString();

            // With auto-generation off, only the designer-defined columns appear, each bound to
            // the table column named in its DataPropertyName.
            this.dgvList.AutoGenerateColumns = false;
            this.dt车辆 = new FENREREN.VehicleService.Vehicle.车辆DataTable();
            this.dgvList.DataSource = this.dt车辆;

            // The handler ignores sender and e, so passing null is enough to reuse it for the
            // first load.
            this.btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each condition row holds a SQL fragment, its parameter name and the value; the
            // company filter is always added so results stay within
            // EnforceInfo.CurrentEnterpriseID.
            FENREREN.VehicleService.Enterprise.查询条件DataTable dt = new FENREREN.VehicleService.Enterprise.查询条件DataTable();
            dt.Add查询条件Row("运输公司ID = @运输公司ID", "@运输公司ID", EnforceInfo.CurrentEnterpriseID.ToString());
            // Plate and owner are wrapped in % for a contains match, e.g. typing A12 sends %A12%;
            // an empty box sends %% for these two, while the two equality conditions below pass
            // their text unchanged, even when empty.
            dt.Add查询条件Row("车牌号码 like @车牌号码", "@车牌号码", "%" + this.tbx车牌号码.Text + "%");
            dt.Add查询条件Row("车主名称 like @车主名称", "@车主名称", "%" + this.tbx车主名称.Text + "%");
            dt.Add查询条件Row("道路运输证号 = @道路运输证号", "@道路运输证号", this.tbx道路运输证号.Text);
            dt.Add查询条件Row("状态 = @状态", "@状态", this.cbb车辆状态.Text);

            // Clearing then merging keeps the same DataTable instance bound to dgvList, so the
            // grid refreshes without rebinding.
            this.dt车辆.Clear();
            this.dt车辆.Merge(EnforceInfo._BnsVehicle.GetVehiclesByConditions(dt));
        }

        private void btn主要部件更换_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and selection is by full row, so at most one row is selected and
            // index 0 below is that row.
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一条车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Because the grid is bound to a DataTable, each row's DataBoundItem is a DataRowView;
            // its Row is cast to the typed 车辆Row that the editor forms expect.
            DataRowView dv = (DataRowView)this.dgvList.SelectedRows[0].DataBoundItem;
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)dv.Row;
            FENREREN.FrmEditVclMainUnit frm = new FrmEditVclMainUnit();
            frm.Text = "编辑车辆主要部件更换登记表";
            frm.dr车辆 = dr车辆;
            // ShowDialog blocks until the editor closes; the editor receives the grid's own row
            // object through its dr车辆 field.
            frm.ShowDialog();
        }

        private void btn修理及二维_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一条车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Same selection check and row extraction as the other editor buttons; only the form
            // type and title differ.
            DataRowView dv = (DataRowView)this.dgvList.SelectedRows[0].DataBoundItem;
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)dv.Row;
            FENREREN.FrmEditVclMaintenance frm = new FrmEditVclMaintenance();
            frm.Text = "编辑车辆修理和二级维护记录";
            frm.dr车辆 = dr车辆;
            frm.ShowDialog();
        }

        private void btn技术等级评定_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要查看的车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The same DataRowView to 车辆Row cast as the other buttons; this form's title says it
            // is for viewing.
            DataRowView dv = (DataRowView)this.dgvList.SelectedRows[0].DataBoundItem;
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)dv.Row;
            FENREREN.FrmEditVclTecRank frm = new FrmEditVclTecRank();
            frm.Text = "查看车辆技术等级评定信息";
            frm.dr车辆 = dr车辆;
            frm.ShowDialog();
        }

        private void btn客车类型及等级评定_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要查看的车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRowView dv = (DataRowView)this.dgvList.SelectedRows[0].DataBoundItem;
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)dv.Row;
            FENREREN.FrmEditVclKYRank frm = new FrmEditVclKYRank();
            frm.Text = "查看客车类型及等级评定记录信息";
            frm.dr车辆 = dr车辆;
            frm.ShowDialog();
        }

        private void btn变更_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要查看的车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRowView dv = (DataRowView)this.dgvList.SelectedRows[0].DataBoundItem;
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)dv.Row;
            FENREREN.FrmEditVclChange frm = new FrmEditVclChange();
            frm.Text = "查看车辆变更记录信息";
            frm.dr车辆 = dr车辆;
            frm.ShowDialog();
        }

        private void btn行驶里程_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要查看的车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRowView dv = (DataRowView)this.dgvList.SelectedRows[0].DataBoundItem;
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)dv.Row;
            FENREREN.FrmEditVclMileAge frm = new FrmEditVclMileAge();
            frm.Text = "查看车辆行驶里程记录信息";
            frm.dr车辆 = dr车辆;
            frm.ShowDialog();
        }

        private void btn交通事故_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要查看的车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRowView dv = (DataRowView)this.dgvList.SelectedRows[0].DataBoundItem;
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)dv.Row;
            FENREREN.FrmEditVclAccident frm = new FrmEditVclAccident();
            frm.Text = "查看车辆交通事故记录信息";
            frm.dr车辆 = dr车辆;
            frm.ShowDialog();
        }

        /// <summary>
        /// Exports the selected vehicle only, despite the button caption; it needs a selected row
        /// and a file name from the save dialog, and returns on either one missing.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一条车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                // The template is looked up under the 模板 folder next to the executable; the copy
                // overwrites any existing file at the chosen path.
                string sTempFile = System.IO.Path.Combine(Application.StartupPath, "模板", "车辆技术档案.xls");
                string sCurFile = this.saveFileDialog1.FileName;
                System.IO.File.Copy(sTempFile, sCurFile, true);
                //导出车辆基本信息
                DataRowView dv = (DataRowView)this.dgvList.SelectedRows[0].DataBoundItem;
                FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)dv.Row;
                FENREREN.VehicleService.Enterprise.查询条件DataTable dt条件 = new FENREREN.VehicleService.Enterprise.查询条件DataTable();
                // This one condition, matching on the vehicle ID, is reused for all seven record
                // queries below.
                dt条件.Add查询条件Row("车辆ID = @车辆ID", "@车辆ID", dr车辆.车辆ID.ToString());
                string[] ss = FrmEditVehicle.BuildPrintData(dr车辆);
                // Sheet 1 receives the vehicle's basic data built by
                // FrmEditVehicle.BuildPrintData.
                EnforceInfo.ExportToExcel(sCurFile, 1, ss);

                //导出车辆修理和二级维护
                FENREREN.VehicleService.Vehicle.车辆修理和二级维护记录DataTable dtMtn = EnforceInfo._BnsVehicle.GetVehicleMaintenancesByConditions(dt条件);
                // Each record section follows one pattern: skip when there are no records,
                // otherwise insert extra blank rows when needed, then write the data into its
                // sheet.
                if (dtMtn.Count > 0)
                {
                    // Blank rows are only added beyond ten records, e.g. 13 records insert 3 rows
                    // into sheet 3, and this happens before the data is written.
                    if (dtMtn.Count > 10)
                        EnforceInfo.InsertBlankRows(sCurFile, 3, 5, dtMtn.Count - 10);
                    ss = FrmEditVclMaintenance.BuildPrintData(dtMtn);
                    EnforceInfo.ExportToExcel(sCurFile, 3, ss);
                }
                //导出车辆主要部件更换情况
                FENREREN.VehicleService.Vehicle.车辆主要部件更换情况DataTable dtMainUnit = EnforceInfo._BnsVehicle.GetVehicleMainUnitsByConditions(dt条件);
                // Component replacements go to sheet 4, using the same ten-record threshold.
                if (dtMainUnit.Count > 0)
                {
                    if (dtMainUnit.Count > 10)
                        EnforceInfo.InsertBlankRows(sCurFile, 4, 5, dtMainUnit.Count - 10);
                    ss = FrmEditVclMainUnit.BuildPrintData(dtMainUnit);
                    EnforceInfo.ExportToExcel(sCurFile, 4, ss);
                }
                //导出车辆技术等级评定记录
                FENREREN.VehicleService.Vehicle.车辆技术等级评定记录DataTable dtTecRank = EnforceInfo._BnsVehicle.GetVehicleTecRanksByConditions(dt条件);
                // Technical grade ratings go to sheet 5.
                if (dtTecRank.Count > 0)
                {
                    if (dtTecRank.Count > 10)
                        EnforceInfo.InsertBlankRows(sCurFile, 5, 5, dtTecRank.Count - 10);
                    ss = FrmEditVclTecRank.BuildPrintData(dtTecRank);
                    EnforceInfo.ExportToExcel(sCurFile, 5, ss);
                }
                //导出客车类型及等级评定记录
                FENREREN.VehicleService.Vehicle.客车类型及等级评定记录DataTable dtKY = EnforceInfo._BnsVehicle.GetVehicleKYRanksByConditions(dt条件);
                // Coach type and grade ratings go to sheet 6.
                if (dtKY.Count > 0)
                {
                    if (dtKY.Count > 10)
                        EnforceInfo.InsertBlankRows(sCurFile, 6, 5, dtKY.Count - 10);
                    ss = FrmEditVclKYRank.BuildPrintData(dtKY);
                    EnforceInfo.ExportToExcel(sCurFile, 6, ss);
                }
                //导出车辆变更记录
                FENREREN.VehicleService.Vehicle.车辆变更记录DataTable dtChange = EnforceInfo._BnsVehicle.GetVehicleChangesByConditions(dt条件);
                // Change records go to sheet 7.
                if (dtChange.Count > 0)
                {
                    if (dtChange.Count > 10)
                        EnforceInfo.InsertBlankRows(sCurFile, 7, 5, dtChange.Count - 10);
                    ss = FrmEditVclChange.BuildPrintData(dtChange);
                    EnforceInfo.ExportToExcel(sCurFile, 7, ss);
                }
                //导出车辆行驶里程记录
                FENREREN.VehicleService.Vehicle.车辆行驶里程记录DataTable dtMileAge = EnforceInfo._BnsVehicle.GetVehicleMileAgesByConditions(dt条件);
                // Mileage records go to sheet 8.
                if (dtMileAge.Count > 0)
                {
                    if (dtMileAge.Count > 10)
                        EnforceInfo.InsertBlankRows(sCurFile, 8, 5, dtMileAge.Count - 10);
                    ss = FrmEditVclMileAge.BuildPrintData(dtMileAge);
                    EnforceInfo.ExportToExcel(sCurFile, 8, ss);
                }
                //导出车辆交通事故记录
                FENREREN.VehicleService.Vehicle.车辆交通事故记录DataTable dtAccident = EnforceInfo._BnsVehicle.GetVehicleAccidentsByConditions(dt条件);
                // Accident records go to sheet 9, the last section written.
                if (dtAccident.Count > 0)
                {
                    if (dtAccident.Count > 10)
                        EnforceInfo.InsertBlankRows(sCurFile, 9, 5, dtAccident.Count - 10);
                    ss = FrmEditVclAccident.BuildPrintData(dtAccident);
                    EnforceInfo.ExportToExcel(sCurFile, 9, ss);
                }

                // Reached only when the copy and every query and write succeed.
                MessageBox.Show("导出成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception from the copy, a service query or an Excel write ends the export
                // here; sections already written stay in the copied file.
                MessageBox.Show("导出失败，原因是：" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
