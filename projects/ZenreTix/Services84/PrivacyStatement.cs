namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrivacyStatement", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class PrivacyStatement : Carrier
    {
        [DataMember(Order=10)]
        public int PrivacyStatementId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }
    }
}
