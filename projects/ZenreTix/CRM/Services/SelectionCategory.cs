namespace ZenreTix.CRM.Services
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    /// <summary>
    ///Contains information about an existing selection category
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public partial  class SelectionCategory : ZenreTix.CRM.Services.Carrier
    {
        /// <summary>
        ///Creates a new SelectionCategory
        /// </summary>
        public SelectionCategory()
        {
        }

        /// <summary>
        /// The selection category id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }

        /// <summary>
        /// The value/display name of the selection category
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value { get; set; }

        /// <summary>
        /// The tooltip-string of the selection category
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tooltip { get; set; }

        /// <summary>
        /// Simple string representation of the object
        /// </summary>
        public override string ToString()
        {
            // Delegates to the prefixed overload with no indent.
            return this.ToString("");
        }

        /// <summary>
        /// Extended string representation of the object
        /// </summary>
        public string ToString(string prefix)
        {
            // When nested in SelectionEntity, the prefix carries the parent's indent plus one tab,
            // so these lines line up under the "SelectionCategory:" header.
            System.Text.StringBuilder retval = new System.Text.StringBuilder();
            // Id is a value type and always prints, as 0 when unset.
            retval.Append(prefix + "Id = " + this.Id.ToString() + " \n");
            if ((this.Value != null))
            {
                retval.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Value = null \n");
            }
            if ((this.Tooltip != null))
            {
                retval.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Tooltip = null \n");
            }
            return retval.ToString();
        }
    }
}
