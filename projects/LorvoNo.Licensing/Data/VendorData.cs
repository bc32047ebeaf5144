/*
 * Describes a vendor as a data-contract record keyed by vendor_id, with display text, three
 * labeled identifier slots with regex strings, and three extra-field labels. Its kind is stored as
 * the integer typeValue behind the EVendorType wrapper, and the constructor sets Partner after
 * DataStatics fills defaults.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace LorvoNo.Licensing.Data
{
    [DataContract()]
    public class VendorData
    {
        [DataMember()]
        [Key]
        public int vendor_id { get; set; }
        /// <summary>
        /// foreign_id, along with the partner margin, gold flag, deletion flag and comments below,
        /// lacks DataMember, so these are left out of the serialized contract.
        /// </summary>
        public int foreign_id { get; set; }
        [DataMember()]
        public int typeValue { get; set; }
        [DataMember()]
        [NotMapped]
        public EVendorType type { get { return (EVendorType)typeValue; } set { this.typeValue = (int)value; } }
        [DataMember()]
        public string name { get; set; }
        [DataMember()]
        public string description { get; set; }
        [DataMember()]
        public string website { get; set; }
        [DataMember()]
        public string supportInfo { get; set; }
        [DataMember()]
        public string identifier1Label { get; set; }
        [DataMember()]
        public string identifier2Label { get; set; }
        [DataMember()]
        public string identifier3Label { get; set; }
        [DataMember()]
        public string identifier1Regex { get; set; }
        [DataMember()]
        public string identifier2Regex { get; set; }
        [DataMember()]
        public string identifier3Regex { get; set; }
        [DataMember()]
        public string extraField1Label { get; set; }
        [DataMember()]
        public string extraField2Label { get; set; }
        [DataMember()]
        public string extraField3Label { get; set; }
        public double partnerMarginPercentage { get; set; }
        public bool flagGoldPartner { get; set; }
        public bool flagDeleted { get; set; }
        public string comments { get; set; }

        public enum EVendorType
        {
            Owner,
            Platform,
            Partner,
        }

        public VendorData()
        {
            DataStatics.FillDataObject(this, false);
            this.type = EVendorType.Partner;
        }

        public override string ToString()
        {
            return this.name;
        }
    }
}
