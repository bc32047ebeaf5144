namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteVersionWorkflowState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class QuoteVersionWorkflowState : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.QuoteVersionButtonState[] ActionButtons {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.QuoteVersionButtonState StateImage {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.QuoteVersionButtonState UpdatePricesButton {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services84.QuoteVersionStatusInformation Status {
            get; set;
        }
    }
}
