/*
 * The main license window. It lists the products from LicensingClient and, for the selected
 * product, loads customer and license, checks the license, and shows a friendly summary plus a
 * status line. DoUpdate drives this: a selection change runs it offline and the update button runs
 * it online. An online run can also offer to load a license file after a failure. CurrentProduct,
 * CurrentCustomer and CurrentLicense are shared state, read by GetFriendlyStatus and handed to the
 * information dialog. Constructor errors are kept in Fatality until the window loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Threading;
using System.Globalization;
using LorvoNo.Licensing.Data;
using LorvoNo.Licensing.Client;

namespace LorvoNo.Licensing.Manager
{
	/// <summary>
	/// Interaction logic for WindowLicenseManager.xaml
	/// </summary>
	public partial class WindowLicenseManager : Window
	{
		#region Members
		/// <summary>
		/// This is set only by the constructor. Window_Loaded shows it with this window as owner
		/// and then closes the window.
		/// </summary>
		private Exception Fatality = null;
		#endregion

		#region Properties

		private ProductData CurrentProduct { get; set; }
		private CustomerData CurrentCustomer { get; set; }
		private LicenseData CurrentLicense { get; set; }

		#endregion
		#region Constructor
		public WindowLicenseManager()
		{
			try
			{
				// Enforce the culture of the current thread to not get strings in the wrong language
				Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(Language.ToString());
				Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Language.ToString());

				//Setup the intial screen:
				this.InitializeComponent();

				// Make sure the client is in the correct language
				LicensingClient.GetClient().SetCulture(CultureInfo.CurrentCulture);

				foreach (ProductData product in LicensingClient.GetClient().GetProductList())
					comboBoxProduct.Items.Add(product);

				// With several products the label is hidden and the combo box is used; with
				// exactly one the combo box is hidden and DoUpdate writes the product into the
				// label. Setting SelectedIndex raises SelectionChanged, which
				// comboBoxProduct_SelectionChanged answers with DoUpdate(false). An empty list
				// throws, and the exception ends up in Fatality.
				if (comboBoxProduct.Items.Count > 0)
				{
					if (comboBoxProduct.Items.Count > 1)
						labelProductS.Visibility = Visibility.Hidden;
					else
						comboBoxProduct.Visibility = Visibility.Hidden;
					comboBoxProduct.SelectedIndex = 0;
				}
				else
					throw new Exception(TextResource.WindowLicenseManager_Window_Loaded_01);
			}
			#region Error Handling
			catch (Exception exception)
			{
				Fatality = exception;
			}
			#endregion
		}
		// End of <Constructor>
		#endregion

		#region Private Methods
		private void DoUpdate(bool online)
		{
			// The wait cursor is cleared in the finally block on every path, including the Close
			// paths.
			Cursor = Cursors.Wait;
			try
			{
				CurrentProduct = (ProductData)comboBoxProduct.SelectedItem;
				labelProductS.Content = CurrentProduct.ToString();
				// Customer and license are looked up by the product hash, and the single online
				// flag is passed for all three update options of GetLicense.
				CurrentCustomer = LicensingClient.GetClient().GetCustomer(CurrentProduct.hash);

				// Always check license online if updating
				CurrentLicense = LicensingClient.GetClient().GetLicense(
					CurrentProduct.hash,
					online, //updateCustomer
					online, //updateCheckStatus
					online);	// updateLicense

				textBlockInfo.Text = "-";
				textBlockStatus.Text = "-";
				textBlockStatus.Foreground = Brushes.Black;

				// GetFriendlyStatus reads the three properties, so it must run after they are
				// loaded above.
				textBlockInfo.Text = GetFriendlyStatus();

				if (CurrentLicense == null)
					textBlockStatus.Text = TextResource.WindowLicenseManager_DoUpdate_01;
				else
				{
					try
					{
						// Any exception from CheckLicense counts as a failed check. Its message is
						// shown in red, and an online run also opens the update dialog with the
						// friendly text.
						DataStatics.CheckLicense(CurrentProduct, CurrentCustomer, CurrentLicense, true);

						textBlockStatus.Text = CurrentLicense.checkStatus;

						if (online)
							MessageBox.Show(this,
								TextResource.WindowLicenseManager_DoUpdate_02,
								Title,
								MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK);
					}
					catch (Exception exception)
					{
						textBlockStatus.Foreground = System.Windows.Media.Brushes.Red;
                        textBlockStatus.Text = exception.Message;
						if (online)
						{
							WindowLicenseUpdate windowLicenseUpdate = new WindowLicenseUpdate();
							windowLicenseUpdate.Owner = this;
							windowLicenseUpdate.labelStatus.Content = TextResource.WindowLicenseManager_DoUpdate_03;
                            windowLicenseUpdate.textBoxInfo.Text = textBlockInfo.Text;
							windowLicenseUpdate.ShowDialog();
						}
					}
				}
			}
			catch (ApplicationException exception)
			{
				// This catch comes before the general one, so an ApplicationException is reported
				// and the window closes, whether online or not.
				ShowException(exception);
				
				Close();
			}
			catch (Exception exception)
			{
				// Online, other failures are logged and written to LicenseSupport.txt on the
				// desktop for support. If building or writing that file fails, for example because
				// there is no customer, the original error is shown instead.
				if (online)
				{
					DataStatics.LogException(exception);
					try
					{
						string output = System.IO.Path.Combine(
							Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
							"LicenseSupport.txt");
						string content = TextResource.LicenseSupport_txt;
						System.IO.File.WriteAllText(output,
							String.Format(content,
							CurrentProduct.name,
							CurrentCustomer.name + ", " + CurrentCustomer.country,
							CurrentCustomer.identifier1,
							CurrentCustomer.identifier2,
							CurrentCustomer.identifier3,
							exception.Message));
					}
					catch (Exception) { ShowException(exception); }

					WindowLicenseUpdate windowLicenseUpdate = new WindowLicenseUpdate();
					windowLicenseUpdate.Owner = this;
					windowLicenseUpdate.labelStatus.Content = TextResource.WindowLicenseManager_DoUpdate_04;
					windowLicenseUpdate.textBoxInfo.Text = String.Format(
						TextResource.WindowLicenseManager_DoUpdate_05,
						CurrentProduct.supportInfo);
					windowLicenseUpdate.buttonLoadFromFile.Visibility = Visibility.Visible;
					// A true dialog result means the user chose to load a file.
					// LoadLicenseFromFile then re-runs DoUpdate offline, which cannot reach this
					// branch again.
					if ((bool)windowLicenseUpdate.ShowDialog())
						LoadLicenseFromFile();
				}
				else
					ShowException(exception);
			}
			finally
			{
				Cursor = null;
			}
		}
		/// <summary>
		/// This builds the summary sentence. A missing customer comes first. A missing license
		/// gives a paid, trial-offer or plain text depending on the product. Otherwise the license
		/// is checked, and a trial's days left are rounded up, so an expiry 2.3 days ahead shows 3.
		/// </summary>
		private string GetFriendlyStatus()
		{
			if (CurrentCustomer == null)
				return TextResource.WindowLicenseManager_GetFriendlyStatus_01;
			if (CurrentLicense == null)
			{
				if (CurrentProduct.type == LicenseData.ELicenseType.Paid)
					return String.Format(TextResource.WindowLicenseManager_GetFriendlyStatus_02,
						CurrentProduct.name);
				if (CurrentProduct.allowTrial)
					return String.Format(TextResource.WindowLicenseManager_GetFriendlyStatus_03,
						CurrentProduct.name,
						CurrentProduct.defaultTrialDays);
				return String.Format(TextResource.WindowLicenseManager_GetFriendlyStatus_04,
					CurrentProduct.name);
			}
			try
			{
				DataStatics.CheckLicense(CurrentProduct, CurrentCustomer, CurrentLicense, true);
				if (CurrentLicense.type == LicenseData.ELicenseType.Trial)
					return String.Format(TextResource.WindowLicenseManager_GetFriendlyStatus_05,
						CurrentProduct.name,
						(int)Math.Ceiling(CurrentLicense.licenseExpiry.Subtract(DateTime.Now).TotalDays));
				return String.Format(TextResource.WindowLicenseManager_GetFriendlyStatus_06,
					CurrentProduct.name);
			}
			catch (Exception)
			{
				// The trial test runs first, so the second test only matches expired licenses that
				// are neither trial nor paid. Every other failed check falls to the generic text.
				if (CurrentLicense.licenseExpiry < DateTime.Now && CurrentLicense.type == LicenseData.ELicenseType.Trial)
					return String.Format(TextResource.WindowLicenseManager_GetFriendlyStatus_07,
						CurrentProduct.name);
				if (CurrentLicense.licenseExpiry < DateTime.Now && CurrentLicense.type != LicenseData.ELicenseType.Paid)
					return TextResource.WindowLicenseManager_GetFriendlyStatus_08;
				return TextResource.WindowLicenseManager_GetFriendlyStatus_09;
			}
		}
		// End of <Private Method>
		#endregion

		#region Event Listener
		void comboBoxProduct_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			DoUpdate(false);
		}
		void buttonLicenseInfo_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Null properties are passed as they are, because the dialog's setters substitute
				// empty objects.
				WindowLicenseInformation windowLicenseInformation = new WindowLicenseInformation();
				windowLicenseInformation.Owner = this;
				windowLicenseInformation.CurrentProduct = this.CurrentProduct;
				windowLicenseInformation.CurrentCustomer = this.CurrentCustomer;
				windowLicenseInformation.CurrentLicense = this.CurrentLicense;
				windowLicenseInformation.ShowDialog();
			}
			catch (Exception exception)
			{
				ShowException(exception);
			}
		}
		void buttonUpdateLicense_Click(object sender, RoutedEventArgs e)
		{
			DoUpdate(true);
		}
		private void ShowException(Exception exception)
		{
			// Logging happens before the blocking message box, so the error is recorded even if
			// the user never dismisses it.
			DataStatics.LogException(exception);
			MessageBox.Show(this,
				exception.Message,
				Title,
				MessageBoxButton.OK,
				MessageBoxImage.Warning,
				MessageBoxResult.OK);
		}
		private void LoadLicenseFromFile()
		{
			try
			{
				Microsoft.Win32.OpenFileDialog fileDialog = new Microsoft.Win32.OpenFileDialog();
				fileDialog.DefaultExt = ".xml";
				fileDialog.Filter = TextResource.WindowLicenseManager_LoadLicenseFromFile_01 + " (.xml)|*.xml";
				fileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
				fileDialog.Title = TextResource.WindowLicenseManager_LoadLicenseFromFile_02;
				if (fileDialog.ShowDialog(this).Value)
				{
					// The chosen file is imported under the current product's hash.
					LicensingClient.GetClient().ImportLicense(CurrentProduct.hash, fileDialog.FileName);
					MessageBox.Show(this,
						TextResource.WindowLicenseManager_LoadLicenseFromFile_03,
						Title,
						MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK);
				}
				// This runs even when the file dialog is cancelled, so the display is always
				// refreshed from local data.
				DoUpdate(false);
			}
			catch (Exception exception)
			{
				ShowException(exception);
			}
		}
		// End of <Event Listener>
		#endregion

		#region Window Events
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// A construction error is reported here and the window closes at once.
			if (Fatality != null)
			{
				ShowException(Fatality);
				Close();
			}
		}
		#endregion
	}
}
