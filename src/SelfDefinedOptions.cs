/*
 * A combo box whose items are rebuilt each time SelfDefinedOption is set. It fills them from the
 * current company's 自定义参数 rows whose 参数类型 matches that value.
 */
using System.Data;
using System.Windows.Forms;

namespace FENREREN
{
    /// <summary>
    /// 下拉框，列出当前运输公司某一类自定义参数的参数值（按排序号）。
    /// </summary>
    public class SelfDefinedOptions : ComboBox
    {
        private EnterpriseService.自定义参数 selfDefinedOption;

        public EnterpriseService.自定义参数 SelfDefinedOption
        {
            get { return selfDefinedOption; }
            set
            {
                selfDefinedOption = value;
                Items.Clear();
                // The value's string form goes into the row filter. The view sorts by 排序号, and
                // CurrentRows leaves out deleted rows.
                DataView dv = new DataView(EnforceInfo._enterprise.自定义参数, "参数类型 = '" + value + "'", "排序号", DataViewRowState.CurrentRows);
                foreach (DataRowView drv in dv)
                    Items.Add(drv["参数值"]);
            }
        }
    }
}
