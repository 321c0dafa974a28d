/*
 * Lets code reach the settings object as My.Settings by returning MySettings.Default from a static
 * property; the StandardModule attribute lets Visual Basic callers use the member without naming
 * the class.
 */
namespace DelTorrent.My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeyword("My.Settings")]
        internal static global::DelTorrent.My.MySettings Settings
        {
            get
            {
                return global::DelTorrent.My.MySettings.Default;
            }
        }
    }
}
