using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Information about the result of a long-running operation being processed by operation agent.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class OperationInfo : Carrier
    {
        /// <summary>
        /// Key that identifies the result, if no arguments are needed.
        /// </summary>
        [DataMember]
        public virtual string Key { get; set; }

        /// <summary>
        /// This is the encoded text for the display name of the operation.
        /// Usually in format 'deleted "Query name"', where the actualy name is encoded
        /// to contain a bookmark to a query.
        /// </summary>
        [DataMember]
        public virtual string EncodedDisplayName { get; set; }

        /// <summary>
        /// Encoded texts for providing info in a dialog.
        /// Used to inform about side effects for the operation performed.
        /// </summary>
        [DataMember]
        public virtual string[] EncodedLeadTexts { get; set; }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Top-level dump with no indentation.
            return ToString("");
        }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <param name="prefix">Whitespaces in front of the output</param>
        /// <returns></returns>
        public string ToString(string prefix)
        {
            // All three members are reference types, so each one is checked for null before
            // printing.
            var builder = new System.Text.StringBuilder();
            // Key prints as null when the result needs arguments and so carries no plain key.
            if (Key != null)
                builder.Append(prefix + "Key = " + Key.ToString() + " \n");
            else
                builder.Append(prefix + "Key = null \n");
            // EncodedDisplayName is printed as stored, still encoded, so the dump shows the raw
            // text as sent rather than the name a user would see.
            if (EncodedDisplayName != null)
                builder.Append(prefix + "EncodedDisplayName = " + EncodedDisplayName.ToString() + " \n");
            else
                builder.Append(prefix + "EncodedDisplayName = null \n");
            // The lead-text array is not walked, so the dump does not show its individual strings
            // or how many there are.
            if (EncodedLeadTexts != null)
                builder.Append(prefix + "EncodedLeadTexts = " + EncodedLeadTexts.ToString() + " \n");
            else
                builder.Append(prefix + "EncodedLeadTexts = null \n");
            // The dump always ends with a newline.
            return builder.ToString();
        }
    } // OperationInfo
} // namespace ZenreTix.CRM.Services
