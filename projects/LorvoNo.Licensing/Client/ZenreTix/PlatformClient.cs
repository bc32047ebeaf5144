/*
 * Describes the platform vendor this client targets, holds preference key names and connection
 * state fields, and keeps a key–value parameter store for each instance. GetPlatformVendor returns
 * the VendorData built when the instance is created, and parameters live only in this instance's
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LorvoNo.Licensing.Data;

namespace LorvoNo.Licensing.Client.ZenreTix {
    /// <summary>
    /// Platform: ZenreTix CRM
    /// </summary>
    public partial class PlatformClient : IPlatformClient {
        #region Vendor

        /// <summary>
        /// Only the first identifier is defined. Its pattern accepts exactly ten digits, so
        /// "0123456789" matches while "123456789" or "01234-56789" does not, and the other two
        /// labels and patterns are left empty.
        /// </summary>
        private readonly VendorData platformVendor = new VendorData {
            vendor_id = 2,
            type = VendorData.EVendorType.Platform,
            name = "ZenreTix CRM",
            description = "",
            website = "http://www.zenretix.com/",
            supportInfo = "",
            identifier1Label = "ZenreTix Serial Number",
            identifier2Label = string.Empty,
            identifier3Label = string.Empty,
            identifier1Regex = "^[0-9]{10}$",
            identifier2Regex = string.Empty,
            identifier3Regex = string.Empty,
        };

        public VendorData GetPlatformVendor() {
            return platformVendor;
        }

        #endregion Vendor

        #region Preferences

        public const string prefsection = "LorvoNo.Licensing.Client";
        public const string prefkeySOSerialNumber = "SOSerialNumber";
        public const string prefkeySOOwnerContactId = "SOOwnerContactId";

        #endregion Preferences

        #region Connection

        private EConnectionType connectionType;
        private Assembly assemblyBraviVan;
        private dynamic SoContext;
        private Assembly assemblyQuadaDor;
        private dynamic QuadaDor;
        private dynamic Contact;
        private dynamic UserPreferenceRow;
        private dynamic TextRow;
        private Type typeUserPreferenceRowCustomSearch;
        private Type typeTextRowCustomSearch;
        private Type typeS;

        #endregion Connection

        #region InitializePlatform

        public void InitializePlatform() {
        }

        #endregion InitializePlatform

        #region Parameters

        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        /// <summary>
        /// A missing key yields null, which is the same result as a key stored with a null value.
        /// </summary>
        public object GetParameter(string key) {
            return parameters.ContainsKey(key) ? parameters[key] : null;
        }

        public void SetParameter(string key, object value) {
            // A null value removes a key that is already present. For a key not yet present, null
            // is stored as a new entry, and any non-null value adds or overwrites the entry.
            if (parameters.ContainsKey(key) && value == null) {
                // remove param
                parameters.Remove(key);
            } else {
                // set param
                parameters[key] = value;
            }
        }

        #endregion Parameters
    }
}
