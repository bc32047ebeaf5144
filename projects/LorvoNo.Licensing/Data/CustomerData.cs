/*
 * Holds one customer record that is stored, exchanged through data contracts and XML, and partly
 * tied into license signatures. Only identifier1, identifier2 and identifier3 reach the signed
 * license text, so changing any of them makes that customer's licenses fail VerifyLicenseData.
 * Properties without DataMember are left out of the XML made by DataStatics.ExportData.
 * IsReference lets a customer that appears in several places, such as in a license's
 * LicenseCustomer, be written once and referred to.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
namespace LorvoNo.Licensing.Data
{
    [DataContract(IsReference = true)]
    public class CustomerData
    {

        /// <summary>
        /// Key excludes this property from DataStatics.CopyDataObject and TextDataObject.
        /// </summary>
        [DataMember, Key]
        public int customer_id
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
        /// <summary>
        /// Without DataMember this value is ignored by the XML serializers that DataStatics builds.
        /// </summary>
        public int foreign_id
        {
            get; set;
        }

        /// <summary>
        /// These three values are appended to the license text before hashing. Their letter case
        /// does not matter because that text is lower-cased.
        /// </summary>
        [DataMember]
        public string identifier1
        {
            get;
            set;
        }
        [DataMember]
        public string identifier2
        {
            get;
            set;
        }
        [DataMember]
        public string identifier3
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
        public string address1
        {
            get;
            set;
        }
        [DataMember]
        public string address2
        {
            get;
            set;
        }
        [DataMember]
        public string address3
        {
            get;
            set;
        }
        [DataMember]
        public string zipcode
        {
            get;
            set;
        }
        [DataMember]
        public string city
        {
            get;
            set;
        }
        [DataMember]
        public string state
        {
            get;
            set;
        }
        [DataMember]
        public string county
        {
            get;
            set;
        }
        [DataMember]
        public string country
        {
            get;
            set;
        }
        [DataMember]
        public string wgs84latitude
        {
            get;
            set;
        }
        [DataMember]
        public string wgs84longitude
        {
            get;
            set;
        }
        [DataMember]
        public string email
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
        public bool optIn
        {
            get;
            set;
        }
        public bool flagAgreement
        {
            get;
            set;
        }
        public bool flagMaintenanceToPartner
        {
            get;
            set;
        }
        public bool flagStopped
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
        /// NotMapped keeps navigation objects out of storage. CopyDataObject and TextDataObject
        /// skip them, so they never affect copies or hashes.
        /// </summary>
        [DataMember]
        [NotMapped]
        public VendorData CustomerVendorPlatform
        {
            get;
            set;
        }
        [DataMember]
        [NotMapped]
        public List<LicenseData> CustomerLicenses
        {
            get;
            set;
        }

        //**************************************************************
        public CustomerData()
        {
            // Passing false resets every int, double, string, bool and DateTime property, so
            // strings start empty instead of null. The list and VendorData properties stay null.
            DataStatics.FillDataObject(this, false);

        }

        /// <summary>
        /// Right after construction this is empty, not null.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
        //**************

    }

}
