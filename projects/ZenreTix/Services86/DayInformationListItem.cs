namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DayInformationListItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class DayInformationListItem : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.ActivitySummary ActivityInformation {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.RedLetterSummary RedLetterInformation {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime Date {
            get; set;
        }
    }
}
