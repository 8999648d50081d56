/*
 * Gives the program per-thread access points for the computer object, the application object, the
 * current user, the form collection and the web-service collection, each tagged with a My.* help
 * keyword. Every property delegates to a ThreadStaticProvider, whose thread-static field builds
 * the object with new() on first use, so each thread sees its own instances and none are shared
 * across threads. MyFormsCollection caches one Form1 per collection, rebuilds it when it is
 * missing or disposed, and stops a form whose construction asks for itself. StartupApplication
 * reaches this file twice: Main runs MyApplication, and OnCreateMainForm reads MyForms.Form1 as
 * the main form.
 */
#pragma warning disable CS1591

namespace AppServices
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MyServices
    {
        /// <summary>
        /// Providers carry no state themselves; the value lives in a static field of
        /// ThreadStaticProvider&lt;T&gt;, so these fields only pick which closed generic type is
        /// used, and two providers of the same T would share one value per thread.
        /// </summary>
        private static readonly global::AppServices.MyServices.ThreadStaticProvider<global::AppDevices.ComputerHost> computerProvider = new();
        private static readonly global::AppServices.MyServices.ThreadStaticProvider<global::AppStartup.StartupApplication> applicationProvider = new();
        private static readonly global::AppServices.MyServices.ThreadStaticProvider<global::Microsoft.VisualBasic.ApplicationServices.User> userProvider = new();
        /// <summary>
        /// The MyFormsCollection is per thread too, so a Form1 cached on the UI thread is a
        /// different object from one read on any other thread.
        /// </summary>
        private static global::AppServices.MyServices.ThreadStaticProvider<global::AppServices.MyServices.MyFormsCollection> formsProvider = new();
        private static readonly global::AppServices.MyServices.ThreadStaticProvider<global::AppServices.MyServices.MyWebServicesCollection> webServicesProvider = new();
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::AppDevices.ComputerHost MyComputer
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The first read on a thread constructs a new ComputerHost, and later reads on
                // that thread return the same object.
                return global::AppServices.MyServices.computerProvider.GetInstance();
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::AppStartup.StartupApplication MyApplication
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The instance created here on the thread running Main is the one whose Run call
                // drives the message loop, so reading MyApplication on another thread yields a
                // separate application object that is never run.
                return global::AppServices.MyServices.applicationProvider.GetInstance();
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User MyUser
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each thread gets its own User object, built with its parameterless constructor
                // on first read.
                return global::AppServices.MyServices.userProvider.GetInstance();
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static global::AppServices.MyServices.MyFormsCollection MyForms
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Reading Form1 from the returned collection may construct the form, so this
                // getter is where the lazy form-creation path begins.
                return global::AppServices.MyServices.formsProvider.GetInstance();
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static global::AppServices.MyServices.MyWebServicesCollection MyWebServices
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns the per-thread web-service collection, whose only members are the
                // overrides and the create and clear helpers below.
                return global::AppServices.MyServices.webServicesProvider.GetInstance();
            }
        }

        /// <summary>
        /// The attribute's arguments name Form as the collected base type, give a create and a
        /// dispose method name, and set My.MyProject.Forms as the default-instance alias.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed class MyFormsCollection
        {
            /// <summary>
            /// Backing field for Form1; it stays null until the getter first runs, and it is set
            /// back to null when the property is assigned null.
            /// </summary>
            public global::插件清理.Form1 CachedForm1;

            /// <summary>
            /// Tracks the form types whose constructors are running on this thread; ThreadStatic
            /// keeps two threads building the same form type from tripping each other's check, and
            /// the table is created lazily on first use.
            /// </summary>
            [global::System.ThreadStatic()]
            private static global::System.Collections.Hashtable formsBeingCreated;

            public global::插件清理.Form1 Form1
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // Passes the cached form in and stores what comes back, so a null or disposed
                    // form is replaced by a fresh one and a live form is returned unchanged.
                    this.CachedForm1 = global::AppServices.MyServices.MyFormsCollection.CreateFormInstance(this.CachedForm1);
                    return this.CachedForm1;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    // Assigning the same reference, including null while nothing is cached, does
                    // nothing, which also keeps DisposeFormInstance from being called on a null
                    // field.
                    if (value == this.CachedForm1)
                    {
                        return;
                    }

                    if (value != null)
                    {
                        // Only null may be assigned; any other form is rejected with a message
                        // from the string table, so the cache cannot be pointed at an outside
                        // instance.
                        throw new global::System.ArgumentException(global::App.HiddenStrings.StringTable.GetString(0));
                    }

                    // Disposing through ref also clears CachedForm1, so the next read of Form1
                    // builds a new form.
                    this.DisposeFormInstance(ref this.CachedForm1);
                }
            }

            /// <summary>
            /// Returns instance when it is alive and otherwise builds a new TForm; for example,
            /// once a cached Form1 has been disposed, IsDisposed is true and the next Form1 read
            /// returns a new window.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            private static TForm CreateFormInstance<TForm>(TForm instance) where TForm : global::System.Windows.Forms.Form, new()
            {
                // Local helper used in the exception filter; it records the exception with
                // ProjectData and always returns true, so the filter goes on to test
                // InnerException.
                bool SetProjectError(global::System.Exception exception)
                {
                    global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exception);
                    return true;
                }

                // A null check alone would hand back a disposed window, so IsDisposed also
                // triggers recreation.
                if (instance == null || instance.IsDisposed)
                {
                    if (global::AppServices.MyServices.MyFormsCollection.formsBeingCreated != null)
                    {
                        // A TForm key that is already present means this thread is already inside
                        // new TForm() for the same type, as when the form's constructor reads its
                        // own property; throwing here stops endless recursion.
                        if (global::AppServices.MyServices.MyFormsCollection.formsBeingCreated.ContainsKey(typeof(TForm)))
                        {
                            throw new global::System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString(global::App.HiddenStrings.StringTable.GetString(74), new string[0]));
                        }
                    }
                    else
                    {
                        // The table is allocated once per thread, on the first creation that
                        // thread performs.
                        global::AppServices.MyServices.MyFormsCollection.formsBeingCreated = new global::System.Collections.Hashtable();
                    }

                    // The key is added with a null value because only the key is used; Add would
                    // throw on a duplicate, which the check above has already ruled out.
                    global::AppServices.MyServices.MyFormsCollection.formsBeingCreated.Add(typeof(TForm), null);
                    try
                    {
                        try
                        {
                            // A constructor exception that arrives wrapped in
                            // TargetInvocationException with an inner exception is rethrown as
                            // InvalidOperationException carrying the inner message and the inner
                            // exception. A wrapper with no inner exception, and every other
                            // exception type, propagates unchanged.
                            return new TForm();
                        }
                        catch (global::System.Reflection.TargetInvocationException ex) when (SetProjectError(ex) && ex.InnerException != null)
                        {
                            throw new global::System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString(global::App.HiddenStrings.StringTable.GetString(134), new[] { ex.InnerException.Message }), ex.InnerException);
                        }
                    }
                    finally
                    {
                        // This runs on success and failure alike, so a form whose constructor
                        // threw can be tried again later instead of hitting the recursion error.
                        global::AppServices.MyServices.MyFormsCollection.formsBeingCreated.Remove(typeof(TForm));
                    }
                }

                // A live instance is returned as it is, and no entry is made in formsBeingCreated.
                return instance;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            private void DisposeFormInstance<TForm>(ref TForm instance) where TForm : global::System.Windows.Forms.Form
            {
                // Callers must pass a non-null form; the Form1 setter only gets here when value is
                // null and differs from CachedForm1, so the cached form is set.
                instance.Dispose();
                // Clearing through ref resets the caller's own field, which is CachedForm1 when
                // called from the setter.
                instance = default;
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MyFormsCollection()
            {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override bool Equals(object e)
            {
                return base.Equals(e);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal global::System.Type GetFormType()
            {
                // Resolves a fixed type handle through MetadataTokenResolver and turns it into a
                // Type.
                return global::System.Type.GetTypeFromHandle(global::App.MetadataResolution.MetadataTokenResolver.ResolveTypeHandle(33554438));
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override string ToString()
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Uses the same grouping scheme as MyFormsCollection, with SoapHttpClientProtocol as the
        /// collected base type and an empty default-instance alias.
        /// </summary>
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyWebServicesCollection
        {
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override bool Equals(object e)
            {
                return base.Equals(e);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Type GetWebServiceType()
            {
                return global::System.Type.GetTypeFromHandle(global::App.MetadataResolution.MetadataTokenResolver.ResolveTypeHandle(33554439));
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override string ToString()
            {
                return base.ToString();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            private static T CreateInstance<T>(T instance) where T : new()
            {
                // A new T is created only when none is held; an existing instance is returned
                // unchanged.
                if (instance == null)
                {
                    return new T();
                }

                return instance;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            private void DisposeInstance<T>(ref T instance)
            {
                // Only the reference is cleared; unlike DisposeFormInstance, no Dispose is called.
                instance = default;
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MyWebServicesCollection()
            {
            }
        }
        /// <summary>
        /// Hands out one T per thread for each closed type, and the new() constraint is what lets
        /// GetInstance build the value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal sealed class ThreadStaticProvider<T> where T : new()
        {
            /// <summary>
            /// ThreadStatic gives each thread its own slot, and being static in a generic class
            /// gives a separate slot per T; the field starts at default and is filled lazily.
            /// </summary>
            [global::System.ThreadStatic()]
            private static T threadValue;

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName()]
            internal T GetInstance()
            {
                // The null test makes creation lazy, and once created the value lasts for the rest
                // of the thread because nothing here ever resets it.
                if (global::AppServices.MyServices.ThreadStaticProvider<T>.threadValue == null)
                {
                    global::AppServices.MyServices.ThreadStaticProvider<T>.threadValue = new T();
                }

                return global::AppServices.MyServices.ThreadStaticProvider<T>.threadValue;
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ThreadStaticProvider()
            {
            }
        }
    }
}

#pragma warning restore CS1591
