namespace DRAVIZA
{
    /// <summary>
    /// The skinned base of DRAVIZA's windows.
    /// </summary>
    public class BaseForm : CCWin.CCSkinMain
    {
    }
}
