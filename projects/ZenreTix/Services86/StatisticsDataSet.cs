namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatisticsDataSet", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class StatisticsDataSet : Carrier
    {
        [DataMember(Order=10)]
        public string Label {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.StatisticsDataValue[] Values {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }
    }
}
