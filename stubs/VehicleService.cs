// Stand-in for the Vehicle web service (its server can't be had here): the client class and the typed
// tables of its data contract, on the local SQLite database of StandInServer.
using System;
using System.Data;
using FENREREN.VehicleService.Enterprise;
using FENREREN.VehicleService.Vehicle;

namespace FENREREN.VehicleService
{
    /// <summary>
    /// Unlike a web service reference, this stub has no Vehicle records of its own: every Get and
    /// Save call below runs on the local SQLite file opened by StandInServer, and no request ever
    /// goes to Url.
    /// </summary>
    public enum 运输公司车辆状态 { 有效, 无效, 迁出 }

    public class VehicleService : StandInService
    {
        public DataTable GetData(查询条件DataTable conditions, string sql)
        {
            return StandInServer.Query(new DataTable(), sql, conditions);
        }

        private static T Get<T>(T table, 查询条件DataTable conditions) where T : DataTable
        {
            return StandInServer.Query(table, "SELECT * FROM [" + table.TableName + "]", conditions);
        }

        public 车辆DataTable GetVehiclesByConditions(查询条件DataTable conditions) { return Get(new 车辆DataTable(), conditions); }
        public string SaveVehicles(车辆DataTable dt) { return StandInServer.Save(dt); }
        public 关注车辆DataTable GetVehicleUsersByConditions(查询条件DataTable conditions) { return Get(new 关注车辆DataTable(), conditions); }
        public string SaveVehicleUsers(关注车辆DataTable dt) { return StandInServer.Save(dt); }
        public 车辆贷款DataTable GetVehicleLoansByConditions(查询条件DataTable conditions) { return Get(new 车辆贷款DataTable(), conditions); }
        public string SaveVehicleLoans(车辆贷款DataTable dt) { return StandInServer.Save(dt); }
        public 车辆还款DataTable GetVehicleRepaymentsByConditions(查询条件DataTable conditions) { return Get(new 车辆还款DataTable(), conditions); }
        public string SaveVehicleRepayments(车辆还款DataTable dt) { return StandInServer.Save(dt); }
        public 车辆挂靠记录DataTable GetVehicleAnchoresByConditions(查询条件DataTable conditions) { return Get(new 车辆挂靠记录DataTable(), conditions); }
        public string SaveVehicleAnchores(车辆挂靠记录DataTable dt) { return StandInServer.Save(dt); }
        public 车辆保险记录DataTable GetVehicleInsurancesByConditions(查询条件DataTable conditions) { return Get(new 车辆保险记录DataTable(), conditions); }
        public string SaveVehicleInsurances(车辆保险记录DataTable dt) { return StandInServer.Save(dt); }
        public 车辆违章记录DataTable GetVehicleIllegalsByConditions(查询条件DataTable conditions) { return Get(new 车辆违章记录DataTable(), conditions); }
        public string SaveVehicleIllegals(车辆违章记录DataTable dt) { return StandInServer.Save(dt); }
        public 车辆年检记录DataTable GetVehicleLicensesByConditions(查询条件DataTable conditions) { return Get(new 车辆年检记录DataTable(), conditions); }
        public string SaveVehicleLicenses(车辆年检记录DataTable dt) { return StandInServer.Save(dt); }
        public 车辆审验记录DataTable GetVehicleCensorsByConditions(查询条件DataTable conditions) { return Get(new 车辆审验记录DataTable(), conditions); }
        public string SaveVehicleCensors(车辆审验记录DataTable dt) { return StandInServer.Save(dt); }
        public 卫星定位装置安装证明DataTable GetVehicleSPDProvesByConditions(查询条件DataTable conditions) { return Get(new 卫星定位装置安装证明DataTable(), conditions); }
        public string SaveVehicleSPDProves(卫星定位装置安装证明DataTable dt) { return StandInServer.Save(dt); }
        public 车辆修理和二级维护记录DataTable GetVehicleMaintenancesByConditions(查询条件DataTable conditions) { return Get(new 车辆修理和二级维护记录DataTable(), conditions); }
        public string SaveVehicleMaintenances(车辆修理和二级维护记录DataTable dt) { return StandInServer.Save(dt); }
        public 车辆主要部件更换情况DataTable GetVehicleMainUnitsByConditions(查询条件DataTable conditions) { return Get(new 车辆主要部件更换情况DataTable(), conditions); }
        public string SaveVehicleMainUnits(车辆主要部件更换情况DataTable dt) { return StandInServer.Save(dt); }
        public 车辆技术等级评定记录DataTable GetVehicleTecRanksByConditions(查询条件DataTable conditions) { return Get(new 车辆技术等级评定记录DataTable(), conditions); }
        public string SaveVehicleTecRanks(车辆技术等级评定记录DataTable dt) { return StandInServer.Save(dt); }
        public 客车类型及等级评定记录DataTable GetVehicleKYRanksByConditions(查询条件DataTable conditions) { return Get(new 客车类型及等级评定记录DataTable(), conditions); }
        public string SaveVehicleKYRanks(客车类型及等级评定记录DataTable dt) { return StandInServer.Save(dt); }
        public 车辆变更记录DataTable GetVehicleChangesByConditions(查询条件DataTable conditions) { return Get(new 车辆变更记录DataTable(), conditions); }
        public string SaveVehicleChanges(车辆变更记录DataTable dt) { return StandInServer.Save(dt); }
        public 车辆行驶里程记录DataTable GetVehicleMileAgesByConditions(查询条件DataTable conditions) { return Get(new 车辆行驶里程记录DataTable(), conditions); }
        public string SaveVehicleMileAges(车辆行驶里程记录DataTable dt) { return StandInServer.Save(dt); }
        public 车辆交通事故记录DataTable GetVehicleAccidentsByConditions(查询条件DataTable conditions) { return Get(new 车辆交通事故记录DataTable(), conditions); }
        public string SaveVehicleAccidents(车辆交通事故记录DataTable dt) { return StandInServer.Save(dt); }
    }
}

