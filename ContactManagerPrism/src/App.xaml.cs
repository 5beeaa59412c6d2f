using System.Windows;

namespace ContactManagerPrism
{
    /// <summary>
    /// Interaction logic for App.xaml: the program starts by running the Bootstrapper.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Bootstrapper bootstrapper = new Bootstrapper();
            bootstrapper.Run();
        }
    }
}
