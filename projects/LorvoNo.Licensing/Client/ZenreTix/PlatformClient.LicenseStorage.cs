/*
 * Stores and reloads license data for each product in the client's settings, under the key "L"
 * plus the product id, converting through DataStatics.
 */
using LorvoNo.Licensing.Data;
using System;

namespace LorvoNo.Licensing.Client.ZenreTix
{
    public partial class PlatformClient : IPlatformClient
    {
        public LicenseData LoadLicense(int product_id)
        {
            try
            {
                return DataStatics.ImportData<LicenseData>(LoadSetting(String.Format("L{0}", product_id)));
            }
            catch (Exception)
            {
                // Any exception from loading or importing gives null, so callers must check for
                // null.
                return null;
            }
        }

        public void SaveLicense(int product_id, LicenseData licenseData)
        {
            // Uses the same key as LoadLicense, so product 42 is saved under "L42".
            SaveSetting(String.Format("L{0}", product_id), DataStatics.ExportData<LicenseData>(licenseData));
        }
    }
}
