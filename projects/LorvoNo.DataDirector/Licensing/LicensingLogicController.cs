/*
 * Wraps the licensing client for one product, named by a fixed hash, in static calls that never
 * throw: a check-out test, a total of user licenses, a dictionary of license details for display,
 * and a launcher for the license manager. Each call asks the client afresh and turns any exception
 * into a fallback value: false, 0, or the exception message.
 */
using System;
using System.Collections.Generic;
using LorvoNo.Licensing.Data;
using LorvoNo.Licensing.Client;
using Microsoft.VisualBasic;

namespace LorvoNo.DataDirector.Licensing
{
    public class LicensingLogicController
    {
        #region LicensingProduct
        // Hash of the product in Licensing. (Might differ in every product)
        private const string ProductHash = "bzvRP4G1TNxWUjT3VTBofZ/7FlY=";

        public LicensingLogicController() : base()
        {
        }
        #endregion


        #region GetLicensingInformation
        /// <summary>
        /// Checks if the user is allowed to check out an user licence.
        /// </summary>
        public static bool GetLicensesCheck()
        {
            try
            {
                LicensingClient.GetClient().CheckLicense(2, ProductHash);
            }
            catch (Exception ex)
            {
                // Any exception counts as denial, so callers cannot tell a refused license from a
                // failed client call.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get the total amount of user licenses.
        /// </summary>
        public static int GetLicensesTotal()
        {
            try
            {
                LicenseData license = LicensingClient.GetClient().GetLicense(ProductHash, false, false, false);
                // The three counts are added in a checked context, so an overflow throws and ends
                // in the catch below, returning 0. For example, 5 + 3 + 2 gives 10.
                int userLicensesAmount = checked(license.users1Amount + license.users2Amount + license.users3Amount);
                return userLicensesAmount;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Get all licence infos of this loign
        /// </summary>
        public static Dictionary<string, string> GetLicensesInfos(int UL)
        {
            Dictionary<string, string> _licenceInfos = new Dictionary<string, string>();
            try
            {
                ProductData product = LicensingClient.GetClient().GetProduct(ProductHash);
                CustomerData customer = LicensingClient.GetClient().GetCustomer(ProductHash);
                LicenseData license = LicensingClient.GetClient().GetLicense(ProductHash, false, false, false);

                // This runs before any entry is added, so if it throws, the result holds only the
                // status entry set in the catch.
                DataStatics.CheckLicense(product, customer, license, true, 2);

                _licenceInfos["License status:"] = license.checkStatus;
                _licenceInfos["ZenreTix serial:"] = customer.identifier1;
                // The empty key and value give a blank row between entries. A dictionary holds
                // only one such key.
                _licenceInfos[string.Empty] = string.Empty;
                int userLicensesAmount = checked(license.users1Amount + license.users2Amount + license.users3Amount);
                _licenceInfos["Total user licenses:"] = Convert.ToString(userLicensesAmount);
                _licenceInfos["Used user licenses:"] = Convert.ToString(UL);
                // For example, 10 total and 4 used gives 6. A UL above the total gives a negative
                // value.
                _licenceInfos["Available user licenses:"] = Convert.ToString(checked(userLicensesAmount - UL));
            }
            catch (Exception ex)
            {
                // Entries added before the failure stay in the dictionary, and only the status is
                // overwritten.
                _licenceInfos["License status:"] = ex.Message;
            }
            return _licenceInfos;
        }

        /// <summary>
        /// Launch the Licensing manager for viewing license details
        /// </summary>
        public static void ShowLicenseInfo()
        {
            LicensingClient.GetClient().LaunchManager();
        }
        #endregion
    }
}
