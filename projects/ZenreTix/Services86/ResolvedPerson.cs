namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResolvedPerson", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ResolvedPerson : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.PersonEntity Person {
            get; set;
        }

        [DataMember(Order=11)]
        public bool PersonCreated {
            get; set;
        }
    }
}
