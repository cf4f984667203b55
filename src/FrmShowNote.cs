/*
 * Lists the notices in EnforceInfo._enterprise.通知公告 in a read-only grid and shows the selected
 * notice's text beneath it. Esc or the close button ends the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENREREN
{
    /// <summary>
    /// 通知公告阅读窗口：登录时加载的通知公告（最新的在前）及选中公告的内容。
    /// </summary>
    public class FrmShowNote : Form
    {
        private DataGridView dgvList;
        private DataGridViewTextBoxColumn 发布时间;
        private DataGridViewTextBoxColumn 标题;
        private TextBox tbx内容;
        private Button btnClose;

        public FrmShowNote()
        {
            InitializeComponent();
        }

        private void FrmShowNote_Load(object sender, EventArgs e)
        {
            //服务按发布时间倒序返回通知公告；内容随列表中选中的公告变化
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = EnforceInfo._enterprise.通知公告;
            // The text box binds to the same table object as the grid, so both follow one current
            // position and selecting a row changes the text shown. Never keeps the read-only box
            // from writing back.
            tbx内容.DataBindings.Add("Text", EnforceInfo._enterprise.通知公告, "内容", false, DataSourceUpdateMode.Never);
        }

        private void InitializeComponent()
        {
            this.dgvList = new DataGridView();
            this.发布时间 = new DataGridViewTextBoxColumn();
            this.标题 = new DataGridViewTextBoxColumn();
            this.tbx内容 = new TextBox();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] { this.发布时间, this.标题 });
            this.dgvList.Location = new Point(12, 12);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(600, 180);
            this.dgvList.TabIndex = 0;
            // 
            // columns
            // 
            this.发布时间.DataPropertyName = "发布时间";
            this.发布时间.HeaderText = "发布时间";
            this.发布时间.Name = "发布时间";
            this.发布时间.Width = 180;
            this.标题.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.标题.DataPropertyName = "标题";
            this.标题.HeaderText = "标题";
            this.标题.Name = "标题";
            // 
            // tbx内容
            // 
            this.tbx内容.Location = new Point(12, 202);
            this.tbx内容.Multiline = true;
            this.tbx内容.Name = "tbx内容";
            this.tbx内容.ReadOnly = true;
            this.tbx内容.ScrollBars = ScrollBars.Vertical;
            this.tbx内容.Size = new Size(600, 200);
            this.tbx内容.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(512, 412);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 35);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            // 
            // FrmShowNote
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(624, 459);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.tbx内容);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShowNote";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "通知公告";
            this.Load += new EventHandler(this.FrmShowNote_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
