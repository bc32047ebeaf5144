using LorvoNo.Licensing.Data;

namespace LorvoNo.Licensing.Client
{
    /// <summary>
    /// The platform a licensed product runs on (ZenreTix CRM: Client.ZenreTix.PlatformClient). The
    /// licensing client picks the one whose vendor is the product's platform vendor; it supplies the
    /// customer record and keeps the licences and settings in the platform's own storage.
    /// </summary>
    public interface IPlatformClient
    {
        void InitializePlatform();

        VendorData GetPlatformVendor();

        CustomerData GetCustomer();

        /// <summary>
        /// The licence stored for the product, or null when there is none.
        /// </summary>
        LicenseData LoadLicense(int product_id);

        void SaveLicense(int product_id, LicenseData licenseData);

        string LoadSetting(string key);

        void SaveSetting(string key, string value);

        object GetParameter(string key);

        void SetParameter(string key, object value);
    }
}
