/*
 * Generic editor for one vehicle's records of a single kind. The subclass supplies query and save
 * delegates, and the caller sets dr车辆. Load queries by that vehicle's 车辆ID, builds one text column
 * per table column and binds the grid to the table. 新增 and 删除 change only the local table. 保存
 * sends just the changed rows through the save delegate and, on "OK", empties the table and merges
 * a fresh query result into it, so the grid stays bound to the same table. Closing rejects unsaved
 * changes, and BuildPrintData turns any such table into cell strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FENREREN.VehicleService.Enterprise;

namespace FENREREN
{
    /// <summary>
    /// 维护一辆车的某类记录：列出该车的记录，新增、删除、修改后保存。每类记录一个小子类，传入它的表和
    /// 服务的查询、保存方法。
    /// </summary>
    public class FrmEditVclRecords<T> : Form where T : DataTable
    {
        public VehicleService.Vehicle.车辆Row dr车辆;

        /// <summary>
        /// Supplied by the subclass; getRecords runs on load and again after each successful save,
        /// with the same filter.
        /// </summary>
        private readonly Func<查询条件DataTable, T> getRecords;
        private readonly Func<T, string> saveRecords;
        private T dt记录;
        /// <summary>
        /// Kept from Load so that the reload after saving uses the same vehicle filter.
        /// </summary>
        private 查询条件DataTable dtFilter;

        private ToolStrip toolStrip1;
        private ToolStripButton btn新增;
        private ToolStripButton btn删除;
        private ToolStripButton btn保存;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnCancel;
        private GroupBox groupBox1;
        private DataGridView dgvList;

        protected FrmEditVclRecords(Func<查询条件DataTable, T> getRecords, Func<T, string> saveRecords)
        {
            this.getRecords = getRecords;
            this.saveRecords = saveRecords;
            InitializeComponent();
        }

        /// <summary>
        /// Writes record i at sheet row 3 + i, one column (A, B, …) per data field, as
        /// "row^column^value". Every record table starts with its ID and 车辆ID and ends with 登记人
        /// and 登记时间, which are not printed.
        /// </summary>
        public static string[] BuildPrintData(DataTable dt)
        {
            List<string> data = new List<string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // For example, a 7-column table prints columns 2, 3 and 4 as letters A, B and C.
                for (int j = 2; j < dt.Columns.Count - 2; j++)
                {
                    object value = dt.Rows[i][j];
                    // Dates print as 年月日; other values go through string.Format unchanged, and
                    // DBNull gives an empty text.
                    if (value is DateTime)
                        value = ((DateTime)value).ToString("yyyy年MM月dd日");
                    // Record 0's first printed field gives "3^A^…" and record 1's gives "4^A^…".
                    data.Add(string.Format("{0}^{1}^{2}", 3 + i, (char)('A' + j - 2), value));
                }
            }
            return data.ToArray();
        }

        private void FrmEditVclRecords_Load(object sender, EventArgs e)
        {
            dtFilter = new 查询条件DataTable();
            dtFilter.Add查询条件Row("车辆ID = @车辆ID", "@车辆ID", dr车辆.车辆ID.ToString());
            dt记录 = getRecords(dtFilter);
            // The group title takes the table's own name, so each record kind is labelled by its
            // table.
            groupBox1.Text = string.Format("{0}的{1}", dr车辆.车牌号码, dt记录.TableName);

            // One column a table column, headed by its name; the record ID and 车辆ID are hidden, and
            // 登记人, 登记时间 are filled in by 新增.
            dgvList.AutoGenerateColumns = false;
            foreach (DataColumn dc in dt记录.Columns)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = dc.ColumnName;
                col.HeaderText = dc.ColumnName;
                col.Name = dc.ColumnName;
                col.Visible = dc.Ordinal > 1;
                // Any column whose name starts with 登记 is read-only, not only 登记人 and 登记时间.
                col.ReadOnly = dc.ColumnName.StartsWith("登记");
                if (dc.DataType == typeof(DateTime))
                    col.DefaultCellStyle.Format = "yyyy-MM-dd";
                dgvList.Columns.Add(col);
            }
            // AutoGenerateColumns is off, so after binding the grid shows exactly the columns
            // built above.
            dgvList.DataSource = dt记录;
        }

        private void btn新增_Click(object sender, EventArgs e)
        {
            DataRow dr = dt记录.NewRow();
            // Columns are set by name, so every record table must have 车辆ID, 登记人 and 登记时间, or 新增
            // throws.
            dr["车辆ID"] = dr车辆.车辆ID;
            dr["登记人"] = EnforceInfo.CurrentUser.姓名;
            dr["登记时间"] = DateTime.Now;
            dt记录.Rows.Add(dr);
        }

        private void btn删除_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要删除的记录！",
                                "出错提示",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                return;
            }

            // MultiSelect is off, so the first selected row is the only one.
            DataRowView drv = (DataRowView)dgvList.SelectedRows[0].DataBoundItem;

            if (MessageBox.Show("你确定要删除选中的记录吗？",
                "请确认",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // Removed from the list now, from the database on 保存.
            drv.Row.Delete();
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            // A cell still being edited is committed to its row first, so GetChanges sees it.
            dgvList.EndEdit();
            BindingContext[dt记录].EndCurrentEdit();
            // GetChanges returns a copy of the typed table, so the cast to T holds; it returns
            // null when nothing changed, and then no service call is made.
            T dtChanges = (T)dt记录.GetChanges();
            if (dtChanges == null)
                return;

            string strRet = saveRecords(dtChanges);
            // On failure the changes stay pending, so the user can correct them and save again.
            if (strRet != "OK")
            {
                MessageBox.Show("无法保存数据！错误原因：" + strRet,
                                "出错提示",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return;
            }

            // Accepted, then loaded again: the service saves a copy, so added rows would keep their
            // local negative IDs.
            dt记录.AcceptChanges();
            // Clear then Merge keeps the same table object, so the grid binding and its built
            // columns stay in place.
            dt记录.Clear();
            dt记录.Merge(getRecords(dtFilter));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where unsaved changes are rejected.
            Close();
        }

        private void FrmEditVclRecords_FormClosing(object sender, FormClosingEventArgs e)
        {
            // What was not saved is dropped.
            dt记录.RejectChanges();
        }

        /// <summary>
        /// Layout only; the grid's columns are added at load time, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.btn新增 = new ToolStripButton();
            this.btn删除 = new ToolStripButton();
            this.btn保存 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnCancel = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.dgvList = new DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn新增,
            this.btn删除,
            this.btn保存,
            this.toolStripSeparator1,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(0, 0, 3, 0);
            this.toolStrip1.Size = new System.Drawing.Size(955, 55);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn新增
            // 
            this.btn新增.Image = global::FENREREN.Properties.Resources.Add;
            this.btn新增.ImageScaling = ToolStripItemImageScaling.None;
            this.btn新增.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn新增.Name = "btn新增";
            this.btn新增.Size = new System.Drawing.Size(100, 52);
            this.btn新增.Text = "新增(&A)";
            this.btn新增.Click += new EventHandler(this.btn新增_Click);
            // 
            // btn删除
            // 
            this.btn删除.Image = global::FENREREN.Properties.Resources.delete1;
            this.btn删除.ImageScaling = ToolStripItemImageScaling.None;
            this.btn删除.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn删除.Name = "btn删除";
            this.btn删除.Size = new System.Drawing.Size(100, 52);
            this.btn删除.Text = "删除(&D)";
            this.btn删除.Click += new EventHandler(this.btn删除_Click);
            // 
            // btn保存
            // 
            this.btn保存.Image = global::FENREREN.Properties.Resources.Save;
            this.btn保存.ImageScaling = ToolStripItemImageScaling.None;
            this.btn保存.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new System.Drawing.Size(100, 52);
            this.btn保存.Text = "保存(&S)";
            this.btn保存.Click += new EventHandler(this.btn保存_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::FENREREN.Properties.Resources.delete;
            this.btnCancel.ImageScaling = ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 52);
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvList);
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(931, 391);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvList.BorderStyle = BorderStyle.Fixed3D;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(6, 28);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 30;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(919, 357);
            this.dgvList.TabIndex = 3;
            // 
            // FrmEditVclRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(5);
            this.Name = "FrmEditVclRecords";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmEditVclRecords_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmEditVclRecords_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
