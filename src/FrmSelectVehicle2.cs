using System.Windows.Forms;

namespace FENREREN
{
    public class FrmSelectVehicle2 : Form
    {
        public VehicleService.Vehicle.车辆Row dr车辆;
    }
}
