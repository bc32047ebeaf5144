/*
 * One product's settings, signed like licenses so that CheckLicense can rely on its type, trial
 * permission and expiry. The signed text covers every DataMember property except the key
 * product_id, the NotMapped vendor objects, hash and sign, with type included beside typeValue.
 * Prices, default amounts, flags and comments lack DataMember, so they are neither exported to XML
 * nor signed. The constructor applies reflection defaults first and then replaces some of them
 * with product-specific values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LorvoNo.Licensing.Data
{
    [DataContract]
    public class ProductData
    {

        [DataMember, Key]
        public int product_id
        {
            get;
            set;
        }
        [DataMember]
        public int vendor_id_owner
        {
            get;
            set;
        }
        [DataMember]
        public int vendor_id_platform
        {
            get;
            set;
        }
        [DataMember]
        public int typeValue
        {
            get;
            set;
        }
        /// <summary>
        /// Reads and writes typeValue, so both forms of the type enter the signed text. In
        /// CheckLicense, the license's type must equal this unless a trial or OrderIn exception
        /// applies.
        /// </summary>
        [DataMember]
        [NotMapped]
        public LicenseData.ELicenseType type
        {
            get { return (LicenseData.ELicenseType)this.typeValue; }
            set { this.typeValue = (int)value; }
        }
        /// <summary>
        /// When true, a Trial license passes the type rule in CheckLicense whatever the product's
        /// own type is.
        /// </summary>
        [DataMember]
        public bool allowTrial
        {
            get;
            set;
        }
        [DataMember]
        public string name
        {
            get;
            set;
        }
        [DataMember]
        public string description
        {
            get;
            set;
        }
        [DataMember]
        public string website
        {
            get;
            set;
        }
        [DataMember]
        public string supportInfo
        {
            get;
            set;
        }
        [DataMember]
        public string users1Label
        {
            get;
            set;
        }
        [DataMember]
        public string users2Label
        {
            get;
            set;
        }
        [DataMember]
        public string users3Label
        {
            get;
            set;
        }
        /// <summary>
        /// An extended CheckLicense rejects a past date and warns when fewer than 14 days remain.
        /// The constructor sets it to DataStatics.FutureDate.
        /// </summary>
        [DataMember]
        public DateTime productExpiry
        {
            get;
            set;
        }
        [DataMember]
        public int reviewTriggerInterval
        {
            get;
            set;
        }
        [DataMember]
        public string notifyUpdateVersion
        {
            get;
            set;
        }
        [DataMember]
        public string notifyUpdateText
        {
            get;
            set;
        }
        public double users1Price
        {
            get;
            set;
        }
        public double users2Price
        {
            get;
            set;
        }
        public double users3Price
        {
            get;
            set;
        }
        public Int32 defaultUsers1Amount
        {
            get;
            set;
        }
        public Int32 defaultUsers2Amount
        {
            get;
            set;
        }
        public Int32 defaultUsers3Amount
        {
            get;
            set;
        }
        public Int32 defaultTrialDays
        {
            get;
            set;
        }
        public Int32 defaultCheckInterval
        {
            get;
            set;
        }
        public bool flagAllowGoldPartner
        {
            get;
            set;
        }
        /// <summary>
        /// Checked only by an extended CheckLicense. It lacks DataMember, so it is not signed.
        /// </summary>
        public bool flagDeleted
        {
            get;
            set;
        }
        public string comments
        {
            get;
            set;
        }
        [DataMember]
        public string hash
        {
            get;
            set;
        }
        [DataMember]
        public string sign
        {
            get;
            set;
        }

        [DataMember]
        [NotMapped]
        public VendorData ProductVendorOwner
        {
            get;
            set;
        }
        [DataMember]
        [NotMapped]
        public VendorData ProductVendorPlatform
        {
            get;
            set;
        }

        //**************************************************************
        public ProductData()
        {
            // After FillDataObject zeroes and blanks everything, these lines override selected
            // defaults. type becomes Paid (typeValue 2) and productExpiry becomes FutureDate
            // instead of the current time. The first user tier gets 1, and trial days and check
            // interval get 30, while defaultUsers2Amount and defaultUsers3Amount stay 0.
            DataStatics.FillDataObject(this, false);
            this.type = LicenseData.ELicenseType.Paid;
            this.users1Label = "Users 1";
            this.users2Label = "Users 2";
            this.users3Label = "Users 3";
            this.productExpiry = DataStatics.FutureDate;
            this.defaultUsers1Amount = 1;
            this.defaultTrialDays = 30;
            this.defaultCheckInterval = 30;
        }

        public override string ToString()
        {
            // Empty, not null, right after construction.
            return name;
        }

    }
}
