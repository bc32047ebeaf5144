/*
 * Summarises one shipment on top of Carrier: start date, status, shipment and message identifiers,
 * sender and person, and totals for sent, opened, bounced and clicked. It holds no logic and
 * shares several member names with PreviewMailing, though the orders differ between the two types.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PreviewMailingHeader", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class PreviewMailingHeader : Carrier {
        
        [DataMember(Order=10)]
        public System.DateTime StartDate {
            get; set;
        }
        
        /// <summary>
        /// Status is typed ShipmentStatus, while the per-recipient PreviewMailing uses
        /// ShipmentAddrStatus.
        /// </summary>
        [DataMember(Order=11)]
        public ShipmentStatus Status {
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
        
        [DataMember(Order=15)]
        public int PersonId {
            get; set;
        }
        
        [DataMember(Order=16)]
        public string PersonFullName {
            get; set;
        }
        
        [DataMember(Order=17)]
        public string ShipmentType {
            get; set;
        }
        
        [DataMember(Order=18)]
        public int MessageId {
            get; set;
        }
        
        [DataMember(Order=19)]
        public string MessageSubject {
            get; set;
        }
        
        [DataMember(Order=20)]
        public int DocumentMessageId {
            get; set;
        }
        
        /// <summary>
        /// NumSent, NumOpened, NumBounced and NumClicks are stored totals; nothing here computes
        /// them from PreviewMailing rows or checks that NumOpened stays at or below NumSent.
        /// </summary>
        [DataMember(Order=21)]
        public int NumSent {
            get; set;
        }
        
        [DataMember(Order=22)]
        public int NumOpened {
            get; set;
        }
        
        [DataMember(Order=23)]
        public int NumBounced {
            get; set;
        }
        
        [DataMember(Order=24)]
        public int NumClicks {
            get; set;
        }
    }
}
