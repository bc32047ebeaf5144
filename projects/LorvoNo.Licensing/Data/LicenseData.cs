/*
 * One license granted to a customer for a product, holding the fields that CheckLicense compares
 * plus a hash and signature over them. The signed text covers every DataMember property except the
 * key license_id, the NotMapped navigation objects, hash and sign, with type included beside
 * typeValue. Properties without DataMember, such as the price fields, flagDeleted and comments,
 * can change without affecting verification. The constructor fills defaults through reflection and
 * then sets type and maintenancePercentage.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace LorvoNo.Licensing.Data
{
    [DataContract]
    public class LicenseData
    {

        [DataMember, Key]
        public int license_id
        {
            get;
            set;
        }
        [DataMember]
        public int product_id
        {
            get;
            set;
        }
        [DataMember]
        public int customer_id
        {
            get;
            set;
        }
        [DataMember]
        public int user_id
        {
            get;
            set;
        }
        [DataMember]
        public int vendor_id_ownerpartner
        {
            get;
            set;
        }
        /// <summary>
        /// This is the stored form of type, and type converts to and from it, so the two always
        /// agree. Both enter the signed text.
        /// </summary>
        [DataMember]
        public int typeValue
        {
            get;
            set;
        }
        [DataMember]
        [NotMapped]
        public ELicenseType type
        {
            get { return (ELicenseType)this.typeValue; }
            set { this.typeValue = (int)value; }
        }
        [DataMember]
        public int users1Amount
        {
            get;
            set;
        }
        [DataMember]
        public int users2Amount
        {
            get;
            set;
        }
        [DataMember]
        public int users3Amount
        {
            get;
            set;
        }
        [DataMember]
        public int trialDays
        {
            get;
            set;
        }
        [DataMember]
        public int checkInterval
        {
            get;
            set;
        }
        [DataMember]
        public DateTime createdDate
        {
            get;
            set;
        }
        [DataMember]
        public DateTime lastCheckDate
        {
            get;
            set;
        }
        /// <summary>
        /// If this date has passed, an extended CheckLicense throws LicenseRevalidationException.
        /// If fewer than 7 days remain, a warning is added instead.
        /// </summary>
        [DataMember]
        public DateTime nextCheckDate
        {
            get;
            set;
        }
        /// <summary>
        /// At DataStatics.FutureDate no valid-until line is written. Fewer than 14 days left adds a
        /// warning, and a past date fails an extended check.
        /// </summary>
        [DataMember]
        public DateTime licenseExpiry
        {
            get;
            set;
        }
        [DataMember]
        public DateTime maintenanceExpiry
        {
            get;
            set;
        }
        [DataMember]
        public string extraField1Value
        {
            get;
            set;
        }
        [DataMember]
        public string extraField2Value
        {
            get;
            set;
        }
        [DataMember]
        public string extraField3Value
        {
            get;
            set;
        }
        public bool isRental
        {
            get;
            set;
        }
        public double licensePrice
        {
            get;
            set;
        }
        public double maintenancePercentage
        {
            get;
            set;
        }
        public string customerReference
        {
            get;
            set;
        }
        public string orderReference
        {
            get;
            set;
        }
        //internal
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

        /// <summary>
        /// hash is the Base64 SHA-1 hash of the signed text, and sign is the DSA signature over
        /// that hash. Changing any signed field without replacing both makes VerifyLicenseData
        /// throw.
        /// </summary>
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

        /// <summary>
        /// XmlIgnore keeps these out of ExportData's XML even though DataMember alone would let
        /// them through.
        /// </summary>
        [DataMember]
        [NotMapped]
        [XmlIgnore]
        public ProductData LicenseProduct
        {
            get;
            set;
        }
        [DataMember]
        [NotMapped]
        [XmlIgnore]
        public CustomerData LicenseCustomer
        {
            get;
            set;
        }

        /// <summary>
        /// CheckLicense fills this with the status text or the failure message. It lacks
        /// DataMember, so it is neither exported nor signed.
        /// </summary>
        [NotMapped]
        public string checkStatus
        {
            get;
            set;
        }

        [NotMapped]
        [XmlIgnore]
        public int transaction_user
        {
            get;
            set;
        }

        //**************************************************************
        public LicenseData()
        {
            // FillDataObject sets typeValue to 0 (Free), every date to the current time and every
            // string to empty. Setting type to Trial then changes typeValue to 1.
            DataStatics.FillDataObject(this, false);
            this.type = ELicenseType.Trial;
            this.maintenancePercentage = 18.0;
        }

        public override string ToString()
        {
            return this.license_id.ToString();
        }

        //**************

        public enum ELicenseType
        {
            /// <summary>
            /// The numbers follow declaration order, from Free=0 to OrderIn=5, and typeValue stores
            /// them. Reordering members changes the meaning of stored records and the type name in
            /// their signed text.
            /// </summary>
            Free
            , Trial
            , Paid
            , Custom
            , Rental
            , OrderIn
        }

    }


}
