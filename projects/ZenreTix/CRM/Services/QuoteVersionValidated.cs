/*
 * Reports the result of validating a quote version: an IsOk flag, a user-facing and a technical
 * explanation, and an error code. It also carries the same four changed-entity members as
 * QuoteVersionRecalculated. ToString(prefix) prints the validation fields first and then each
 * changed entity through its own ToString(prefix) one tab deeper, so the dump reads as a verdict
 * followed by the affected data.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteVersionValidated; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteVersionValidated : Carrier
    {
        public QuoteVersionValidated()
        {
        }

        /// <summary>
        /// bool defaults to false, so an instance built without setting IsOk reads as not OK.
        /// </summary>
        [DataMember]
        public virtual bool IsOk { get; set; }

        [DataMember]
        public virtual string UserExplanation { get; set; }

        [DataMember]
        public virtual string TechExplanation { get; set; }

        /// <summary>
        /// ErrorCode is a string, not a number, and may be null; nothing here ties it to IsOk.
        /// </summary>
        [DataMember]
        public virtual string ErrorCode { get; set; }

        /// <summary>
        /// The changed-entity members are independent of IsOk here; any of them may be set or null
        /// whatever the flag says.
        /// </summary>
        [DataMember]
        public virtual Sale ChangedSale { get; set; }

        [DataMember]
        public virtual Quote ChangedQuote { get; set; }

        [DataMember]
        public virtual QuoteVersion ChangedQuoteVersion { get; set; }

        [DataMember]
        public virtual QuoteAlternativeRecalculated[] ChangedQuoteAlternatives { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // IsOk always prints; the three strings print null when unset.
            result.Append(prefix + "IsOk = " + this.IsOk.ToString() + " \n");
            if (this.UserExplanation != null)
                result.Append(prefix + "UserExplanation = " + this.UserExplanation.ToString() + " \n");
            else
                result.Append(prefix + "UserExplanation = null \n");

            if (this.TechExplanation != null)
                result.Append(prefix + "TechExplanation = " + this.TechExplanation.ToString() + " \n");
            else
                result.Append(prefix + "TechExplanation = null \n");

            if (this.ErrorCode != null)
                result.Append(prefix + "ErrorCode = " + this.ErrorCode.ToString() + " \n");
            else
                result.Append(prefix + "ErrorCode = null \n");

            // Nested entities use one extra tab, the same layout QuoteVersionRecalculated
            // produces.
            if (this.ChangedSale != null)
            {
                result.Append(prefix + "ChangedSale: \n");
                result.Append(this.ChangedSale.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "ChangedSale = null \n");

            if (this.ChangedQuote != null)
            {
                result.Append(prefix + "ChangedQuote: \n");
                result.Append(this.ChangedQuote.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "ChangedQuote = null \n");

            if (this.ChangedQuoteVersion != null)
            {
                result.Append(prefix + "ChangedQuoteVersion: \n");
                result.Append(this.ChangedQuoteVersion.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "ChangedQuoteVersion = null \n");

            // A null array, an empty array and null slots each give different output: one = null
            // line, a Length = 0 header alone, or a sub-header with nothing under it.
            if (this.ChangedQuoteAlternatives != null)
            {
                result.Append(prefix + "ChangedQuoteAlternatives (Length = " + this.ChangedQuoteAlternatives.Length.ToString() + "): \n");
                for (int i = 0; i < this.ChangedQuoteAlternatives.Length; i++)
                {
                    result.Append(prefix + "  ChangedQuoteAlternatives[" + i.ToString() + "]: \n");
                    if (this.ChangedQuoteAlternatives[i] != null)
                        result.Append(this.ChangedQuoteAlternatives[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ChangedQuoteAlternatives = null \n");

            return result.ToString();
        }
    }
}
