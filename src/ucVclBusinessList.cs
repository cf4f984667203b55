/*
 * Lists the current enterprise's vehicles in a grid and opens a per-vehicle dialog for the
 * selected row. InitControls must run first: it fills the status filter, binds the grid to the
 * dt车辆 table and runs an initial search. Each search builds a parameterised condition table, sends
 * it to the vehicle service and refills dt车辆 in place, so the grid stays bound to the same object.
 * Each toolbar handler that opens a form takes the single selected row, casts it back to its typed
 * vehicle row and hands that row to a modal form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FENREREN
{
    public partial class ucVclBusinessList : BaseUserControl
    {
        /// <summary>
        /// The grid's data source. It stays null until InitControls creates it, so calling
        /// btnSearch_Click earlier would throw on Clear.
        /// </summary>
        FENREREN.VehicleService.Vehicle.车辆DataTable dt车辆;
        public ucVclBusinessList()
        {
            InitializeComponent();
        }
        public override void InitControls()
        {
            // An empty first item allows a blank status filter. The enum values follow, in
            // underlying-value order, as their names.
            this.cbb车辆状态.Items.Add("");
            foreach (FENREREN.VehicleService.运输公司车辆状态 v in Enum.GetValues(typeof(FENREREN.VehicleService.运输公司车辆状态)))
                this.cbb车辆状态.Items.Add(v.ToString());
            // On a DropDownList combo, setting Text selects the item with that exact text, so the
            // default filter is 有效.
            this.cbb车辆状态.Text = FENREREN.VehicleService.运输公司车辆状态.有效.ToString();

            // Only the designer's columns appear, each filled from the table column named in its
            // DataPropertyName.
            dgvList.AutoGenerateColumns = false;
            dt车辆 = new FENREREN.VehicleService.Vehicle.车辆DataTable();
            dgvList.DataSource = dt车辆;

            // The handler reads neither argument, so null for both is accepted.
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each row pairs an SQL fragment with a parameter name and a value, so user text is
            // passed as a parameter and not spliced into SQL.
            FENREREN.VehicleService.Enterprise.查询条件DataTable dt查询条件 = new FENREREN.VehicleService.Enterprise.查询条件DataTable();
            // Limits results to the enterprise in EnforceInfo.CurrentEnterpriseID.
            dt查询条件.Add查询条件Row("运输公司ID = @运输公司ID", "@运输公司ID", EnforceInfo.CurrentEnterpriseID.ToString());
            // The like filters wrap the text in wildcards. Typing 123 gives "%123%", and an empty
            // box gives "%%".
            dt查询条件.Add查询条件Row("车牌号码 like @车牌号码", "@车牌号码", "%" + tbx车牌号码.Text + "%");
            dt查询条件.Add查询条件Row("车主名称 like @车主名称", "@车主名称", "%" + tbx车主名称.Text + "%");
            // The exact-match filters pass the raw text, including an empty string when the box or
            // combo is blank.
            dt查询条件.Add查询条件Row("道路运输证号 = @道路运输证号", "@道路运输证号", this.tbx道路运输证号.Text);
            dt查询条件.Add查询条件Row("状态 = @状态", "@状态", this.cbb车辆状态.Text);

            // Clearing first drops rows from the previous search that no longer match. Merging
            // into the existing table keeps the grid's binding intact.
            dt车辆.Clear();
            dt车辆.Merge(EnforceInfo._BnsVehicle.GetVehiclesByConditions(dt查询条件));
        }

        private void btn违章_Click(object sender, EventArgs e)
        {
            // With MultiSelect off and FullRowSelect on, SelectedRows holds at most one row, so
            // index 0 is the chosen vehicle.
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一条车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid is bound to a DataTable, so each DataBoundItem is a DataRowView, and its
            // Row is the typed vehicle row.
            DataRowView drv = (DataRowView)(this.dgvList.SelectedRows[0].DataBoundItem);
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)drv.Row;
            FrmEditVclIllegal frmVcl = new FrmEditVclIllegal();
            frmVcl.Text = "编辑车辆违章记录";
            frmVcl.dr车辆 = dr车辆;
            // ShowDialog blocks until the form closes, and the grid is not re-queried afterwards.
            frmVcl.ShowDialog();
        }
        private void btn年检_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择一条车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Uses the same selection check and row hand-off as the 违章 handler, but opens the
            // annual inspection form.
            DataRowView drv = (DataRowView)(this.dgvList.SelectedRows[0].DataBoundItem);
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)drv.Row;
            FrmEditVclLicense frmVcl = new FrmEditVclLicense();
            frmVcl.Text = "编辑车辆年检记录";
            frmVcl.dr车辆 = dr车辆;
            frmVcl.ShowDialog();
        }

        private void btn挂靠_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要查看的车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRowView drv = (DataRowView)(this.dgvList.SelectedRows[0].DataBoundItem);
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)drv.Row;
            // The form receives the same row object shown in the grid, not a copy of it.
            FrmEditVclAnchore frmVcl = new FrmEditVclAnchore();
            frmVcl.Text = "查看车辆挂靠信息";
            frmVcl.dr车辆 = dr车辆;
            frmVcl.ShowDialog();

        }

        private void btn贷款与还款_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要查看的车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRowView drv = (DataRowView)(this.dgvList.SelectedRows[0].DataBoundItem);
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)drv.Row;
            // Uses the same pattern to open the loan and repayment form.
            FrmEditVclLoan frmVcl = new FrmEditVclLoan();
            frmVcl.Text = "查看车辆贷款与还款记录";
            frmVcl.dr车辆 = dr车辆;
            frmVcl.ShowDialog();
        }

        private void btn卫星定位_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本地区管理部门尚未提供接口！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btn超载超限_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本地区管理部门尚未提供接口！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void btn交通事故_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要查看的车辆记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRowView drv = (DataRowView)(this.dgvList.SelectedRows[0].DataBoundItem);
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)drv.Row;
            // Uses the same pattern to open the traffic accident form.
            FrmEditVclAccident frmVcl = new FrmEditVclAccident();
            frmVcl.Text = "查看车辆交通事故记录信息";
            frmVcl.dr车辆 = dr车辆;
            frmVcl.ShowDialog();

        }

        private void btn保险_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择车辆记录，以便为该车登记保险信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRowView drv = (DataRowView)(this.dgvList.SelectedRows[0].DataBoundItem);
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)drv.Row;
            // Uses the same pattern, with a warning icon when no row is selected.
            FrmEditVclInsurance frmVcl = new FrmEditVclInsurance();
            frmVcl.Text = "登记车辆保险与理赔信息";
            frmVcl.dr车辆 = dr车辆;
            frmVcl.ShowDialog();
        }

        private void btn审验_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择车辆记录，以便为该车登记审验信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRowView drv = (DataRowView)(this.dgvList.SelectedRows[0].DataBoundItem);
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)drv.Row;
            // Uses the same pattern to open the review record form.
            FrmEditVclCensor frmVcl = new FrmEditVclCensor();
            frmVcl.Text = "登记车辆审验信息";
            frmVcl.dr车辆 = dr车辆;
            frmVcl.ShowDialog();
        }

        private void btn卫星定位装置安装证明_Click(object sender, EventArgs e)
        {
            if (this.dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择车辆记录，以便为该车登记卫星定位装置安装证明信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRowView drv = (DataRowView)(this.dgvList.SelectedRows[0].DataBoundItem);
            FENREREN.VehicleService.Vehicle.车辆Row dr车辆 = (FENREREN.VehicleService.Vehicle.车辆Row)drv.Row;
            // Uses the same pattern to open the satellite positioning device installation
            // certificate form.
            FrmEditVclSPDProve frmVcl = new FrmEditVclSPDProve();
            frmVcl.Text = "登记车辆卫星定位装置安装证明信息";
            frmVcl.dr车辆 = dr车辆;
            frmVcl.ShowDialog();
        }
    }
}
