/*
 * Starts the desktop application on a dedicated STA thread. Main blocks on MainAsync. After a
 * short delay, MainAsync creates a thread that sets up logging, exception handling, dependency
 * wiring, skins and shared globals, then runs the main form's message loop. MainAsync returns as
 * soon as the thread is started, and the new foreground thread keeps the process alive until the
 * main form closes.
 */
using System;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System.Windows.Forms;
using Velrevex.Base.DevTools;
using System.Reflection;
using Velrevex.Interface;
using System.Threading;
using Velrevex.Extensions;
using Velrevex.IoC;
using System.Threading.Tasks;
using Npgsql.Logging;

namespace Velrevex.Crm
{
    static class Program
    {

        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            MainAsync(args).GetAwaiter().GetResult();
        }


        static async Task MainAsync(string[] args)
        {
            // After this await the code continues on a thread-pool thread, so the UI is started on
            // a new thread set to STA below, as Windows Forms requires.
            await Task.Delay(1).ConfigureAwait(false);
            {
                Thread _thread = new Thread(() =>
                {

                    NpgsqlLogManager.Provider = new ConsoleLoggingProvider(NpgsqlLogLevel.Error, true, true);


                    // The native-image step is skipped whenever a debugger is attached.
                    if (!AreYouInVisualStudio)
                    {
                        NgenHelper.NgenIt();
                    }

                    Application.ThreadException += Application_ThreadException;
                    // CatchException routes UI-thread exceptions to the ThreadException handler
                    // instead of ending the process; this mode must be set before any form is
                    // created.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                    CompositionRoot.Wire(new ApplicationModule());
                    BonusSkins.Register();
                    SkinManager.EnableFormSkins();
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    Program_Debug pd = new Program_Debug();
                    pd.DebugEt(typeof(Program).Namespace);

                    // Records the id of this thread, which runs the message loop.
                    GenelStaticler.mainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;

                    GenelStaticler.Assembly.Add(typeof(Program).Namespace, Assembly.GetExecutingAssembly().GetName().Name);

                    // An assembly name such as "App_X1" yields OtelKodu "X1"; a name with no
                    // underscore or with several leaves OtelKodu unset.
                    string[] otelkodu1 = Assembly.GetExecutingAssembly().GetName().Name.Split('_');
                    if (otelkodu1.Length == 2)
                        GenelStaticler.OtelKodu = otelkodu1[1];
                    Application.Run(new AnaForm());

                });
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.Start();
            }

        }

        private static bool AreYouInVisualStudio
        {
            get
            {
                return System.Diagnostics.Debugger.IsAttached;
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {

        }

        /// <summary>
        /// Traces and shows the full exception text; with CatchException set, the application keeps
        /// running after the dialog closes.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            System.Diagnostics.Trace.TraceError(e.Exception.ToString());
            MessageBox.Show(e.Exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
    }
}
