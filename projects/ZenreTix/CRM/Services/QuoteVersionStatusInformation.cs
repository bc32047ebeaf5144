/*
 * Describes how the status of a quote version is shown: a QuoteStatus value with an icon hint, a
 * message and a tooltip. QuoteVersionWorkflowState holds one in its Status property and prints it
 * nested through ToString(prefix).
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteVersionStatusInformation; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteVersionStatusInformation : Carrier
    {
        public QuoteVersionStatusInformation()
        {
        }

        /// <summary>
        /// Same QuoteStatus enum type as QuoteVersion.Status; it is a value type and always prints.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.QuoteStatus Status { get; set; }

        [DataMember]
        public virtual string IconHint { get; set; }

        [DataMember]
        public virtual string DisplayMessage { get; set; }

        [DataMember]
        public virtual string DisplayTooltip { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "Status = " + this.Status.ToString() + " \n");
            // The three display strings may be null and then print as null; they are written
            // unescaped, so a line break inside one breaks the one-line-per-field layout.
            if (this.IconHint != null)
                result.Append(prefix + "IconHint = " + this.IconHint.ToString() + " \n");
            else
                result.Append(prefix + "IconHint = null \n");

            if (this.DisplayMessage != null)
                result.Append(prefix + "DisplayMessage = " + this.DisplayMessage.ToString() + " \n");
            else
                result.Append(prefix + "DisplayMessage = null \n");

            if (this.DisplayTooltip != null)
                result.Append(prefix + "DisplayTooltip = " + this.DisplayTooltip.ToString() + " \n");
            else
                result.Append(prefix + "DisplayTooltip = null \n");

            return result.ToString();
        }
    }
}
