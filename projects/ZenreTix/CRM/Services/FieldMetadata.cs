/*
 * Describes one field's metadata as a serializable data contract: its key, rank, display name and
 * description, type, list name, default, maximum length, access and a search-visibility flag. The
 * properties are unvalidated auto-properties. ToString(prefix) writes each one on its own prefixed
 * line in declaration order, and ToString() passes an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for FieldMetadata; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class FieldMetadata : Carrier
    {
        public FieldMetadata()
        {
        }

        [DataMember]
        public virtual string FieldKey { get; set; }

        /// <summary>
        /// Rank is a short and is printed as a number. This class does not check it for uniqueness
        /// or order.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual string DisplayName { get; set; }

        [DataMember]
        public virtual string DisplayDescription { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FieldMetadataType FieldType { get; set; }

        [DataMember]
        public virtual string ListName { get; set; }

        /// <summary>
        /// DefaultValue is an int here, so it starts at 0, and a 0 cannot be told apart from one
        /// that was never set. In ErpSyncDefaultValue the member with the same name is a string.
        /// </summary>
        [DataMember]
        public virtual int DefaultValue { get; set; }

        /// <summary>
        /// MaxLength is a string, not a number. It is null-checked and printed as given, without
        /// being parsed.
        /// </summary>
        [DataMember]
        public virtual string MaxLength { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FieldAccess Access { get; set; }

        [DataMember]
        public virtual bool ShowInSearch { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Strings are null-checked and print the word null when missing. Ints, shorts, bools and
        /// enums are value types and print directly.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.FieldKey != null)
                result.Append(prefix + "FieldKey = " + this.FieldKey.ToString() + " \n");
            else
                result.Append(prefix + "FieldKey = null \n");

            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.DisplayName != null)
                result.Append(prefix + "DisplayName = " + this.DisplayName.ToString() + " \n");
            else
                result.Append(prefix + "DisplayName = null \n");

            if (this.DisplayDescription != null)
                result.Append(prefix + "DisplayDescription = " + this.DisplayDescription.ToString() + " \n");
            else
                result.Append(prefix + "DisplayDescription = null \n");

            result.Append(prefix + "FieldType = " + this.FieldType.ToString() + " \n");
            if (this.ListName != null)
                result.Append(prefix + "ListName = " + this.ListName.ToString() + " \n");
            else
                result.Append(prefix + "ListName = null \n");

            // DefaultValue prints as a number; for example, 5 gives "DefaultValue = 5 \n", and an
            // unset value gives "DefaultValue = 0 \n".
            result.Append(prefix + "DefaultValue = " + this.DefaultValue.ToString() + " \n");
            if (this.MaxLength != null)
                result.Append(prefix + "MaxLength = " + this.MaxLength.ToString() + " \n");
            else
                result.Append(prefix + "MaxLength = null \n");

            result.Append(prefix + "Access = " + this.Access.ToString() + " \n");
            result.Append(prefix + "ShowInSearch = " + this.ShowInSearch.ToString() + " \n");

            return result.ToString();
        }
    }
}
