namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RedLetterInformationListItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class RedLetterInformationListItem : Carrier
    {
        [DataMember(Order=10)]
        public System.DateTime Date {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.RedLetterSummary RedLetterInformation {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.RedLetterDetails RedLetterDetails {
            get; set;
        }
    }
}
