namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteVersionAttachment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class QuoteVersionAttachment : Carrier
    {
        [DataMember(Order=10)]
        public int DocumentId {
            get; set;
        }

        [DataMember(Order=11)]
        public bool Included {
            get; set;
        }
    }
}
