/*
 * Creates a WPF Application and runs the license manager window as its main window, blocking until
 * it closes.
 */
namespace LorvoNo.Licensing.Manager
{
    using System.Windows;

    public static class ManagerLauncher
    {

        public static void LaunchManager()
        {
			Application application = new Application();
			WindowLicenseManager win = new WindowLicenseManager();
			
			application.Run(win);
			
		}
        
    }
}
