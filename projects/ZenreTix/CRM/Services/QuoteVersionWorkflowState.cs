/*
 * Bundles what a client needs to draw the workflow of a quote version: action buttons, a state
 * image, an update-prices button and status display information. Three members reuse
 * QuoteVersionButtonState and one is a QuoteVersionStatusInformation object, and ToString(prefix)
 * dumps each through that type's own ToString(prefix).
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteVersionWorkflowState; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteVersionWorkflowState : Carrier
    {
        public QuoteVersionWorkflowState()
        {
        }

        [DataMember]
        public virtual QuoteVersionButtonState[] ActionButtons { get; set; }

        [DataMember]
        public virtual QuoteVersionButtonState StateImage { get; set; }

        /// <summary>
        /// Holds an update-prices button where QuoteVersionButtonStateCollection holds a
        /// recalculate button; both are plain QuoteVersionButtonState values.
        /// </summary>
        [DataMember]
        public virtual QuoteVersionButtonState UpdatePricesButton { get; set; }

        /// <summary>
        /// Status is a nested object here, unlike the QuoteStatus enum named Status on
        /// QuoteVersion, so it can be null and prints as an indented block.
        /// </summary>
        [DataMember]
        public virtual QuoteVersionStatusInformation Status { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The dump starts with ActionButtons and puts StateImage after them, the reverse of
            // the order in QuoteVersionButtonStateCollection, so dumps of the two types do not
            // line up field for field.
            if (this.ActionButtons != null)
            {
                result.Append(prefix + "ActionButtons (Length = " + this.ActionButtons.Length.ToString() + "): \n");
                for (int i = 0; i < this.ActionButtons.Length; i++)
                {
                    result.Append(prefix + "  ActionButtons[" + i.ToString() + "]: \n");
                    if (this.ActionButtons[i] != null)
                        result.Append(this.ActionButtons[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ActionButtons = null \n");

            // A null single member prints one = null line; a present one prints a header and then
            // its own lines one tab deeper.
            if (this.StateImage != null)
            {
                result.Append(prefix + "StateImage: \n");
                result.Append(this.StateImage.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "StateImage = null \n");

            if (this.UpdatePricesButton != null)
            {
                result.Append(prefix + "UpdatePricesButton: \n");
                result.Append(this.UpdatePricesButton.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "UpdatePricesButton = null \n");

            if (this.Status != null)
            {
                result.Append(prefix + "Status: \n");
                result.Append(this.Status.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Status = null \n");

            return result.ToString();
        }
    }
}
