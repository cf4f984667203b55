/*
 * Manages the vehicles a person follows, using two local tables: link rows for the person and the
 * vehicle rows shown in the grid. On load, the person's link rows are queried, then each linked
 * vehicle is fetched by ID and merged into the grid table. Adding and removing a follow edits the
 * link table, saves only its pending changes, and either rolls back on failure or commits and then
 * updates the grid table. The caller must set dr人员 before the form loads.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace FENREREN
{
    /// <summary>
    /// 用于维护人员关注的车辆信息。
    /// </summary>
    public partial class FrmEditUserVcl : Form
    {
        /// <summary>
        /// Must be assigned before showing the form; Load reads its 姓名 and 人员ID without a null
        /// check.
        /// </summary>
        public FENREREN.DriverService.Driver.人员Row dr人员;

        /// <summary>
        /// Link rows for dr人员, looked up by the pair (人员ID, 车辆ID) when adding or removing a follow.
        /// </summary>
        private VehicleService.Vehicle.关注车辆DataTable dt关注车辆;
        /// <summary>
        /// Grid source holding one vehicle row per followed vehicle, filled from separate
        /// per-vehicle queries.
        /// </summary>
        private VehicleService.Vehicle.车辆DataTable dt车辆;

        public FrmEditUserVcl()
        {
            InitializeComponent();
        }

        #region 事件处理器

        private void FrmEditUserVcl_Load(object sender, EventArgs e)
        {
            // 显示 GroupBox 标签
            groupBox1.Text = string.Format("{0}关注的车辆记录", dr人员.姓名);

            // 加载数据库记录
            VehicleService.Enterprise.查询条件DataTable dtFilter = new VehicleService.Enterprise.查询条件DataTable();
            // A condition row holds the SQL predicate, the parameter name and the value as a
            // string.
            dtFilter.Add查询条件Row("人员ID = @人员ID", "@人员ID", dr人员.人员ID.ToString());
            dt关注车辆 = EnforceInfo._BnsVehicle.GetVehicleUsersByConditions(dtFilter);

            dt车辆 = new VehicleService.Vehicle.车辆DataTable();
            VehicleService.Enterprise.查询条件DataTable dtVhcFilter = new VehicleService.Enterprise.查询条件DataTable();
            foreach (VehicleService.Vehicle.关注车辆Row dr in dt关注车辆)
            {
                // Reusing the filter table, so it is cleared to make each query carry only the
                // current vehicle's condition.
                dtVhcFilter.Clear();
                dtVhcFilter.Add查询条件Row("车辆ID = @车辆ID", "@车辆ID", dr.车辆ID.ToString());
                // One service call per link row, so a person following 10 vehicles costs 10
                // queries.
                dt车辆.Merge(EnforceInfo._BnsVehicle.GetVehiclesByConditions(dtVhcFilter));
            }

            // 数据绑定
            dgvList.AutoGenerateColumns = false;
            // With column generation off, only the designer columns appear, filled through their
            // DataPropertyName.
            dgvList.DataSource = dt车辆;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 为人员新增关注的车辆记录
        /// </summary>
        private void btn新增_Click(object sender, EventArgs e)
        {
            FrmSelectVehicle frm = new FrmSelectVehicle();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Duplicate check runs against the link rows loaded at form open.
                VehicleService.Vehicle.关注车辆Row dr = dt关注车辆.FindBy人员ID车辆ID(dr人员.人员ID, frm.dr车辆.车辆ID);
                if (dr != null)
                {
                    MessageBox.Show("不能重复关注车辆！",
                                "出错提示",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                    return;
                }

                // 新增与关注车辆相关的信息
                dr = dt关注车辆.New关注车辆Row();
                dr.人员ID = dr人员.人员ID;
                dr.车辆ID = frm.dr车辆.车辆ID;
                dr.登记人 = EnforceInfo.CurrentUser.姓名;
                dr.登记时间 = DateTime.Now;
                dt关注车辆.Add关注车辆Row(dr);

                // GetChanges sends only the newly added row, not the whole table.
                string strRet = EnforceInfo._BnsVehicle.SaveVehicleUsers((VehicleService.Vehicle.关注车辆DataTable)dt关注车辆.GetChanges());
                if (strRet != "OK")
                {
                    // Drops the unsaved row so the local table keeps matching what was stored.
                    dt关注车辆.RejectChanges();
                    MessageBox.Show("无法保存数据！错误原因：" + strRet,
                                "出错提示",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                    return;
                }

                // Marks the row unchanged so later saves do not send it again.
                dt关注车辆.AcceptChanges();

                // 把车辆信息也合并进本地数据集
                VehicleService.Enterprise.查询条件DataTable dtVhcFilter = new VehicleService.Enterprise.查询条件DataTable();
                dtVhcFilter.Add查询条件Row("车辆ID = @车辆ID", "@车辆ID", dr.车辆ID.ToString());
                // The grid table only gains the vehicle after the link has been saved.
                dt车辆.Merge(EnforceInfo._BnsVehicle.GetVehiclesByConditions(dtVhcFilter));
            }
        }

        private void btn删除_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要取消关注的车辆记录！",
                                "出错提示",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                return;
            }

            // The grid is bound to a DataTable, so each bound item is a DataRowView over a 车辆Row.
            DataRowView drv = (DataRowView)dgvList.SelectedRows[0].DataBoundItem;
            VehicleService.Vehicle.车辆Row dr车辆 = (VehicleService.Vehicle.车辆Row)drv.Row;

            if (MessageBox.Show("你确定要取消关注选中的车辆信息吗？",
                "请确认",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // 删除关联表数据
            VehicleService.Vehicle.关注车辆Row dr关注车辆 = dt关注车辆.FindBy人员ID车辆ID(dr人员.人员ID, dr车辆.车辆ID);
            if (dr关注车辆 == null)
            {
                MessageBox.Show("没有找到关联表数据，无法取消关注！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                // Marks the row Deleted rather than removing it, so GetChanges still reports it
                // for the save.
                dr关注车辆.Delete();
            }

            string strRet = EnforceInfo._BnsVehicle.SaveVehicleUsers((VehicleService.Vehicle.关注车辆DataTable)dt关注车辆.GetChanges());
            if (strRet != "OK")
            {
                // Restores the deleted link row, leaving the grid unchanged.
                dt关注车辆.RejectChanges();
                MessageBox.Show("无法取消关注车辆！错误原因：" + strRet,
                                "出错提示",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                return;
            }

            // Commits the deletion locally; only then is the vehicle row deleted from the grid
            // table.
            dt关注车辆.AcceptChanges();

            // 从本地列表中移除车辆数据
            dr车辆.Delete();
        }

        #endregion
    }
}
