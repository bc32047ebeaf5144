namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VisibleFor", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class VisibleFor : Carrier
    {
        [DataMember(Order=10)]
        public int VisibleId {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.Visibility Visibility {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayValue {
            get; set;
        }
    }
}
