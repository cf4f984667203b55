namespace FENREREN
{
    public class ucUserList : BaseUserControl
    {
    }
}
