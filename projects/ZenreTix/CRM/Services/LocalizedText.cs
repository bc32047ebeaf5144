/*
 * Serializable data contract that pairs a text with its language id, resource id, localized text
 * id, a text-type enum and a built-in flag. It also produces a prefixed text dump. The dump lists
 * the members one per line. Only Text is reference-typed and null-checked; the ints, the enum and
 * the bool are printed directly.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for LocalizedText; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class LocalizedText : Carrier
    {
        public LocalizedText()
        {
        }

        [DataMember]
        public virtual int LanguageId { get; set; }

        [DataMember]
        public virtual int ResourceId { get; set; }

        [DataMember]
        public virtual string Text { get; set; }

        /// <summary>
        /// An enum-typed member. The serializer carries it by member name, so both ends need
        /// matching defined names.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.LocalizedTextType Type { get; set; }

        [DataMember]
        public virtual int LocalizedTextId { get; set; }

        [DataMember]
        public virtual bool IsBuiltIn { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The two ids print as numbers, 0 when unset. The caller must read them in context,
            // because 0 does not show whether a value was set.
            result.Append(prefix + "LanguageId = " + this.LanguageId.ToString() + " \n");
            result.Append(prefix + "ResourceId = " + this.ResourceId.ToString() + " \n");
            if (this.Text != null)
                result.Append(prefix + "Text = " + this.Text.ToString() + " \n");
            else
                result.Append(prefix + "Text = null \n");

            // Enum ToString prints the member name. If the stored value matches no defined member,
            // it prints the bare number instead.
            result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            result.Append(prefix + "LocalizedTextId = " + this.LocalizedTextId.ToString() + " \n");
            result.Append(prefix + "IsBuiltIn = " + this.IsBuiltIn.ToString() + " \n");

            return result.ToString();
        }
    }
}
