/*
 * Starts the WPF application: Main builds the App, sets Window1.xaml as the startup window and
 * runs the message loop.
 */
using System;
using System.Windows;
namespace RadCarouselWpf_2009_Q217 {
    public class App : Application {

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            this.StartupUri = new Uri("Window1.xaml", UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Main() {
            App app = new App();
            // StartupUri must be set before Run, or no window opens.
            app.InitializeComponent();
            app.Run();
        }
    }
}
