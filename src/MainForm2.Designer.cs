using System;
using System.ComponentModel;

namespace FENREREN
{
    partial class MainForm2
    {
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl运输公司;
        private System.Windows.Forms.ToolStripStatusLabel lbl用户;
        private System.Windows.Forms.ToolStripStatusLabel lbl时间;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvMenu;
        private System.Windows.Forms.ToolStrip tsMainMenu;
        private System.Windows.Forms.ToolStripLabel lblSoftware;
        private System.Windows.Forms.ToolStripDropDownButton Button退出;
        private System.Windows.Forms.ToolStripMenuItem Button简单退出;
        private System.Windows.Forms.ToolStripMenuItem Button退出并取消自动登录;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem btn更改密码;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timer1;
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbl运输公司 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl用户 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl时间 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvMenu = new System.Windows.Forms.TreeView();
            this.tsMainMenu = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Button退出 = new System.Windows.Forms.ToolStripDropDownButton();
            this.Button简单退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.Button退出并取消自动登录 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn更改密码 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSoftware = new System.Windows.Forms.ToolStripLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tsMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl运输公司,
            this.lbl用户,
            this.lbl时间});
            this.statusStrip1.Location = new System.Drawing.Point(0, 665);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1004, 25);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbl运输公司
            // 
            this.lbl运输公司.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lbl运输公司.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lbl运输公司.Image = global::FENREREN.Properties.Resources.GoLtrHS;
            this.lbl运输公司.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl运输公司.Name = "lbl运输公司";
            this.lbl运输公司.Size = new System.Drawing.Size(20, 20);
            // 
            // lbl用户
            // 
            this.lbl用户.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lbl用户.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lbl用户.Image = global::FENREREN.Properties.Resources.GoLtrHS;
            this.lbl用户.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl用户.Name = "lbl用户";
            this.lbl用户.Size = new System.Drawing.Size(20, 20);
            // 
            // lbl时间
            // 
            this.lbl时间.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lbl时间.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lbl时间.Image = global::FENREREN.Properties.Resources.GoLtrHS;
            this.lbl时间.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl时间.Name = "lbl时间";
            this.lbl时间.Size = new System.Drawing.Size(20, 20);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 77);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackgroundImage = global::FENREREN.Properties.Resources.Banner;
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel1.Controls.Add(this.tvMenu);
            this.splitContainer1.Panel2.BackgroundImage = global::FENREREN.Properties.Resources.Banner;
            this.splitContainer1.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Size = new System.Drawing.Size(1004, 587);
            this.splitContainer1.SplitterDistance = 247;
            this.splitContainer1.TabIndex = 9;
            // 
            // tvMenu
            // 
            this.tvMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMenu.BackColor = System.Drawing.SystemColors.Info;
            this.tvMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMenu.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvMenu.Location = new System.Drawing.Point(5, 6);
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.Size = new System.Drawing.Size(237, 576);
            this.tvMenu.TabIndex = 0;
            this.tvMenu.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMenu_NodeMouseClick);
            // 
            // tsMainMenu
            // 
            this.tsMainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMainMenu.AutoSize = false;
            this.tsMainMenu.BackgroundImage = global::FENREREN.Properties.Resources.Banner;
            this.tsMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsMainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMainMenu.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tsMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.Button退出,
            this.lblSoftware});
            this.tsMainMenu.Location = new System.Drawing.Point(0, 1);
            this.tsMainMenu.Name = "tsMainMenu";
            this.tsMainMenu.Size = new System.Drawing.Size(1004, 78);
            this.tsMainMenu.TabIndex = 10;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 78);
            // 
            // Button退出
            // 
            this.Button退出.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Button简单退出,
            this.Button退出并取消自动登录,
            this.toolStripMenuItem2,
            this.btn更改密码});
            this.Button退出.ForeColor = System.Drawing.Color.White;
            this.Button退出.Image = global::FENREREN.Properties.Resources.foldergreen;
            this.Button退出.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Button退出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button退出.Name = "Button退出";
            this.Button退出.Size = new System.Drawing.Size(61, 75);
            this.Button退出.Text = "退出";
            this.Button退出.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // Button简单退出
            // 
            this.Button简单退出.Name = "Button简单退出";
            this.Button简单退出.Size = new System.Drawing.Size(224, 26);
            this.Button简单退出.Text = "退出";
            this.Button简单退出.Click += new System.EventHandler(this.Button简单退出_Click);
            // 
            // Button退出并取消自动登录
            // 
            this.Button退出并取消自动登录.Name = "Button退出并取消自动登录";
            this.Button退出并取消自动登录.Size = new System.Drawing.Size(224, 26);
            this.Button退出并取消自动登录.Text = "退出并取消自动登录";
            this.Button退出并取消自动登录.Click += new System.EventHandler(this.Button退出并取消自动登录_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(221, 6);
            // 
            // btn更改密码
            // 
            this.btn更改密码.Name = "btn更改密码";
            this.btn更改密码.Size = new System.Drawing.Size(224, 26);
            this.btn更改密码.Text = "更改密码";
            this.btn更改密码.Click += new System.EventHandler(this.btn更改密码_Click);
            // 
            // lblSoftware
            // 
            this.lblSoftware.ActiveLinkColor = System.Drawing.Color.Red;
            this.lblSoftware.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblSoftware.Font = new System.Drawing.Font("微软雅黑", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblSoftware.ForeColor = System.Drawing.Color.White;
            this.lblSoftware.Name = "lblSoftware";
            this.lblSoftware.Size = new System.Drawing.Size(55, 75);
            this.lblSoftware.Text = "123";
            // 
            // timer1
            // 
            this.timer1.Interval = 900000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 690);
            this.Controls.Add(this.tsMainMenu);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "交通运输综合执法系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tsMainMenu.ResumeLayout(false);
            this.tsMainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
