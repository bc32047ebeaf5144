/*
 * Carries one contact activity record across a service boundary as a data contract. Fourteen
 * auto-properties hold identifiers, names, an action value and its time, and each is marked for
 * serialization under the contract namespace. Apart from storage, the class only produces a text
 * dump: the parameterless ToString forwards to ToString(prefix), which writes one "Name = value"
 * line per property in a fixed order. Instances hold no shared state, and nothing depends on the
 * order in which properties are set.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ContactActivity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ContactActivity : Carrier
    {
        /// <summary>
        /// The parameterless constructor leaves every property at its default. A fresh instance has
        /// 0 for the ids, null for the strings and DateTime.MinValue for ActionTime until the
        /// caller fills them in.
        /// </summary>
        public ContactActivity()
        {
        }

        /// <summary>
        /// Each [DataMember] puts the property name on the wire. Renaming a property, the class or
        /// its contract namespace changes the serialized contract, and peers built against the old
        /// names can no longer read it.
        /// </summary>
        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual string Department { get; set; }

        [DataMember]
        public virtual string OrgNr { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string URL { get; set; }

        [DataMember]
        public virtual string AssociateFullName { get; set; }

        [DataMember]
        public virtual Util.ContactAction Action { get; set; }

        [DataMember]
        public virtual DateTime ActionTime { get; set; }

        [DataMember]
        public virtual string Category { get; set; }

        [DataMember]
        public virtual string ActivityPersonName { get; set; }

        [DataMember]
        public virtual int ActionId { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual int ActivityPersonId { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        public override string ToString()
        {
            // Uses an empty prefix, so the top-level dump has no indentation.
            return ToString("");
        }

        public string ToString(string prefix)
        {
            // Each line takes the form prefix + "Name = value \n", with a trailing space before
            // the newline. For example, prefix "\t" and ContactId 42 give "\tContactId = 42 \n".
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            // Reference-typed properties are checked first, so a missing value prints as "Name =
            // null" instead of throwing on the ToString call.
            if (this.Department != null)
                result.Append(prefix + "Department = " + this.Department.ToString() + " \n");
            else
                result.Append(prefix + "Department = null \n");

            if (this.OrgNr != null)
                result.Append(prefix + "OrgNr = " + this.OrgNr.ToString() + " \n");
            else
                result.Append(prefix + "OrgNr = null \n");

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.URL != null)
                result.Append(prefix + "URL = " + this.URL.ToString() + " \n");
            else
                result.Append(prefix + "URL = null \n");

            if (this.AssociateFullName != null)
                result.Append(prefix + "AssociateFullName = " + this.AssociateFullName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateFullName = null \n");

            if (this.Action != null)
                result.Append(prefix + "Action = " + this.Action.ToString() + " \n");
            else
                result.Append(prefix + "Action = null \n");

            // Value-typed properties are printed unconditionally. DateTime.ToString uses the
            // current culture, so the ActionTime text differs between machines with different
            // regional settings.
            result.Append(prefix + "ActionTime = " + this.ActionTime.ToString() + " \n");
            if (this.Category != null)
                result.Append(prefix + "Category = " + this.Category.ToString() + " \n");
            else
                result.Append(prefix + "Category = null \n");

            if (this.ActivityPersonName != null)
                result.Append(prefix + "ActivityPersonName = " + this.ActivityPersonName.ToString() + " \n");
            else
                result.Append(prefix + "ActivityPersonName = null \n");

            result.Append(prefix + "ActionId = " + this.ActionId.ToString() + " \n");
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            result.Append(prefix + "ActivityPersonId = " + this.ActivityPersonId.ToString() + " \n");
            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");

            return result.ToString();
        }
    }
}
