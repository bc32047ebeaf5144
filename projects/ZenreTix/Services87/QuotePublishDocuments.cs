namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuotePublishDocuments", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class QuotePublishDocuments : Carrier
    {
        [DataMember(Order=10)]
        public int QuoteDocumentId {
            get; set;
        }

        [DataMember(Order=11)]
        public int QuotedProductsId {
            get; set;
        }

        [DataMember(Order=12)]
        public string QuoteAttachmentIds {
            get; set;
        }

        [DataMember(Order=13)]
        public string MailBody {
            get; set;
        }

        [DataMember(Order=14)]
        public string MailSubject {
            get; set;
        }

        [DataMember(Order=15)]
        public string ToEmail {
            get; set;
        }

        [DataMember(Order=16)]
        public string ToFullName {
            get; set;
        }

        [DataMember(Order=17)]
        public string ErrorMessage {
            get; set;
        }
    }
}
