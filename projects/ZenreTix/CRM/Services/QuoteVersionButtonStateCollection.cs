/*
 * Groups the button states of one quote version for transport: a single state image, an array of
 * action buttons and a single recalculate button, each a QuoteVersionButtonState. ToString(prefix)
 * walks the three in that order and hands each present button to its own ToString(prefix) with a
 * deeper indent.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteVersionButtonStateCollection: the state image, the action buttons and the
    /// optional recalculate button of one quote version.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteVersionButtonStateCollection : Carrier
    {
        public QuoteVersionButtonStateCollection()
        {
        }

        [DataMember]
        public virtual QuoteVersionButtonState StateImage { get; set; }

        /// <summary>
        /// Null, an empty array and arrays with null slots are all accepted; ToString handles each
        /// case.
        /// </summary>
        [DataMember]
        public virtual QuoteVersionButtonState[] ActionButtons { get; set; }

        [DataMember]
        public virtual QuoteVersionButtonState RecalculateButton { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // A single nested button gets a header line and then its own lines one tab deeper; a
            // null one collapses to a single = null line.
            if (this.StateImage != null)
            {
                result.Append(prefix + "StateImage: \n");
                result.Append(this.StateImage.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "StateImage = null \n");

            if (this.ActionButtons != null)
            {
                result.Append(prefix + "ActionButtons (Length = " + this.ActionButtons.Length.ToString() + "): \n");
                // Elements get a two-space sub-header and then their lines with two spaces and a
                // tab, so with prefix "" the Enabled line of button 0 reads "  \tEnabled = False
                // ".
                for (int i = 0; i < this.ActionButtons.Length; i++)
                {
                    result.Append(prefix + "  ActionButtons[" + i.ToString() + "]: \n");
                    if (this.ActionButtons[i] != null)
                        result.Append(this.ActionButtons[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ActionButtons = null \n");

            if (this.RecalculateButton != null)
            {
                result.Append(prefix + "RecalculateButton: \n");
                result.Append(this.RecalculateButton.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "RecalculateButton = null \n");

            return result.ToString();
        }
    }
}
