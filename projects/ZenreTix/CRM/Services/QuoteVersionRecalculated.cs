/*
 * Returns the entities a recalculation changed: the sale, the quote, the quote version and an
 * array of recalculated alternatives. ToString(prefix) prints them in that order, each through
 * that entity's own ToString(prefix) with one more tab. A full dump therefore nests the version's
 * own alternatives under ChangedQuoteVersion as well as printing the separate
 * ChangedQuoteAlternatives list.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteVersionRecalculated (the obsolete recalculation result); the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteVersionRecalculated : Carrier
    {
        public QuoteVersionRecalculated()
        {
        }

        /// <summary>
        /// Each Changed member may be null; ToString then prints a single = null line, so an absent
        /// entity can be told apart from one with empty fields.
        /// </summary>
        [DataMember]
        public virtual Sale ChangedSale { get; set; }

        [DataMember]
        public virtual Quote ChangedQuote { get; set; }

        [DataMember]
        public virtual QuoteVersion ChangedQuoteVersion { get; set; }

        /// <summary>
        /// Elements are QuoteAlternativeRecalculated, not QuoteAlternative, even though
        /// ChangedQuoteVersion carries its own QuoteAlternative array.
        /// </summary>
        [DataMember]
        public virtual QuoteAlternativeRecalculated[] ChangedQuoteAlternatives { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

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

            if (this.ChangedQuoteAlternatives != null)
            {
                result.Append(prefix + "ChangedQuoteAlternatives (Length = " + this.ChangedQuoteAlternatives.Length.ToString() + "): \n");
                // Example: with a one-tab prefix and one element, the header has one tab, the
                // sub-header one tab and two spaces, and the element's lines one tab, two spaces
                // and another tab.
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
