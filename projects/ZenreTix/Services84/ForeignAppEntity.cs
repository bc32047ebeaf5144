namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ForeignAppEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ForeignAppEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ForeignAppId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=13)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services84.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services84.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services84.ForeignDevice[] Devices {
            get; set;
        }
    }
}
