using System.Data;
using System.Windows.Forms;

namespace FENREREN
{
    public class FrmEditVclRecords : Form
    {
        public VehicleService.Vehicle.车辆Row dr车辆;

        protected static string[] BuildPrintData(DataTable dt)
        {
            return new string[0];
        }
    }
}
