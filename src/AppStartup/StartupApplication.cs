/*
 * Starts the program: Main sets the text-rendering default and runs the per-thread
 * StartupApplication, whose constructor sets single-instance, visual-style, settings and shutdown
 * behaviour and whose OnCreateMainForm supplies Form1 as the main window.
 */
#pragma warning disable CS1591

namespace AppStartup
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class StartupApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.STAThread()]
        [global::System.Diagnostics.DebuggerHidden()]
        internal static void Main(string[] args)
        {
            try
            {
                // Windows Forms rejects this call once a window exists, so it comes before Run
                // builds Form1.
                global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            }
            finally
            {
            }

            // The first read of MyApplication on this thread constructs StartupApplication; Run
            // then calls OnCreateMainForm and keeps the message loop going until shutdown.
            global::AppServices.MyServices.MyApplication.Run(args);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public StartupApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            // With single instance on, a second launch opens no window of its own and passes
            // control to the instance already running.
            this.IsSingleInstance = true;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            // The program ends when Form1, the main form, closes.
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm()
        {
            // Reads the lazily built per-thread Form1, so this is where its constructor and
            // InitializeComponent first run.
            this.MainForm = global::AppServices.MyServices.MyForms.Form1;
        }
    }
}

#pragma warning restore CS1591
