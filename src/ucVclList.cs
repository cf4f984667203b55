namespace FENREREN
{
    public class ucVclList : BaseUserControl
    {
    }
}
