/*
 * Backs the My accessors: Computer, Application, User, Forms and WebServices each come from a
 * ThreadSafeObjectProvider, which gives every thread its own lazily built instance. Forms exposes
 * Form1 as a default instance that is built on first read, rebuilt after it has been disposed, and
 * disposed when set to null. MyApplication.OnCreateMainForm reads Forms.Form1, so the window the
 * application runs is this default instance. MySettings reaches the application object through
 * Application. Recursion while a form is being built is caught per thread through a table of types
 * under construction.
 */
using System;

using Microsoft.VisualBasic.CompilerServices;

#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0414
namespace DelTorrent.My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class MyProject
    {
        /// <summary>
        /// Because the provider's storage is thread-static, each thread that reads Computer gets a
        /// separate MyComputer, built on its first read.
        /// </summary>
        private readonly static ThreadSafeObjectProvider<global::DelTorrent.MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<global::DelTorrent.MyComputer>();

        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.Design.HelpKeyword("My.Computer")]
        internal static global::DelTorrent.MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// Main and MySettings.AutoSaveSettings both read Application, and they share one
        /// MyApplication only when they run on the same thread, since each thread gets its own.
        /// </summary>
        private readonly static ThreadSafeObjectProvider<global::DelTorrent.MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<global::DelTorrent.MyApplication>();

        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.Design.HelpKeyword("My.Application")]
        internal static global::DelTorrent.MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_AppObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// One User object per thread, created on first access like the others.
        /// </summary>
        private readonly static ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();

        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.Design.HelpKeyword("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// Hands out one MyForms per thread, so the default form instances held in its fields are
        /// per thread as well.
        /// </summary>
        private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();

        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.Design.HelpKeyword("My.Forms")]
        internal static MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// Same per-thread pattern, applied to MyWebServices.
        /// </summary>
        private readonly static ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.Design.HelpKeyword("My.WebServices")]
        internal static MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        internal sealed partial class MyForms
        {
            /// <summary>
            /// Returns instance unchanged while it is live; otherwise it builds a new T. The
            /// thread's m_FormBeingCreated table catches a constructor that reads the same default
            /// form again, which would otherwise recurse without end.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
            private static T Create__Instance__<T>(T instance) where T : global::System.Windows.Forms.Form, new()
            {
                // A null or disposed form is rebuilt, so after the main form is closed and
                // disposed, the next read of Forms.Form1 yields a fresh Form1.
                if (instance == null || instance.IsDisposed)
                {
                    // A type already in the table means this call came from inside that type's own
                    // construction.
                    if (m_FormBeingCreated != null)
                    {
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            throw new InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }
                    else
                    {
                        // The table is built lazily, once per thread, since the field is
                        // thread-static.
                        m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }

                    // The entry is added before construction so that a nested request for the same
                    // type sees it.
                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex) when (ex.InnerException is not null)
                    {
                        string resourceString = Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
                        throw new InvalidOperationException(resourceString, ex.InnerException);
                    }
                    finally
                    {
                        // Removal in finally runs on success and failure alike, so a failed build
                        // does not block a later attempt for the same type.
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }

                return instance;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                // The ref parameter lets this method clear the caller's field itself, so the next
                // getter read builds a new form rather than returning the disposed one.
                instance.Dispose();
                instance = null;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms()
            {
            }

            /// <summary>
            /// These overrides only call the base members; the EditorBrowsable attributes hide them
            /// from editor member lists.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(o);
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Hides object.GetType for calls made through a MyForms-typed expression and returns
            /// the same type object.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                return typeof(global::DelTorrent.My.MyProject.MyForms);
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }

            /// <summary>
            /// One table per thread, created in Create__Instance__ on first need.
            /// </summary>
            [global::System.ThreadStatic()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::DelTorrent.Form1 m_Form1;
            public global::DelTorrent.Form1 Form1
            {
                [global::System.Diagnostics.DebuggerHidden()]
                get
                {
                    // Writing the result back makes later reads return the same form until it is
                    // disposed.
                    m_Form1 = Create__Instance__(m_Form1);
                    return m_Form1;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                set
                {
                    // Equal values, including null when the field is already null, change nothing,
                    // so Dispose__Instance__ is never handed a null form from here.
                    if (value == m_Form1) return;
                    // Only null is accepted; assigning any other form throws.
                    if (value is not null) throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Form1);
                }
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        internal sealed partial class MyWebServices
        {
            /// <summary>
            /// MyWebServices follows the same shape as MyForms but manages plain objects with no
            /// disposal.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(o);
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                return typeof(global::DelTorrent.My.MyProject.MyWebServices);
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }

            /// <summary>
            /// Returns the given instance, or a new T when it is null; unlike the form version,
            /// there is no disposal check or recursion guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                return instance is null ? new T() : instance;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                // Only clears the caller's reference; nothing is disposed.
                instance = default;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices()
            {
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        internal sealed partial class ThreadSafeObjectProvider<T> where T : new()
        {
            /// <summary>
            /// Thread-static storage keeps one value per thread for each closed T. A field
            /// initializer would not run per thread, so the value is filled lazily in GetInstance.
            /// </summary>
            [global::System.ThreadStatic()]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHidden()]
                get
                {
                    // The first read on a thread builds the instance, and later reads on that
                    // thread return it.
                    if (m_ThreadStaticValue is null)
                    {
                        m_ThreadStaticValue = new T();
                    }

                    return m_ThreadStaticValue;
                }
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
            {
            }
        }
    }
}

#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS0414