namespace FENREREN.VehicleService.Enterprise
{
    public class 查询条件DataTable : StandInTable<查询条件Row>
    {
        public 查询条件DataTable() : base("查询条件", "查询条件,变量名,变量值", 0) { }

        public 查询条件Row Add查询条件Row(string 查询条件, string 变量名, string 变量值)
        {
            查询条件Row row = (查询条件Row)NewRow();
            row.ItemArray = new object[] { 查询条件, 变量名, 变量值 };
            Rows.Add(row);
            return row;
        }
    }

    public class 查询条件Row : DataRow
    {
        internal 查询条件Row(DataRowBuilder builder) : base(builder) { }
    }
}

namespace FENREREN.VehicleService.Vehicle
{
    public class 车辆DataTable : StandInTable<车辆Row>
    {
        public 车辆DataTable() : base("车辆", "车辆ID:int,运输公司ID:int,运输公司名称,车牌号码,车牌颜色,车辆类别,核定载重量:decimal,核定载客数:int," +
            "号牌变更日期:date,车主名称,经营许可证号,经济类型,经营组织方式,资质等级,经营范围,道路运输证号,经营线路,运力来源,二级维护周期," +
            "名称变更日期:date,状态,登记人,登记时间:date,技术档案更新人,技术档案更新时间:date") { }
    }

