/*
 * Carries one document reference for a quote version, a DocumentId plus an Included flag, with the
 * usual ToString pair that prints both.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteVersionAttachment; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteVersionAttachment : Carrier
    {
        public QuoteVersionAttachment()
        {
        }

        [DataMember]
        public virtual int DocumentId { get; set; }

        [DataMember]
        public virtual bool Included { get; set; }

        public override string ToString()
        {
            // An empty prefix gives an unindented top-level dump.
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Both fields are value types, so the dump always has exactly two lines and never
            // prints null.
            result.Append(prefix + "DocumentId = " + this.DocumentId.ToString() + " \n");
            result.Append(prefix + "Included = " + this.Included.ToString() + " \n");

            return result.ToString();
        }
    }
}
