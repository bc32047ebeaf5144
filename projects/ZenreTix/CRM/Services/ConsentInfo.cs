/*
 * Carries a flat view of one consent: its id, a comment, registration and update stamps, and, for
 * each of legal base, purpose and source, an id, a key and a name side by side. Unlike
 * ConsentPerson, which holds these related records as nested objects, this type keeps them as
 * scalar fields, so a reader needs no further objects. ToString() delegates to ToString(prefix)
 * with an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ConsentInfo; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ConsentInfo : Carrier
    {
        public ConsentInfo()
        {
        }

        /// <summary>
        /// The same ConsentPersonId member also appears on ConsentPerson, which carries the related
        /// records as objects instead.
        /// </summary>
        [DataMember]
        public virtual int ConsentPersonId { get; set; }

        [DataMember]
        public virtual string Comment { get; set; }

        [DataMember]
        public virtual DateTime Registered { get; set; }

        [DataMember]
        public virtual int RegisteredAssociateId { get; set; }

        [DataMember]
        public virtual DateTime Updated { get; set; }

        [DataMember]
        public virtual int UpdatedAssociateId { get; set; }

        /// <summary>
        /// Each related record is split into an int id and two strings; the type does not check
        /// that an id, key and name belong to the same record.
        /// </summary>
        [DataMember]
        public virtual int LegalBaseId { get; set; }

        [DataMember]
        public virtual string LegalBaseKey { get; set; }

        [DataMember]
        public virtual string LegalBaseName { get; set; }

        [DataMember]
        public virtual int ConsentPurposeId { get; set; }

        [DataMember]
        public virtual string ConsentPurposeKey { get; set; }

        [DataMember]
        public virtual string ConsentPurposeName { get; set; }

        [DataMember]
        public virtual int ConsentSourceId { get; set; }

        [DataMember]
        public virtual string ConsentSourceKey { get; set; }

        [DataMember]
        public virtual string ConsentSourceName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// For example, with prefix "- " and LegalBaseId 2, the matching line is "- LegalBaseId = 2
        /// \n". A null prefix concatenates as empty.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The dump follows declaration order, whereas the serializer writes members
            // alphabetically, so the two list fields in different orders.
            result.Append(prefix + "ConsentPersonId = " + this.ConsentPersonId.ToString() + " \n");
            if (this.Comment != null)
                result.Append(prefix + "Comment = " + this.Comment.ToString() + " \n");
            else
                result.Append(prefix + "Comment = null \n");

            // Timestamps use DateTime.ToString with the current culture, and an unset one prints
            // as DateTime.MinValue.
            result.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");
            result.Append(prefix + "RegisteredAssociateId = " + this.RegisteredAssociateId.ToString() + " \n");
            result.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
            result.Append(prefix + "UpdatedAssociateId = " + this.UpdatedAssociateId.ToString() + " \n");
            result.Append(prefix + "LegalBaseId = " + this.LegalBaseId.ToString() + " \n");
            // Key and name strings are null-checked one by one, so a missing key still prints
            // "LegalBaseKey = null" and the rest of the dump continues.
            if (this.LegalBaseKey != null)
                result.Append(prefix + "LegalBaseKey = " + this.LegalBaseKey.ToString() + " \n");
            else
                result.Append(prefix + "LegalBaseKey = null \n");

            if (this.LegalBaseName != null)
                result.Append(prefix + "LegalBaseName = " + this.LegalBaseName.ToString() + " \n");
            else
                result.Append(prefix + "LegalBaseName = null \n");

            result.Append(prefix + "ConsentPurposeId = " + this.ConsentPurposeId.ToString() + " \n");
            if (this.ConsentPurposeKey != null)
                result.Append(prefix + "ConsentPurposeKey = " + this.ConsentPurposeKey.ToString() + " \n");
            else
                result.Append(prefix + "ConsentPurposeKey = null \n");

            if (this.ConsentPurposeName != null)
                result.Append(prefix + "ConsentPurposeName = " + this.ConsentPurposeName.ToString() + " \n");
            else
                result.Append(prefix + "ConsentPurposeName = null \n");

            result.Append(prefix + "ConsentSourceId = " + this.ConsentSourceId.ToString() + " \n");
            if (this.ConsentSourceKey != null)
                result.Append(prefix + "ConsentSourceKey = " + this.ConsentSourceKey.ToString() + " \n");
            else
                result.Append(prefix + "ConsentSourceKey = null \n");

            if (this.ConsentSourceName != null)
                result.Append(prefix + "ConsentSourceName = " + this.ConsentSourceName.ToString() + " \n");
            else
                result.Append(prefix + "ConsentSourceName = null \n");

            // The result ends with a newline after its last line, ready to be appended under a
            // header by an enclosing dump.
            return result.ToString();
        }
    }
}
