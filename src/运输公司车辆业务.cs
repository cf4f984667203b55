namespace FENREREN
{
    /// <summary>
    /// FrmEditVehicle 的业务类型，也是日志中的操作。
    /// </summary>
    public enum 运输公司车辆业务
    {
        新增,
        编辑,
        查看,
        迁出
    }
}
