/*
 * Sets every FrameworkElement's default Language to the current culture's name at startup, so WPF
 * formatting and the windows' culture lookups follow the user's locale.
 */
using System.Globalization;
using System.Windows;

namespace LorvoNo.Licensing.Manager
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
		private void Application_Startup(object sender, StartupEventArgs e)
		{
			FrameworkElement.LanguageProperty.OverrideMetadata(
				typeof(FrameworkElement),
				new FrameworkPropertyMetadata(System.Windows.Markup.XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.Name)));
		}
	}
}
