namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RedLetterSummary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class RedLetterSummary : Carrier
    {
        [DataMember(Order=10)]
        public bool IsOwnCountryHoliday {
            get; set;
        }

        [DataMember(Order=11)]
        public bool IsOtherCountryHoliday {
            get; set;
        }
    }
}
