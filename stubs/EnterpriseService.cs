// Stand-in for the Enterprise web service (its server can't be had here): the client class and the
// typed DataSet of its data contract, working on the local SQLite database of StandInServer.
using System;
using System.Data;
using System.IO;

namespace FENREREN.EnterpriseService
{
    public enum 自定义参数 { 客户类型, 车牌号码前缀, 车辆类别, 经济类型, 经营组织方式, 技术等级, 运力来源, 二级维护周期 }

    public enum 附件类型 { 车辆 }

    public enum 业务类型 { 车辆管理, 车务管理 }

    public enum 业务名称 { 车辆信息管理, 车辆还款 }

    public class EnterpriseService : StandInService
    {
        public Enterprise.运输公司DataTable GetCurrentEnterprise()
        {
            return StandInServer.Query(new Enterprise.运输公司DataTable(),
                "SELECT 运输公司.* FROM 运输公司 INNER JOIN 人员 ON 人员.运输公司ID = 运输公司.运输公司ID WHERE 人员.人员ID = @p0", null, StandInServer.CurrentUserID);
        }

        public Enterprise.通知公告DataTable GetCurrentEnterpriseTop20Notes()
        {
            return StandInServer.Query(new Enterprise.通知公告DataTable(),
                "SELECT * FROM 通知公告 WHERE 运输公司ID = (SELECT 运输公司ID FROM 人员 WHERE 人员ID = @p0) ORDER BY 发布时间 DESC LIMIT 20", null, StandInServer.CurrentUserID);
        }

        public Enterprise.自定义参数DataTable GetCurrentEnterpriseOptions()
        {
            return StandInServer.Query(new Enterprise.自定义参数DataTable(),
                "SELECT * FROM 自定义参数 WHERE 运输公司ID = (SELECT 运输公司ID FROM 人员 WHERE 人员ID = @p0)", null, StandInServer.CurrentUserID);
        }

        public Enterprise.系统DataTable GetApps()
        {
            return StandInServer.Query(new Enterprise.系统DataTable(), "SELECT * FROM 系统", null);
        }

        public Enterprise.系统菜单DataTable GetAppMenusByAppID(int appID)
        {
            return StandInServer.Query(new Enterprise.系统菜单DataTable(), "SELECT * FROM 系统菜单 WHERE 系统ID = @p0", null, appID);
        }

        public Enterprise.菜单DataTable GetMenus()
        {
            return StandInServer.Query(new Enterprise.菜单DataTable(), "SELECT * FROM 菜单", null);
        }

        public Enterprise.菜单功能DataTable GetMenuFunctions()
        {
            return StandInServer.Query(new Enterprise.菜单功能DataTable(), "SELECT * FROM 菜单功能", null);
        }

        public Enterprise.功能DataTable GetAllFunctions()
        {
            return StandInServer.Query(new Enterprise.功能DataTable(), "SELECT * FROM 功能", null);
        }

        public void TestConn()
        {
            StandInServer.Scalar("SELECT 1");
        }

        /// <summary>"OK", else the error text, as the saves answer.</summary>
        public string AddOneLog(string tableName, int recordID, string target, 业务类型 type, 业务名称 name, string operation)
        {
            try
            {
                StandInServer.Scalar("INSERT INTO 日志 (表名, 记录ID, 操作对象, 业务类型, 业务名称, 操作, 操作人, 操作时间) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, (SELECT 姓名 FROM 人员 WHERE 人员ID = @p6), @p7)",
                    tableName, recordID, target, type.ToString(), name.ToString(), operation, StandInServer.CurrentUserID, DateTime.Now);
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Stores an attachment in a folder beside the database.</summary>
        public string UploadAttachment(附件类型 type, int id, byte[] data)
        {
            string fileName = AttachmentFile(type, id);
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllBytes(fileName, data);
            return "OK";
        }

        /// <summary>The stored attachment's path, null when there is none.</summary>
        public string GetAttachmentUrl(附件类型 type, int id)
        {
            string fileName = AttachmentFile(type, id);
            return File.Exists(fileName) ? fileName : null;
        }

        private static string AttachmentFile(附件类型 type, int id)
        {
            return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(StandInServer.DatabaseFile)), "附件", type.ToString(), id.ToString());
        }
    }

    public class Enterprise : DataSet
    {
        public Enterprise()
        {
            DataSetName = "Enterprise";
            Tables.Add(new 运输公司DataTable());
            Tables.Add(new 通知公告DataTable());
            Tables.Add(new 自定义参数DataTable());
            Tables.Add(new 系统DataTable());
            Tables.Add(new 系统菜单DataTable());
            Tables.Add(new 菜单DataTable());
            Tables.Add(new 菜单功能DataTable());
            Tables.Add(new 功能DataTable());
        }

