/*
 * Serializable wire type for one e-mail address and what it is tied to: contact id and name,
 * person id and name, associate id, the address text, its email id, an array of duplicate person
 * ids, and a name. ToString prints each member on one line, with the word null in place of any
 * null string or array, and is what EMailEntity calls to print its recipient and sender entries.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EMailAddress; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EMailAddress : Carrier
    {
        public EMailAddress()
        {
        }

        /// <summary>
        /// The int ids default to 0, and ToString prints them as they are, so an unset id shows as
        /// 0 rather than being left out.
        /// </summary>
        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual string ContactName { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual string PersonName { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual string Address { get; set; }

        [DataMember]
        public virtual int EmailId { get; set; }

        /// <summary>
        /// The array may be null or empty; ToString only checks for null.
        /// </summary>
        [DataMember]
        public virtual int[] DuplicatePersonIds { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // ContactId always prints first, so a dump of this type always opens with a ContactId
            // line.
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            if (this.PersonName != null)
                result.Append(prefix + "PersonName = " + this.PersonName.ToString() + " \n");
            else
                result.Append(prefix + "PersonName = null \n");

            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            if (this.Address != null)
                result.Append(prefix + "Address = " + this.Address.ToString() + " \n");
            else
                result.Append(prefix + "Address = null \n");

            result.Append(prefix + "EmailId = " + this.EmailId.ToString() + " \n");
            if (this.DuplicatePersonIds != null)
                result.Append(prefix + "DuplicatePersonIds = " + this.DuplicatePersonIds.ToString() + " \n");
            else
                result.Append(prefix + "DuplicatePersonIds = null \n");

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            return result.ToString();
        }
    }
}
