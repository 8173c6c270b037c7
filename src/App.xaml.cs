using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Browser;
namespace ViewModelTest_combo
{
    public partial class App : Application
    {

        public App()
        {
            // Handlers are attached before InitializeComponent so they are in place before any
            // XAML loading runs.
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            this.InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }

        // This code will capture each unhandled exception and report it to the browser.
        // If the application is being debugged, the exception will be allowed to go unhandled
        // to the debugger.
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // If the app is running outside of the debugger then report the exception using
            // the browser's exception mechanism.
            if (!Debugger.IsAttached)
            {

                // This will allow the application to continue running after an exception has been thrown
                // but not handled.
                e.Handled = true;
                // Reporting is deferred to the dispatcher, so the browser call runs after this
                // handler returns rather than inside it.
                Deployment.Current.Dispatcher.BeginInvoke(() => this.ReportErrorToDOM(e));
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Backslashes are doubled first so the escapes added after them are not doubled
                // again; double quotes become single quotes so the message cannot end the script
                // string literal early, and every line break becomes \n.
                errorMsg = errorMsg.Replace("\\", "\\\\").Replace('"', '\'').Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");

                // The script runs in the host page and throws a JavaScript Error there, which
                // surfaces as a page script error. Any failure here is swallowed because this runs
                // outside the original exception context.
                HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