        public 运输公司DataTable 运输公司 { get { return (运输公司DataTable)Tables["运输公司"]; } }
        public 通知公告DataTable 通知公告 { get { return (通知公告DataTable)Tables["通知公告"]; } }
        public 自定义参数DataTable 自定义参数 { get { return (自定义参数DataTable)Tables["自定义参数"]; } }
        public 系统DataTable 系统 { get { return (系统DataTable)Tables["系统"]; } }
        public 系统菜单DataTable 系统菜单 { get { return (系统菜单DataTable)Tables["系统菜单"]; } }
        public 菜单DataTable 菜单 { get { return (菜单DataTable)Tables["菜单"]; } }
        public 菜单功能DataTable 菜单功能 { get { return (菜单功能DataTable)Tables["菜单功能"]; } }
        public 功能DataTable 功能 { get { return (功能DataTable)Tables["功能"]; } }

        public class 运输公司DataTable : StandInTable<运输公司Row>
        {
            public 运输公司DataTable() : base("运输公司", "运输公司ID:int,运输公司名称,系统ID:int") { }
            public 运输公司Row FindBy运输公司ID(int 运输公司ID) { return (运输公司Row)Rows.Find(运输公司ID); }
        }

        public class 运输公司Row : DataRow
        {
            internal 运输公司Row(DataRowBuilder builder) : base(builder) { }
            public string 运输公司名称 { get { return this.Field<string>("运输公司名称"); } }
            public int 系统ID { get { return this.Field<int>("系统ID"); } }
        }

        public class 通知公告DataTable : StandInTable<通知公告Row>
        {
            public 通知公告DataTable() : base("通知公告", "通知公告ID:int,运输公司ID:int,标题,内容,发布时间:date") { }
        }

        public class 通知公告Row : DataRow
        {
            internal 通知公告Row(DataRowBuilder builder) : base(builder) { }
        }

        public class 自定义参数DataTable : StandInTable<自定义参数Row>
        {
            public 自定义参数DataTable() : base("自定义参数", "自定义参数ID:int,运输公司ID:int,参数类型,参数值,排序号:int") { }
        }

        public class 自定义参数Row : DataRow
        {
            internal 自定义参数Row(DataRowBuilder builder) : base(builder) { }
        }

        public class 系统DataTable : StandInTable<系统Row>
        {
            public 系统DataTable() : base("系统", "系统ID:int,系统名称") { }
            public 系统Row FindBy系统ID(int 系统ID) { return (系统Row)Rows.Find(系统ID); }
        }

        public class 系统Row : DataRow
        {
            internal 系统Row(DataRowBuilder builder) : base(builder) { }
            public string 系统名称 { get { return this.Field<string>("系统名称"); } }
        }

        public class 系统菜单DataTable : StandInTable<系统菜单Row>
        {
            public 系统菜单DataTable() : base("系统菜单", "系统ID:int,菜单ID:int,排序号:int", 2) { }
        }

        public class 系统菜单Row : DataRow
        {
            internal 系统菜单Row(DataRowBuilder builder) : base(builder) { }
        }

        public class 菜单DataTable : StandInTable<菜单Row>
        {
            public 菜单DataTable() : base("菜单", "菜单ID:int,上级菜单ID:int,显示文本,排序号:int") { }
            public 菜单Row FindBy菜单ID(int 菜单ID) { return (菜单Row)Rows.Find(菜单ID); }
        }

        public class 菜单Row : DataRow
        {
            internal 菜单Row(DataRowBuilder builder) : base(builder) { }
            public int 菜单ID { get { return this.Field<int>("菜单ID"); } }
            public string 显示文本 { get { return this.Field<string>("显示文本"); } }
        }

        public class 菜单功能DataTable : StandInTable<菜单功能Row>
        {
            public 菜单功能DataTable() : base("菜单功能", "菜单ID:int,功能ID:int,排序号:int", 2) { }
        }

        public class 菜单功能Row : DataRow
        {
            internal 菜单功能Row(DataRowBuilder builder) : base(builder) { }
        }

        public class 功能DataTable : StandInTable<功能Row>
        {
            public 功能DataTable() : base("功能", "功能ID:int,显示文本,类型,类名,参数1") { }
            public 功能Row FindBy功能ID(int 功能ID) { return (功能Row)Rows.Find(功能ID); }
        }

        public class 功能Row : DataRow
        {
            internal 功能Row(DataRowBuilder builder) : base(builder) { }
            public int 功能ID { get { return this.Field<int>("功能ID"); } }
            public string 显示文本 { get { return this.Field<string>("显示文本"); } }
            public string 类型 { get { return this.Field<string>("类型"); } }
            public string 类名 { get { return this.Field<string>("类名"); } }
            public string 参数1 { get { return this.Field<string>("参数1"); } }
        }

        public class 查询条件DataTable : StandInTable<查询条件Row>
        {
            public 查询条件DataTable() : base("查询条件", "查询条件,变量名,变量值", 0) { }
        }

        public class 查询条件Row : DataRow
        {
            internal 查询条件Row(DataRowBuilder builder) : base(builder) { }
            public string 查询条件 { get { return this.Field<string>("查询条件"); } }
            public string 变量名 { get { return this.Field<string>("变量名"); } }
            public string 变量值 { get { return this.Field<string>("变量值"); } }
        }
    }
}
