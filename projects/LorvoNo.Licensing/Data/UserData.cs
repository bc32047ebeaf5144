/*
 * Models a user account as a data-contract record keyed by user_id. The role is stored as the
 * integer typeValue and read or written through the EUserType wrapper, which the constructor sets
 * to User after DataStatics fills defaults.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace LorvoNo.Licensing.Data
{
    [DataContract()]
    public class UserData
    {
        [DataMember()]
        [Key]
        public int user_id { get; set; }
        [DataMember()]
        public int vendor_id_ownerpartner { get; set; }
        [DataMember()]
        public int typeValue { get; set; }
        [DataMember()]
        [NotMapped]
        public EUserType type { get { return (EUserType)typeValue; } set { this.typeValue = (int)value; } }
        [DataMember()]
        public string name { get; set; }
        [DataMember()]
        public string secret { get; set; }
        [DataMember()]
        public string email { get; set; }
        public bool flagDeleted { get; set; }
        public string comments { get; set; }
        /// <summary>
        /// pass is serialized but NotMapped, so it travels in the contract without a database
        /// column.
        /// </summary>
        [DataMember()]
        [NotMapped]
        public string pass { get; set; }

        public enum EUserType
        {
            System,
            Admin,
            User,
            Partner,
            Support,
            Viewer,
        }

        public UserData()
        {
            DataStatics.FillDataObject(this, false);
            this.type = EUserType.User;
        }

        public override string ToString()
        {
            return this.name;
        }
    }
}