    /// <summary>
    /// Unlike a row class generated for a typed DataSet, 车辆Row has no property for 技术档案更新人 or
    /// 技术档案更新时间 and no Is…Null or Set…Null methods, so those columns can be reached only through
    /// the DataRow indexer.
    /// </summary>
    public class 车辆Row : DataRow
    {
        internal 车辆Row(DataRowBuilder builder) : base(builder) { }
        /// <summary>
        /// Field&lt;T&gt; throws InvalidCastException when an int, decimal or DateTime column holds
        /// DBNull, and returns null for a DBNull string; a generated typed row throws
        /// StrongTypingException in both cases.
        /// </summary>
        public int 车辆ID { get { return this.Field<int>("车辆ID"); } }
        public int 运输公司ID { get { return this.Field<int>("运输公司ID"); } set { this["运输公司ID"] = value; } }
        public string 运输公司名称 { get { return this.Field<string>("运输公司名称"); } set { this["运输公司名称"] = value; } }
        public string 车牌号码 { get { return this.Field<string>("车牌号码"); } set { this["车牌号码"] = value; } }
        public string 车牌颜色 { get { return this.Field<string>("车牌颜色"); } set { this["车牌颜色"] = value; } }
        public string 车辆类别 { get { return this.Field<string>("车辆类别"); } set { this["车辆类别"] = value; } }
        public decimal 核定载重量 { get { return this.Field<decimal>("核定载重量"); } set { this["核定载重量"] = value; } }
        public int 核定载客数 { get { return this.Field<int>("核定载客数"); } set { this["核定载客数"] = value; } }
        public DateTime 号牌变更日期 { get { return this.Field<DateTime>("号牌变更日期"); } set { this["号牌变更日期"] = value; } }
        public string 车主名称 { get { return this.Field<string>("车主名称"); } set { this["车主名称"] = value; } }
        public string 经营许可证号 { get { return this.Field<string>("经营许可证号"); } set { this["经营许可证号"] = value; } }
        public string 经济类型 { get { return this.Field<string>("经济类型"); } set { this["经济类型"] = value; } }
        public string 经营组织方式 { get { return this.Field<string>("经营组织方式"); } set { this["经营组织方式"] = value; } }
        public string 资质等级 { get { return this.Field<string>("资质等级"); } set { this["资质等级"] = value; } }
        public string 经营范围 { get { return this.Field<string>("经营范围"); } set { this["经营范围"] = value; } }
        public string 道路运输证号 { get { return this.Field<string>("道路运输证号"); } set { this["道路运输证号"] = value; } }
        public string 经营线路 { get { return this.Field<string>("经营线路"); } set { this["经营线路"] = value; } }
        public string 运力来源 { get { return this.Field<string>("运力来源"); } set { this["运力来源"] = value; } }
        public string 二级维护周期 { get { return this.Field<string>("二级维护周期"); } set { this["二级维护周期"] = value; } }
        public DateTime 名称变更日期 { get { return this.Field<DateTime>("名称变更日期"); } set { this["名称变更日期"] = value; } }
        public string 状态 { get { return this.Field<string>("状态"); } set { this["状态"] = value; } }
        public string 登记人 { get { return this.Field<string>("登记人"); } set { this["登记人"] = value; } }
        public DateTime 登记时间 { get { return this.Field<DateTime>("登记时间"); } set { this["登记时间"] = value; } }
    }

    public class 关注车辆DataTable : StandInTable<关注车辆Row>
    {
        public 关注车辆DataTable() : base("关注车辆", "人员ID:int,车辆ID:int,登记人,登记时间:date", 2) { }
        public 关注车辆Row FindBy人员ID车辆ID(int 人员ID, int 车辆ID) { return (关注车辆Row)Rows.Find(new object[] { 人员ID, 车辆ID }); }
        public 关注车辆Row New关注车辆Row() { return (关注车辆Row)NewRow(); }
        public void Add关注车辆Row(关注车辆Row row) { Rows.Add(row); }
    }

    public class 关注车辆Row : DataRow
    {
        internal 关注车辆Row(DataRowBuilder builder) : base(builder) { }
        public int 人员ID { get { return this.Field<int>("人员ID"); } set { this["人员ID"] = value; } }
        public int 车辆ID { get { return this.Field<int>("车辆ID"); } set { this["车辆ID"] = value; } }
        public string 登记人 { get { return this.Field<string>("登记人"); } set { this["登记人"] = value; } }
        public DateTime 登记时间 { get { return this.Field<DateTime>("登记时间"); } set { this["登记时间"] = value; } }
    }

