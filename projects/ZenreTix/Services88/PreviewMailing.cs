/*
 * Describes one recipient row of a mailing on top of Carrier: when it was sent, the address
 * status, the shipment, the contact and person reached, the message ids, and open and click data.
 * It holds no logic; PreviewMailingHeader carries the matching totals for a whole shipment.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PreviewMailing", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class PreviewMailing : Carrier {
        
        [DataMember(Order=10)]
        public System.DateTime SendingTime {
            get; set;
        }
        
        /// <summary>
        /// Status is typed ShipmentAddrStatus, while PreviewMailingHeader uses ShipmentStatus for
        /// the whole shipment.
        /// </summary>
        [DataMember(Order=11)]
        public ShipmentAddrStatus Status {
            get; set;
        }
        
        [DataMember(Order=12)]
        public int ShipmentId {
            get; set;
        }
        
        [DataMember(Order=13)]
        public string ShipmentDescription {
            get; set;
        }
        
        [DataMember(Order=14)]
        public string FromAddress {
            get; set;
        }
        
        /// <summary>
        /// ContactId and PersonId are ints that stay 0 when unset, next to their name strings
        /// ContactName and PersonFullName.
        /// </summary>
        [DataMember(Order=15)]
        public int ContactId {
            get; set;
        }
        
        [DataMember(Order=16)]
        public string ContactName {
            get; set;
        }
        
        [DataMember(Order=17)]
        public int PersonId {
            get; set;
        }
        
        [DataMember(Order=18)]
        public string PersonFullName {
            get; set;
        }
        
        [DataMember(Order=19)]
        public string ShipmentType {
            get; set;
        }
        
        [DataMember(Order=20)]
        public int MessageId {
            get; set;
        }
        
        [DataMember(Order=21)]
        public string MessageSubject {
            get; set;
        }
        
        [DataMember(Order=22)]
        public int DocumentMessageId {
            get; set;
        }
        
        /// <summary>
        /// Opened is a plain DateTime, so a row with no value set arrives as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember(Order=23)]
        public System.DateTime Opened {
            get; set;
        }
        
        /// <summary>
        /// LinkClicks is a stored int with no lower bound enforced here.
        /// </summary>
        [DataMember(Order=24)]
        public int LinkClicks {
            get; set;
        }
    }
}
