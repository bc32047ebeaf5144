namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RedLetterDetails", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class RedLetterDetails : Carrier
    {
        [DataMember(Order=10)]
        public string[] OwnCountryDayTexts {
            get; set;
        }

        [DataMember(Order=11)]
        public string[] OtherCountryDayTexts {
            get; set;
        }
    }
}
