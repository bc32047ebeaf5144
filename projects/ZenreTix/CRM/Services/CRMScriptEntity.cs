/*
 * Carries one script record across the service boundary. It holds the record's int id, its unique
 * identifier, name, description, include id, hierarchy id and source text, plus who registered and
 * last updated it and when. Every data-member property crosses the wire under its own name.
 * ToString() passes an empty prefix to ToString(prefix), which writes one line per property.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for CRMScriptEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class CRMScriptEntity : Carrier
    {
        public CRMScriptEntity()
        {
        }

        /// <summary>
        /// EjscriptId is an int and UniqueIdentifier is a string; this type neither relates nor
        /// checks the two.
        /// </summary>
        [DataMember]
        public virtual int EjscriptId { get; set; }

        [DataMember]
        public virtual string UniqueIdentifier { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string IncludeId { get; set; }

        [DataMember]
        public virtual int HierarchyId { get; set; }

        /// <summary>
        /// Source is appended to the dump as it stands, so any newlines inside it break the
        /// one-line-per-property layout of ToString.
        /// </summary>
        [DataMember]
        public virtual string Source { get; set; }

        /// <summary>
        /// The Registered and Updated stamps and their associate ids are independent values;
        /// nothing here requires Updated to be on or after Registered.
        /// </summary>
        [DataMember]
        public virtual DateTime Registered { get; set; }

        [DataMember]
        public virtual int RegisteredAssociateId { get; set; }

        [DataMember]
        public virtual DateTime Updated { get; set; }

        [DataMember]
        public virtual int UpdatedAssociateId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Each line is the prefix, the property name, " = ", the value, a space and a newline. For
        /// example, a two-space prefix with HierarchyId 4 yields "  HierarchyId = 4 \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "EjscriptId = " + this.EjscriptId.ToString() + " \n");
            if (this.UniqueIdentifier != null)
                result.Append(prefix + "UniqueIdentifier = " + this.UniqueIdentifier.ToString() + " \n");
            else
                result.Append(prefix + "UniqueIdentifier = null \n");

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.IncludeId != null)
                result.Append(prefix + "IncludeId = " + this.IncludeId.ToString() + " \n");
            else
                result.Append(prefix + "IncludeId = null \n");

            result.Append(prefix + "HierarchyId = " + this.HierarchyId.ToString() + " \n");
            if (this.Source != null)
                result.Append(prefix + "Source = " + this.Source.ToString() + " \n");
            else
                result.Append(prefix + "Source = null \n");

            // DateTime values print in the current culture's default format, and an unset one
            // prints as DateTime.MinValue.
            result.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");
            result.Append(prefix + "RegisteredAssociateId = " + this.RegisteredAssociateId.ToString() + " \n");
            result.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
            result.Append(prefix + "UpdatedAssociateId = " + this.UpdatedAssociateId.ToString() + " \n");

            return result.ToString();
        }
    }
}
