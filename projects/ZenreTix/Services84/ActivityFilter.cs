namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivityFilter", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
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
        public ZenreTix.Services84.SelectableMDOListItem[] AssociateList {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services84.SelectableMDOListItem[] GroupList {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services84.MDOListItem[] FutureDateList {
            get; set;
        }
    }
}
