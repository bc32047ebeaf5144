/*
 * Carries a key string, a display value and a display description as data members.
 * ToString(prefix) prints each of them on one prefixed line, using the word null for missing ones,
 * and ToString() supplies no prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteListItem; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteListItem : Carrier
    {
        public QuoteListItem()
        {
        }

        [DataMember]
        public virtual string ERPQuoteListItemKey { get; set; }

        [DataMember]
        public virtual string DisplayValue { get; set; }

        [DataMember]
        public virtual string DisplayDescription { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The key is a string and not an int, so a new instance prints three "= null" lines.
            // An empty key prints "ERPQuoteListItemKey = " followed by nothing.
            if (this.ERPQuoteListItemKey != null)
                result.Append(prefix + "ERPQuoteListItemKey = " + this.ERPQuoteListItemKey.ToString() + " \n");
            else
                result.Append(prefix + "ERPQuoteListItemKey = null \n");

            if (this.DisplayValue != null)
                result.Append(prefix + "DisplayValue = " + this.DisplayValue.ToString() + " \n");
            else
                result.Append(prefix + "DisplayValue = null \n");

            if (this.DisplayDescription != null)
                result.Append(prefix + "DisplayDescription = " + this.DisplayDescription.ToString() + " \n");
            else
                result.Append(prefix + "DisplayDescription = null \n");

            return result.ToString();
        }
    }
}
