/*
 * A read-only dialog that shows one product's, customer's and license's details. The caller fills
 * it through three write-only properties and then shows it. Each setter copies its object's fields
 * into Run elements and replaces a null value with an empty object, so the dialog can open even
 * when data is missing. The setters do not depend on each other, and the close button only closes
 * the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LorvoNo.Licensing.Data;
using System.Threading;
using System.Globalization;

namespace LorvoNo.Licensing.Manager
{
	/// <summary>
	/// Interaction logic for WindowLicenseInformation.xaml
	/// </summary>
	public partial class WindowLicenseInformation : Window
	{
		private ProductData currentProduct;
		private CustomerData currentCustomer;
		private LicenseData currentLicense;

		/// <summary>
		/// Usage labels come from the product, identifier labels from its platform vendor and
		/// support text from its owner vendor. A null product gets two empty vendors, so these
		/// chained reads still find a vendor.
		/// </summary>
		public ProductData CurrentProduct
		{
			set
			{
				currentProduct = value;
				if (currentProduct == null)
					currentProduct = new ProductData { ProductVendorOwner = new VendorData(), ProductVendorPlatform = new VendorData() };

				runUsers1Label.Text = currentProduct.users1Label;
				runUsers2Label.Text = currentProduct.users2Label;
				runUsers3Label.Text = currentProduct.users3Label;
				runIdentifier1Label.Text = currentProduct.ProductVendorPlatform.identifier1Label;
				runIdentifier2Label.Text = currentProduct.ProductVendorPlatform.identifier2Label;
				runIdentifier3Label.Text = currentProduct.ProductVendorPlatform.identifier3Label;

				// A colon is appended only to non-blank labels, so "Seats" becomes "Seats:" while
				// an empty label stays empty and an unused row shows no stray colon.
				if (!String.IsNullOrWhiteSpace(runUsers1Label.Text))
					runUsers1Label.Text += ":";
				if (!String.IsNullOrWhiteSpace(runUsers2Label.Text))
					runUsers2Label.Text += ":";
				if (!String.IsNullOrWhiteSpace(runUsers3Label.Text))
					runUsers3Label.Text += ":";

				if (!String.IsNullOrWhiteSpace(runIdentifier1Label.Text))
					runIdentifier1Label.Text += ":";
				if (!String.IsNullOrWhiteSpace(runIdentifier2Label.Text))
					runIdentifier2Label.Text += ":";
				if (!String.IsNullOrWhiteSpace(runIdentifier3Label.Text))
					runIdentifier3Label.Text += ":";

				runSupportInfo.Text = currentProduct.ProductVendorOwner.supportInfo;
			}
		}

		public CustomerData CurrentCustomer
		{
			set
			{
				currentCustomer = value;
				if (currentCustomer == null)
					currentCustomer = new CustomerData();
				
				runIdentifier1.Text = currentCustomer.identifier1;
				runIdentifier2.Text = currentCustomer.identifier2;
				runIdentifier3.Text = currentCustomer.identifier3;
			}
		}

		public LicenseData CurrentLicense
		{
			set
			{
				currentLicense = value;
				// With no license, the type and date runs keep their XAML text. Only status and
				// amounts are filled: the status uses the manager's no-license text and the
				// amounts use the empty object's defaults.
				if (currentLicense == null)
					currentLicense = new LicenseData { checkStatus = TextResource.WindowLicenseManager_DoUpdate_01 };
				else
				{
					runType.Text = currentLicense.type.ToString();
					// For a trial, the length is appended: type Trial with trialDays 30 shows
					// "Trial (30 Days)".
					if (currentLicense.type == LicenseData.ELicenseType.Trial)
						runType.Text += String.Format(" ({0} Days)", currentLicense.trialDays);

					runCreatedDate.Text = currentLicense.createdDate.ToShortDateString();
					runLicenseExpiry.Text = currentLicense.licenseExpiry.ToShortDateString();
					runNextCheckDate.Text = currentLicense.nextCheckDate.ToShortDateString();
				}

				runStatus.Text = currentLicense.checkStatus;
				runUsers1Amount.Text = currentLicense.users1Amount.ToString();
				runUsers2Amount.Text = currentLicense.users2Amount.ToString();
				runUsers3Amount.Text = currentLicense.users3Amount.ToString();
			}
		}

		/// <summary>
		/// The thread culture set here is also what ToShortDateString uses later in CurrentLicense,
		/// so dates follow the window's Language.
		/// </summary>
		public WindowLicenseInformation()
		{
			// Enforce the culture of the current thread to not get strings in the wrong language
			Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(Language.ToString());
			Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Language.ToString());

			//Setup the intial screen:
			this.InitializeComponent();
		}
		// End of <Constructor>

		void buttonClose_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
		// End of <Event Listener>

	}
}
