using System.Windows.Forms;

namespace FENREREN
{
    public class FrmEditVclLoan : Form
    {
        public VehicleService.Vehicle.车辆Row dr车辆;
    }
}