    public class 车辆贷款DataTable : StandInTable<车辆贷款Row>
    {
        public 车辆贷款DataTable() : base("车辆贷款", "车辆贷款ID:int,车辆ID:int,公司滞纳金比例:decimal,银行滞纳金比例:decimal,登记人,登记时间:date") { }
    }

    public class 车辆贷款Row : DataRow
    {
        internal 车辆贷款Row(DataRowBuilder builder) : base(builder) { }
        public int 车辆ID { get { return this.Field<int>("车辆ID"); } }
        public decimal 公司滞纳金比例 { get { return this.Field<decimal>("公司滞纳金比例"); } }
        public decimal 银行滞纳金比例 { get { return this.Field<decimal>("银行滞纳金比例"); } }
    }

    public class 车辆还款DataTable : StandInTable<车辆还款Row>
    {
        public 车辆还款DataTable() : base("车辆还款", "车辆还款ID:int,车辆ID:int,贷款类型,还款期数:int,还款日期:date,还款金额:decimal," +
            "还款状态,超期天数:int,滞纳金:decimal,还款总额:decimal,登记人,登记时间:date") { }
    }

    public class 车辆还款Row : DataRow
    {
        internal 车辆还款Row(DataRowBuilder builder) : base(builder) { }
        public int 车辆还款ID { get { return this.Field<int>("车辆还款ID"); } }
        public string 贷款类型 { get { return this.Field<string>("贷款类型"); } }
        public int 还款期数 { get { return this.Field<int>("还款期数"); } }
        public DateTime 还款日期 { get { return this.Field<DateTime>("还款日期"); } }
        public decimal 还款金额 { get { return this.Field<decimal>("还款金额"); } }
        public string 还款状态 { get { return this.Field<string>("还款状态"); } set { this["还款状态"] = value; } }
        public int 超期天数 { get { return this.Field<int>("超期天数"); } set { this["超期天数"] = value; } }
        public decimal 滞纳金 { get { return this.Field<decimal>("滞纳金"); } set { this["滞纳金"] = value; } }
        public decimal 还款总额 { get { return this.Field<decimal>("还款总额"); } set { this["还款总额"] = value; } }
        public string 登记人 { get { return this.Field<string>("登记人"); } set { this["登记人"] = value; } }
        public DateTime 登记时间 { get { return this.Field<DateTime>("登记时间"); } set { this["登记时间"] = value; } }
    }

    public class 车辆挂靠记录DataTable : StandInTable<车辆挂靠记录Row>
    {
        public 车辆挂靠记录DataTable() : base("车辆挂靠记录", "车辆挂靠记录ID:int,车辆ID:int,挂靠合同号,挂靠开始日期:date,挂靠截止日期:date,管理费:decimal,登记人,登记时间:date") { }
    }

    /// <summary>
    /// This row class and the record rows after it have no column properties at all, unlike
    /// generated typed rows, so callers must read and write every field through the DataRow
    /// indexer.
    /// </summary>
    public class 车辆挂靠记录Row : DataRow { internal 车辆挂靠记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆保险记录DataTable : StandInTable<车辆保险记录Row>
    {
        public 车辆保险记录DataTable() : base("车辆保险记录", "车辆保险记录ID:int,车辆ID:int,保险公司,保单号,险种,保险金额:decimal,起保日期:date,终保日期:date,理赔情况,登记人,登记时间:date") { }
    }

    public class 车辆保险记录Row : DataRow { internal 车辆保险记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆违章记录DataTable : StandInTable<车辆违章记录Row>
    {
        public 车辆违章记录DataTable() : base("车辆违章记录", "车辆违章记录ID:int,车辆ID:int,违章日期:date,违章地点,违章行为,处理结果,登记人,登记时间:date") { }
    }

    public class 车辆违章记录Row : DataRow { internal 车辆违章记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆年检记录DataTable : StandInTable<车辆年检记录Row>
    {
        public 车辆年检记录DataTable() : base("车辆年检记录", "车辆年检记录ID:int,车辆ID:int,年检日期:date,年检结果,下次年检日期:date,登记人,登记时间:date") { }
    }

