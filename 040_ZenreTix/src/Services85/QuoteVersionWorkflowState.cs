namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteVersionWorkflowState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class QuoteVersionWorkflowState : Carrier
    {
        [DataMember(Order=10)]
        public string ActionButtons {
            get; set;
        }

        [DataMember(Order=11)]
        public string StateImage {
            get; set;
        }

        [DataMember(Order=12)]
        public string UpdatePricesButton {
            get; set;
        }

        [DataMember(Order=13)]
        public string Status {
            get; set;
        }
    }
}
