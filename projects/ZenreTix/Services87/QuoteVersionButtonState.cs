namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteVersionButtonState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class QuoteVersionButtonState : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.QuoteVersionButtonAction Action {
            get; set;
        }

        [DataMember(Order=11)]
        public string ImageHint {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayText {
            get; set;
        }

        [DataMember(Order=13)]
        public string TooltipText {
            get; set;
        }

        [DataMember(Order=14)]
        public bool Enabled {
            get; set;
        }
    }
}
