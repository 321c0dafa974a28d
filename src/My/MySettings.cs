/*
 * Holds application settings through one shared, synchronized instance. The first read of Default
 * subscribes AutoSaveSettings to the application's Shutdown event, so settings are saved on exit
 * when SaveMySettingsOnExit is set.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0414

namespace DelTorrent.My
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.3.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static object addedHandlerLockObject = new object();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e)
        {
            // The save depends on the flag read from the current thread's MyApplication.
            if (global::DelTorrent.My.MyProject.Application.SaveMySettingsOnExit)
            {
                global::DelTorrent.My.MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                // Double-checked: the outer test skips the lock after the first subscription, and
                // the inner test stops two threads that both passed the outer one from subscribing
                // twice.
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            global::DelTorrent.My.MyProject.Application.Shutdown += AutoSaveSettings;
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }

        /// <summary>
        /// Built once during type initialization and wrapped by
        /// ApplicationSettingsBase.Synchronized so that property access is serialized across
        /// threads.
        /// </summary>
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        public MySettings()
        {
        }
    }
}

#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS0414
