/*
 * Dialog whose load-from-file button closes it with a true result, while the close button leaves
 * the result unset.
 */
using System.Windows;
using System.Windows.Controls;

namespace LorvoNo.Licensing.Manager
{
	/// <summary>
	/// Interaction logic for WindowLicenseUpdate.xaml
	/// </summary>
	public partial class WindowLicenseUpdate
	{
		public WindowLicenseUpdate()
		{
			// Both cultures come from the window's Language and are set before
			// InitializeComponent, so the XAML loads under them.
			System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(Language.ToString());
			System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(Language.ToString());
			InitializeComponent();
		}

		private void buttonLoadFromFile_Click(object sender, RoutedEventArgs e)
		{
			// ShowDialog then returns true, which tells the caller to load from a file.
			DialogResult = true;
			Close();
		}

		private void buttonClose_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}
	}
}
