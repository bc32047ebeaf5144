namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResolvedUser", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ResolvedUser : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.User User {
            get; set;
        }

        [DataMember(Order=11)]
        public bool PersonCreated {
            get; set;
        }
    }
}
