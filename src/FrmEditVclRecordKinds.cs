/*
 * Declares one concrete record form per kind of vehicle record. Each one closes FrmEditVclRecords
 * over its own typed table and passes the matching EnforceInfo._BnsVehicle query and save methods
 * as delegates. The subclasses add no behaviour; loading, editing, saving and closing all come
 * from the base form. The delegates are bound to the _BnsVehicle object present when the form is
 * constructed, so replacing that object later does not affect a form already open.
 */
using FENREREN.VehicleService.Vehicle;

namespace FENREREN
{
    /// <summary>
    /// The generic argument must be the exact table type the query returns, because the base casts
    /// GetChanges back to T before saving.
    /// </summary>
    public class FrmEditVclAnchore : FrmEditVclRecords<车辆挂靠记录DataTable>
    {
        /// <summary>
        /// The query's result type and the save method's parameter type must both be T; the
        /// compiler checks the pairing through the delegate types.
        /// </summary>
        public FrmEditVclAnchore() : base(EnforceInfo._BnsVehicle.GetVehicleAnchoresByConditions, EnforceInfo._BnsVehicle.SaveVehicleAnchores) { }
    }

    public class FrmEditVclInsurance : FrmEditVclRecords<车辆保险记录DataTable>
    {
        public FrmEditVclInsurance() : base(EnforceInfo._BnsVehicle.GetVehicleInsurancesByConditions, EnforceInfo._BnsVehicle.SaveVehicleInsurances) { }
    }

    public class FrmEditVclIllegal : FrmEditVclRecords<车辆违章记录DataTable>
    {
        public FrmEditVclIllegal() : base(EnforceInfo._BnsVehicle.GetVehicleIllegalsByConditions, EnforceInfo._BnsVehicle.SaveVehicleIllegals) { }
    }

    public class FrmEditVclLicense : FrmEditVclRecords<车辆年检记录DataTable>
    {
        public FrmEditVclLicense() : base(EnforceInfo._BnsVehicle.GetVehicleLicensesByConditions, EnforceInfo._BnsVehicle.SaveVehicleLicenses) { }
    }

    public class FrmEditVclCensor : FrmEditVclRecords<车辆审验记录DataTable>
    {
        public FrmEditVclCensor() : base(EnforceInfo._BnsVehicle.GetVehicleCensorsByConditions, EnforceInfo._BnsVehicle.SaveVehicleCensors) { }
    }

    public class FrmEditVclSPDProve : FrmEditVclRecords<卫星定位装置安装证明DataTable>
    {
        public FrmEditVclSPDProve() : base(EnforceInfo._BnsVehicle.GetVehicleSPDProvesByConditions, EnforceInfo._BnsVehicle.SaveVehicleSPDProves) { }
    }

    public class FrmEditVclMainUnit : FrmEditVclRecords<车辆主要部件更换情况DataTable>
    {
        public FrmEditVclMainUnit() : base(EnforceInfo._BnsVehicle.GetVehicleMainUnitsByConditions, EnforceInfo._BnsVehicle.SaveVehicleMainUnits) { }
    }

    public class FrmEditVclMaintenance : FrmEditVclRecords<车辆修理和二级维护记录DataTable>
    {
        public FrmEditVclMaintenance() : base(EnforceInfo._BnsVehicle.GetVehicleMaintenancesByConditions, EnforceInfo._BnsVehicle.SaveVehicleMaintenances) { }
    }

    public class FrmEditVclTecRank : FrmEditVclRecords<车辆技术等级评定记录DataTable>
    {
        public FrmEditVclTecRank() : base(EnforceInfo._BnsVehicle.GetVehicleTecRanksByConditions, EnforceInfo._BnsVehicle.SaveVehicleTecRanks) { }
    }

    public class FrmEditVclKYRank : FrmEditVclRecords<客车类型及等级评定记录DataTable>
    {
        public FrmEditVclKYRank() : base(EnforceInfo._BnsVehicle.GetVehicleKYRanksByConditions, EnforceInfo._BnsVehicle.SaveVehicleKYRanks) { }
    }

    /// <summary>
    /// Each pairing here matches a table to the Get…/Save… methods of the same record kind; a wrong
    /// pairing fails to compile only when the table types differ.
    /// </summary>
    public class FrmEditVclChange : FrmEditVclRecords<车辆变更记录DataTable>
    {
        public FrmEditVclChange() : base(EnforceInfo._BnsVehicle.GetVehicleChangesByConditions, EnforceInfo._BnsVehicle.SaveVehicleChanges) { }
    }

    public class FrmEditVclMileAge : FrmEditVclRecords<车辆行驶里程记录DataTable>
    {
        public FrmEditVclMileAge() : base(EnforceInfo._BnsVehicle.GetVehicleMileAgesByConditions, EnforceInfo._BnsVehicle.SaveVehicleMileAges) { }
    }

    public class FrmEditVclAccident : FrmEditVclRecords<车辆交通事故记录DataTable>
    {
        public FrmEditVclAccident() : base(EnforceInfo._BnsVehicle.GetVehicleAccidentsByConditions, EnforceInfo._BnsVehicle.SaveVehicleAccidents) { }
    }
}
