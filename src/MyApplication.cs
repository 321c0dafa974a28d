namespace DelTorrent
{
    /// <summary>
    /// Application type behind MyProject.Application; MySettings reads SaveMySettingsOnExit and
    /// hooks Shutdown on it.
    /// </summary>
    public class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
    }
}
