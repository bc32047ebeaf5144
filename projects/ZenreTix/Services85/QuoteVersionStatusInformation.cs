namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteVersionStatusInformation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class QuoteVersionStatusInformation : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.QuoteStatus Status {
            get; set;
        }

        [DataMember(Order=11)]
        public string IconHint {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayMessage {
            get; set;
        }

        [DataMember(Order=13)]
        public string DisplayTooltip {
            get; set;
        }
    }
}
