using System.Diagnostics;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Resources;
using System.Windows.Controls.Primitives;


using Client = System.ServiceModel.DomainServices.Client;

namespace SQLDocuments {
    /// <summary>
    /// Represents an implementation of the Application class.
    /// </summary>
    public partial class App : Application {
        /// <summary>
        /// Creates a new App instance.
        /// </summary>
        public App() {
            this.Startup += this.Application_Startup;
            this.UnhandledException += this.Application_UnhandledException;

            this.InitializeComponent();
        }
        /// <summary>
        /// Sets the root visual of the application.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e) {
            this.RootVisual = new MainPage(); 
        }
		
        /// <summary>
        /// If an unhandled exception occurs, displays an error message to the user.  When a debugger
        /// is attached, allows the exception to be thrown in order to invoke the debugger.
        /// </summary>
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e) {
            if (!Debugger.IsAttached) {
                e.Handled = true;
                ErrorWindow errorWindow = new ErrorWindow(e.ExceptionObject);
                errorWindow.Show();
            }
        }
    }
}
