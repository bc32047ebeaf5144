/*
 * Carries one granted module license across the service boundary as a data contract, with owner
 * details, module identity, license type and number, display flags and an expiry date, each marked
 * as a data member. Its only logic is a short summary string.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenreTix.CRM.Services
{
    [Serializable()]
    [DataContract(Namespace = ServiceDefinitions.WebServiceNameSpace)]
    public class GrantedModuleLicense : Carrier
    {
        [DataMember]
        public virtual int OwnerId { get; set; }
        [DataMember]
        public virtual string OwnerName { get; set; }
        [DataMember]
        public virtual string OwnerDescription { get; set; }
        [DataMember]
        public virtual int ModuleId { get; set; }
        [DataMember]
        public virtual string Name { get; set; }
        [DataMember]
        public virtual string Description { get; set; }
        [DataMember]
        public virtual string Version { get; set; }
        [DataMember]
        public virtual ZenreTix.License.LicenseType LicenseType { get; set; }
        [DataMember]
        public virtual int ExtraFlags { get; set; }
        [DataMember]
        public virtual string ExtraInfo { get; set; }
        [DataMember]
        public virtual int SortOrder { get; set; }
        [DataMember]
        public virtual int LicenseNumber { get; set; }
        [DataMember]
        public virtual bool IsHidden { get; set; }
        [DataMember]
        public virtual bool IsUnrestricted { get; set; }
        /// <summary>
        /// A DateTime that is never set stays at DateTime.MinValue.
        /// </summary>
        [DataMember]
        public virtual DateTime ExpiryDate { get; set; }

        /// <summary>
        /// Joins the owner, name, number and description. For example, owner "crm", name "mail",
        /// number 3 and description "Mail" give crm.mail=3 (Mail). A null string part comes out
        /// empty.
        /// </summary>
        public override string ToString()
        {
            return OwnerName + "." + Name + "=" + LicenseNumber.ToString() + " (" + Description + ")";
        }
    }
}
