/*
 * Builds the main window's navigation from the tables held in EnforceInfo._enterprise. On load,
 * each 系统菜单 row, ordered by 排序号, becomes a toolbar button. Clicking a button fills the tree with
 * that menu's child menus and their functions, and clicking a function node creates the class
 * named in its 功能 row by reflection. UserControl functions replace whatever sits in the right-hand
 * panel, and Form functions open as modal dialogs. Every step sets the RowFilter or Sort it needs
 * on the shared DefaultViews before reading them.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using Common;

namespace FENREREN
{
    public partial class MainForm2 : Form
    {
        DataTable dt功能权限 = new DataTable();

        public MainForm2()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The system name comes from the 系统 row that matches the current enterprise's 系统ID.
            // The window title is that name followed by an em dash and an empty string.
            lblSoftware.Text = EnforceInfo._enterprise.系统.FindBy系统ID(EnforceInfo.CurrentEnterprise.系统ID).系统名称;
            this.Text = string.Format("{0}—{1}", lblSoftware.Text, "");
            InitMainMenu();
            // This is attached after InitMainMenu may already have filled the tree. Every node
            // uses ImageIndex 0, which resolves to this single image.
            tvMenu.ImageList = new ImageList();
            tvMenu.ImageList.Images.Add(global::FENREREN.Properties.Resources.TreeViewItem2);
            lbl运输公司.Text = EnforceInfo.CurrentEnterprise.运输公司名称;
            lbl用户.Text = string.Format("登录人：{0}", EnforceInfo.CurrentUser.姓名);
            lbl时间.Text = string.Format("登录时间：{0} {1}", DateTime.Now.ToString("yyyy年M月d日"), DateTime.Now.ToLongTimeString());
            timer1.Start();
        }
        private void InitMainMenu()
        {
            EnforceInfo._enterprise.系统菜单.DefaultView.Sort = "排序号 ASC";
            // Index starts at 1 so the generated buttons go after toolStripSeparator1 (item 0) and
            // ahead of the exit drop-down. For example, three rows take positions 1, 2 and 3,
            // which pushes 退出 to position 4.
            int Index = 1;
            foreach (DataRowView SelRow in EnforceInfo._enterprise.系统菜单.DefaultView)
            {
                FENREREN.EnterpriseService.Enterprise.菜单Row Sel菜单Row = EnforceInfo._enterprise.菜单.FindBy菜单ID(Convert.ToInt32(SelRow["菜单ID"]));
                System.Windows.Forms.ToolStripButton ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
                ToolStripButton1.Text = Sel菜单Row.显示文本;
                ToolStripButton1.Name = Sel菜单Row.菜单ID.ToString();
                ToolStripButton1.Image = global::FENREREN.Properties.Resources.Stuffed_Folder;
                ToolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
                ToolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                ToolStripButton1.ForeColor = Color.White;
                // The "动态" tag marks generated buttons, so tsb_Click toggles only these. The Name
                // holds the 菜单ID as text, which later serves as the parent filter and the lookup
                // key for Find.
                ToolStripButton1.Tag = "动态";
                ToolStripButton1.Click += new System.EventHandler(tsb_Click);
                tsMainMenu.Items.Insert(Index, ToolStripButton1);
                Index++;
            }
            // Find matches on Name, so this opens menu 102 by default when such a button exists.
            // The null EventArgs is harmless because tsb_Click never reads e.
            System.Windows.Forms.ToolStripItem[] Tsba1 = tsMainMenu.Items.Find("102", true);
            if (Tsba1.Length > 0)
            {
                ToolStripButton tsb = (ToolStripButton)Tsba1[0];
                tsb_Click(tsb, null);
            }
        }
        private void tsb_Click(object sender, EventArgs e)
        {
            // This checks the clicked button and unchecks the other generated ones. If the clicked
            // button is already checked, the method returns before the tree is rebuilt.
            for (int i = 0; i < tsMainMenu.Items.Count; i++)
            {
                if (tsMainMenu.Items[i].Tag != null && tsMainMenu.Items[i].Tag.ToString() == "动态")
                {
                    ToolStripButton TSBa1 = (ToolStripButton)tsMainMenu.Items[i];
                    if (TSBa1.Name == ((ToolStripButton)sender).Name)
                    {
                        if (TSBa1.Checked==true) return;
                        TSBa1.Checked = true;
                    }
                    else
                    {
                        TSBa1.Checked = false;
                    }
                }
            }
            // The tree holds two levels: root nodes are the menus whose 上级菜单ID equals the button's
            // Name, and their children are the functions linked through 菜单功能. The filters stay set
            // on the shared views afterwards.
            tvMenu.Nodes.Clear();
            //获取一级菜单
            EnforceInfo._enterprise.菜单.DefaultView.RowFilter = "上级菜单ID = " + ((ToolStripButton)sender).Name;
            foreach (DataRowView drI in EnforceInfo._enterprise.菜单.DefaultView)
            {
                FENREREN.EnterpriseService.Enterprise.菜单Row SelRow1 = (FENREREN.EnterpriseService.Enterprise.菜单Row)drI.Row;
                TreeNode tv1 = new TreeNode();
                tv1.Text = SelRow1.显示文本;
                tv1.Name = SelRow1.菜单ID.ToString();
                tv1.ImageIndex = 0;
                int i1 = tvMenu.Nodes.Add(tv1);
                // Each menu's function links are filtered and sorted by 排序号, and each 功能ID is
                // looked up in 功能. The child node's Name stores that 功能ID for
                // tvMenu_NodeMouseClick.
                EnforceInfo._enterprise.菜单功能.DefaultView.RowFilter = "菜单ID = " + SelRow1.菜单ID.ToString();
                EnforceInfo._enterprise.菜单功能.DefaultView.Sort = "排序号 asc";
                foreach (DataRowView dr2 in EnforceInfo._enterprise.菜单功能.DefaultView)
                {
                    FENREREN.EnterpriseService.Enterprise.功能Row Sel功能Row = EnforceInfo._enterprise.功能.FindBy功能ID(Convert.ToInt32(dr2["功能ID"]));
                    TreeNode tv = new TreeNode();
                    tv.Text = Sel功能Row.显示文本;
                    tv.Name = Sel功能Row.功能ID.ToString();
                    tv.ImageIndex = 0;
                    tvMenu.Nodes[i1].Nodes.Add(tv);
                }
            }
            tvMenu.ExpandAll();
            if (tvMenu.Nodes.Count > 0)
                tvMenu.SelectedNode = tvMenu.Nodes[0];
        }
        #region 功能表 相关处理方法
        private void tvMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Level 0 nodes are menus, so only function nodes open anything.
            if (e.Node.Level < 1) return;
            int FormID = Convert.ToInt32(e.Node.Name);
            try
            {
                FENREREN.EnterpriseService.Enterprise.功能Row Sel功能Row = EnforceInfo._enterprise.功能.FindBy功能ID(FormID);
                switch (Sel功能Row.类型)
                {
                    case "UserControl":
                        // The class name from the row is resolved first to find its assembly, then
                        // instantiated by the same name. A null type, a failed lookup or a bad
                        // cast ends in the catch below as a message box.
                        System.Type type = System.Type.GetType(Sel功能Row.类名);
                        Assembly asm1 = System.Reflection.Assembly.GetAssembly(type);
                        BaseUserControl Base1 = (BaseUserControl)asm1.CreateInstance(Sel功能Row.类名);
                        Base1.Parameter1 = Sel功能Row.参数1;
                        // Only one module is shown at a time; the previous one is disposed, which
                        // also removes it from the panel.
                        while (splitContainer1.Panel2.Controls.Count > 0)
                            splitContainer1.Panel2.Controls[0].Dispose();
                        Base1.Left = 4;
                        Base1.Top = 6;
                        // The control fills Panel2 with a 4 px margin left and right and a 6 px
                        // margin top and bottom. For example, a panel 749 px wide gives a width of
                        // 741. The anchor keeps it resizing with the panel, and InitControls runs
                        // only after the control is added.
                        Base1.Width = splitContainer1.Panel2.Width - Base1.Left * 2;
                        Base1.Height = splitContainer1.Panel2.Height - Base1.Top * 2;
                        Base1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        splitContainer1.Panel2.Controls.Add(Base1);
                        Base1.InitControls();
                        break;
                    case "Form":
                        System.Type type1 = System.Type.GetType(Sel功能Row.类名);
                        Assembly asm2 = System.Reflection.Assembly.GetAssembly(type1);
                        Form F1 = (Form)asm2.CreateInstance(Sel功能Row.类名);
                        // The dialog blocks until closed and is then disposed.
                        F1.ShowDialog();
                        F1.Dispose();
                        break;
                    default:
                        System.Windows.Forms.MessageBox.Show("错误的类别！" + Sel功能Row.类型, "出错提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("应用程序调用失常！" + ex.Message, "出错提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
        private void Button简单退出_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Button退出并取消自动登录_Click(object sender, EventArgs e)
        {
            // The setting is saved before closing so that the next start does not log in
            // automatically.
            Properties.Settings.Default.AutoLogin = false;
            Properties.Settings.Default.Save();
            Close();
        }

        private void btn更改密码_Click(object sender, EventArgs e)
        {
            FrmChangePWD FrmChangePWD1 = new FrmChangePWD();
            FrmChangePWD1.ShowDialog();
            FrmChangePWD1.Dispose();
        }

        /// <summary>
        /// The designer interval of 900000 ms fires this every 15 minutes. Each tick calls TestConn
        /// and rewrites the time label set in MainForm_Load with the current time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            EnforceInfo._BnsEnterprise.TestConn();
            lbl时间.Text = string.Format("登录时间：{0} {1}", DateTime.Now.ToString("yyyy年M月d日"), DateTime.Now.ToLongTimeString());
        }
    }
}
