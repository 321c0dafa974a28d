/*
 * Main runs the thread's MyApplication with the command-line arguments, and OnCreateMainForm makes
 * the default Form1 instance the main window.
 */
namespace DelTorrent
{
    public class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [global::System.STAThread()]
        public static void Main(string[] args)
        {
            global::DelTorrent.My.MyProject.Application.Run(args);
        }

        protected override void OnCreateMainForm()
        {
            MainForm = global::DelTorrent.My.MyProject.Forms.Form1;
        }
    }
}
