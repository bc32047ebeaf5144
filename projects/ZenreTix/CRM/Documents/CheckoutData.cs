/*
 * Serializable record of a document checkout, holding the document and associate ids, the checkout
 * time and a checked-out-by string as data members.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Documents
{
    [DataContract(Namespace = "http://www.zenretix.com/netserver/internal/8.0")]
    public class CheckoutData
    {
        [DataMember]
        public int DocumentId { get; set; }

        [DataMember]
        public int AssociateId { get; set; }

        [DataMember]
        public DateTime CheckedOutAt { get; set; }

        [DataMember]
        public string CheckedOutBy { get; set; }
    }
}
