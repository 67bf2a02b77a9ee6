using System.Windows;

namespace SilverlightApplication47
{
    /// <summary>
    /// The entry class that the plug-in creates; its start shows a MainPage
    /// </summary>
    public class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }
    }
}
