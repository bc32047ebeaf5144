namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResolvedPerson", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ResolvedPerson : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.PersonEntity Person {
            get; set;
        }

        [DataMember(Order=11)]
        public bool PersonCreated {
            get; set;
        }
    }
}
