/*
 * Script carries a script's identifier, name, description, include id, source text, path, and
 * registration and update audit values as data contract members. Its only behaviour is rendering
 * text. ToString() forwards to ToString(prefix) with an empty prefix. ToString(prefix) writes each
 * of the ten members declared here in declaration order, one "Name = value" line each, and
 * prefixes every line with the same string. No member is a nested object, so nothing is indented
 * further and no other object's ToString(prefix) is called.
 */
namespace ZenreTix.CRM.Services
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    ///Data carrier for scripts.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public partial  class Script : ZenreTix.CRM.Services.Carrier 
    {
        /// <summary>
        ///Default constructor
        /// </summary>
        public Script()
        {
        }

        /// <summary>
        /// The name of the script used to register, uninstalling etc.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string UniqueIdentifier { get; set; }

        /// <summary>
        /// The name of the script.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Description { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string IncludeId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Source { get; set; }

        /// <summary>
        /// Registered and Updated are value types, so a value that was never set holds
        /// default(DateTime), which is DateTime.MinValue. ToString prints that date, never null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime Registered { get; set; }

        /// <summary>
        /// RegisteredBy and UpdatedBy are plain strings, not Associate objects, so ToString prints
        /// them inline rather than under a nested heading.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string RegisteredBy { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime Updated { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string UpdatedBy { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Path { get; set; }

        /// <summary>
        /// Simple string representation of the object
        /// </summary>
        public override string ToString()
        {
            // An empty prefix makes every line start directly with the member name.
            return this.ToString("");
        }

        /// <summary>
        /// Extended string representation of the object
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder retval = new System.Text.StringBuilder();
            // Each string member is null-checked before its ToString is called. A null prints the
            // literal word null, so in the dump it looks the same as a string whose text is
            // "null".
            if ((this.UniqueIdentifier != null))
            {
                retval.Append(prefix + "UniqueIdentifier = " + this.UniqueIdentifier.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "UniqueIdentifier = null \n");
            }
            if ((this.Name != null))
            {
                retval.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Name = null \n");
            }
            if ((this.Description != null))
            {
                retval.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Description = null \n");
            }
            if ((this.IncludeId != null))
            {
                retval.Append(prefix + "IncludeId = " + this.IncludeId.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "IncludeId = null \n");
            }
            if ((this.Source != null))
            {
                // The prefix is added only once, before "Source = ". If Source holds several
                // lines, the later ones appear without the prefix.
                retval.Append(prefix + "Source = " + this.Source.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Source = null \n");
            }
            // Registered and Updated are formatted with the current culture, so the same object
            // can dump differently on different machines.
            retval.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");
            if ((this.RegisteredBy != null))
            {
                retval.Append(prefix + "RegisteredBy = " + this.RegisteredBy.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "RegisteredBy = null \n");
            }
            retval.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
            if ((this.UpdatedBy != null))
            {
                retval.Append(prefix + "UpdatedBy = " + this.UpdatedBy.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "UpdatedBy = null \n");
            }
            if ((this.Path != null))
            {
                retval.Append(prefix + "Path = " + this.Path.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Path = null \n");
            }
            return retval.ToString();
        }
    }
}
