using FENREREN.VehicleService.Vehicle;

namespace FENREREN
{
    public class FrmEditVclAnchore : FrmEditVclRecords
    {
    }

    public class FrmEditVclInsurance : FrmEditVclRecords
    {
    }

    public class FrmEditVclIllegal : FrmEditVclRecords
    {
    }

    public class FrmEditVclLicense : FrmEditVclRecords
    {
    }

    public class FrmEditVclCensor : FrmEditVclRecords
    {
    }

    public class FrmEditVclSPDProve : FrmEditVclRecords
    {
    }

    public class FrmEditVclMainUnit : FrmEditVclRecords
    {
        public static string[] BuildPrintData(车辆主要部件更换情况DataTable dt)
        {
            return BuildPrintData((System.Data.DataTable)dt);
        }
    }

    public class FrmEditVclMaintenance : FrmEditVclRecords
    {
        public static string[] BuildPrintData(车辆修理和二级维护记录DataTable dt)
        {
            return BuildPrintData((System.Data.DataTable)dt);
        }
    }

    public class FrmEditVclTecRank : FrmEditVclRecords
    {
        public static string[] BuildPrintData(车辆技术等级评定记录DataTable dt)
        {
            return BuildPrintData((System.Data.DataTable)dt);
        }
    }

    public class FrmEditVclKYRank : FrmEditVclRecords
    {
        public static string[] BuildPrintData(客车类型及等级评定记录DataTable dt)
        {
            return BuildPrintData((System.Data.DataTable)dt);
        }
    }

    public class FrmEditVclChange : FrmEditVclRecords
    {
        public static string[] BuildPrintData(车辆变更记录DataTable dt)
        {
            return BuildPrintData((System.Data.DataTable)dt);
        }
    }

    public class FrmEditVclMileAge : FrmEditVclRecords
    {
        public static string[] BuildPrintData(车辆行驶里程记录DataTable dt)
        {
            return BuildPrintData((System.Data.DataTable)dt);
        }
    }

    public class FrmEditVclAccident : FrmEditVclRecords
    {
        public static string[] BuildPrintData(车辆交通事故记录DataTable dt)
        {
            return BuildPrintData((System.Data.DataTable)dt);
        }
    }
}