    public class 车辆年检记录Row : DataRow { internal 车辆年检记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆审验记录DataTable : StandInTable<车辆审验记录Row>
    {
        public 车辆审验记录DataTable() : base("车辆审验记录", "车辆审验记录ID:int,车辆ID:int,审验日期:date,审验结果,有效期至:date,登记人,登记时间:date") { }
    }

    public class 车辆审验记录Row : DataRow { internal 车辆审验记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 卫星定位装置安装证明DataTable : StandInTable<卫星定位装置安装证明Row>
    {
        public 卫星定位装置安装证明DataTable() : base("卫星定位装置安装证明", "卫星定位装置安装证明ID:int,车辆ID:int,证明编号,装置型号,安装单位,安装日期:date,登记人,登记时间:date") { }
    }

    public class 卫星定位装置安装证明Row : DataRow { internal 卫星定位装置安装证明Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆主要部件更换情况DataTable : StandInTable<车辆主要部件更换情况Row>
    {
        public 车辆主要部件更换情况DataTable() : base("车辆主要部件更换情况", "车辆主要部件更换情况ID:int,车辆ID:int,更换日期:date,部件名称,更换原因,承修单位,登记人,登记时间:date") { }
    }

    public class 车辆主要部件更换情况Row : DataRow { internal 车辆主要部件更换情况Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆修理和二级维护记录DataTable : StandInTable<车辆修理和二级维护记录Row>
    {
        public 车辆修理和二级维护记录DataTable() : base("车辆修理和二级维护记录", "车辆修理和二级维护记录ID:int,车辆ID:int,修理日期:date,修理类别,修理内容,承修单位,登记人,登记时间:date") { }
    }

    public class 车辆修理和二级维护记录Row : DataRow { internal 车辆修理和二级维护记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆技术等级评定记录DataTable : StandInTable<车辆技术等级评定记录Row>
    {
        public 车辆技术等级评定记录DataTable() : base("车辆技术等级评定记录", "车辆技术等级评定记录ID:int,车辆ID:int,评定日期:date,技术等级,评定单位,登记人,登记时间:date") { }
    }

    public class 车辆技术等级评定记录Row : DataRow { internal 车辆技术等级评定记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 客车类型及等级评定记录DataTable : StandInTable<客车类型及等级评定记录Row>
    {
        public 客车类型及等级评定记录DataTable() : base("客车类型及等级评定记录", "客车类型及等级评定记录ID:int,车辆ID:int,评定日期:date,客车类型,客车等级,评定单位,登记人,登记时间:date") { }
    }

    public class 客车类型及等级评定记录Row : DataRow { internal 客车类型及等级评定记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆变更记录DataTable : StandInTable<车辆变更记录Row>
    {
        public 车辆变更记录DataTable() : base("车辆变更记录", "车辆变更记录ID:int,车辆ID:int,变更日期:date,变更事项,变更前内容,变更后内容,登记人,登记时间:date") { }
    }

    public class 车辆变更记录Row : DataRow { internal 车辆变更记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆行驶里程记录DataTable : StandInTable<车辆行驶里程记录Row>
    {
        public 车辆行驶里程记录DataTable() : base("车辆行驶里程记录", "车辆行驶里程记录ID:int,车辆ID:int,记录日期:date,行驶里程:decimal,登记人,登记时间:date") { }
    }

    public class 车辆行驶里程记录Row : DataRow { internal 车辆行驶里程记录Row(DataRowBuilder builder) : base(builder) { } }

    public class 车辆交通事故记录DataTable : StandInTable<车辆交通事故记录Row>
    {
        public 车辆交通事故记录DataTable() : base("车辆交通事故记录", "车辆交通事故记录ID:int,车辆ID:int,事故发生日期:date,事故发生地点,事故性质,事故责任,事故种类及车辆损坏情况,直接经济损失:decimal,登记人,登记时间:date") { }
    }

    public class 车辆交通事故记录Row : DataRow { internal 车辆交通事故记录Row(DataRowBuilder builder) : base(builder) { } }
}
