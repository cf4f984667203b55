// Stand-in for the Driver web service (its server can't be had here): the client class, the session
// (login) and the 人员 table of its data contract, on the local SQLite database of StandInServer.
using System.Data;
using FENREREN.DriverService.Driver;

namespace FENREREN.DriverService
{
    public class DriverService : StandInService
    {
        /// <summary>"OK" and the user is logged in, else why not.</summary>
        public string Login(string userName, string password)
        {
            object id = StandInServer.Scalar("SELECT 人员ID FROM 人员 WHERE 用户名 = @p0 AND 密码 = @p1", userName, password);
            if (id == null) return "用户名或密码错误！";
            StandInServer.CurrentUserID = System.Convert.ToInt32(id);
            return "OK";
        }

        public string ChangePassword(string oldPassword, string newPassword)
        {
            if (StandInServer.Scalar("SELECT 1 FROM 人员 WHERE 人员ID = @p0 AND 密码 = @p1", StandInServer.CurrentUserID, oldPassword) == null)
                return "原密码错误！";
            StandInServer.Scalar("UPDATE 人员 SET 密码 = @p1 WHERE 人员ID = @p0", StandInServer.CurrentUserID, newPassword);
            return "OK";
        }

        public 人员DataTable GetCurrentUser()
        {
            return StandInServer.Query(new 人员DataTable(), "SELECT 人员ID, 运输公司ID, 姓名, 用户名 FROM 人员 WHERE 人员ID = @p0", null, StandInServer.CurrentUserID);
        }

        public 人员DataTable GetCurrentEnterpriseUsers()
        {
            return StandInServer.Query(new 人员DataTable(),
                "SELECT 人员ID, 运输公司ID, 姓名, 用户名 FROM 人员 WHERE 运输公司ID = (SELECT 运输公司ID FROM 人员 WHERE 人员ID = @p0)", null, StandInServer.CurrentUserID);
        }
    }
}

namespace FENREREN.DriverService.Driver
{
    public class 人员DataTable : StandInTable<人员Row>
    {
        public 人员DataTable() : base("人员", "人员ID:int,运输公司ID:int,姓名,用户名,密码") { }
    }

    public class 人员Row : DataRow
    {
        internal 人员Row(DataRowBuilder builder) : base(builder) { }
        public int 人员ID { get { return this.Field<int>("人员ID"); } }
        public int 运输公司ID { get { return this.Field<int>("运输公司ID"); } }
        public string 姓名 { get { return this.Field<string>("姓名"); } }
    }
}
