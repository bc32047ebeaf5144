namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatisticsDataValue", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class StatisticsDataValue : Carrier
    {
        [DataMember(Order=10)]
        public string Label {
            get; set;
        }

        [DataMember(Order=11)]
        public string Value {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }
    }
}
