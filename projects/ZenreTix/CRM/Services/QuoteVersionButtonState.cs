/*
 * Describes one button shown for a quote version: the action it triggers, an image hint, display
 * and tooltip text, and whether it is enabled. The other button-state contracts here nest it, and
 * their ToString(prefix) calls this class's ToString(prefix) with a deeper prefix, so its lines
 * appear indented inside theirs.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteVersionButtonState; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteVersionButtonState : Carrier
    {
        public QuoteVersionButtonState()
        {
        }

        [DataMember]
        public virtual ZenreTix.Data.QuoteVersionButtonAction Action { get; set; }

        [DataMember]
        public virtual string ImageHint { get; set; }

        [DataMember]
        public virtual string DisplayText { get; set; }

        [DataMember]
        public virtual string TooltipText { get; set; }

        /// <summary>
        /// bool defaults to false, so a button built without setting Enabled reads as disabled.
        /// </summary>
        [DataMember]
        public virtual bool Enabled { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Takes its indent from the caller; called through ToString() it prints with no indent.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Action and Enabled are value types and always print; the three strings print null
            // when unset.
            result.Append(prefix + "Action = " + this.Action.ToString() + " \n");
            if (this.ImageHint != null)
                result.Append(prefix + "ImageHint = " + this.ImageHint.ToString() + " \n");
            else
                result.Append(prefix + "ImageHint = null \n");

            if (this.DisplayText != null)
                result.Append(prefix + "DisplayText = " + this.DisplayText.ToString() + " \n");
            else
                result.Append(prefix + "DisplayText = null \n");

            if (this.TooltipText != null)
                result.Append(prefix + "TooltipText = " + this.TooltipText.ToString() + " \n");
            else
                result.Append(prefix + "TooltipText = null \n");

            result.Append(prefix + "Enabled = " + this.Enabled.ToString() + " \n");

            return result.ToString();
        }
    }
}
