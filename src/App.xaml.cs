using System;
using System.Windows;
namespace RadCarouselWpf_2009_Q217 {
    public class App : System.Windows.Application {

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Main() {
            // InitializeComponent must run before Run so StartupUri is set and Window1 opens on
            // startup.
            RadCarouselWpf_2009_Q217.App app = new RadCarouselWpf_2009_Q217.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
