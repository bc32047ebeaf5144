namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivityFilter", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ActivityFilter : Carrier
    {
        [DataMember(Order=10)]
        public System.DateTime FromDate {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime ToDate {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.SelectableMDOListItem[] AssociateList {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.SelectableMDOListItem[] GroupList {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.MDOListItem[] FutureDateList {
            get; set;
        }
    }
}
