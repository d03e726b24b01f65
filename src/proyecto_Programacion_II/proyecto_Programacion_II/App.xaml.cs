using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace proyecto_Programacion_II
{
    public partial class App : Application
    {

        public App()
        {

            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // Si la aplicación se está ejecutando fuera del depurador del sistema, prefijamos e.Handled en true e indicamos el error al explorador.
            // Esto permite que la aplicación siga ejecutándose, con una imagen de error inalterada si el explorador lo permite.
            if (!Debugger.IsAttached)
            {

                // Poner e.Handled en true indica que no se le avisa a Silverlight para que detenga la aplicación, aunque ActivateCallback() sigue
                // cayendo en un estado no válido y la aplicación puede bloquearse posteriormente más
                // o dar lugar a algún otro comportamiento no especificado.
                e.Handled = true;
                // Reporting is queued on the dispatcher so this handler returns, with the
                // exception already marked handled, before the page is touched.
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }
        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            // Any failure while reporting is swallowed, so this method never throws.
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Double quotes become single quotes and CRLF becomes a literal \n so the text
                // stays inside the JavaScript string below; say "hi" turns into say 'hi'.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", @"\n");

                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
