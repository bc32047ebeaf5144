namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResolvedPerson", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ResolvedPerson : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.PersonEntity Person {
            get; set;
        }

        [DataMember(Order=11)]
        public bool PersonCreated {
            get; set;
        }
    }
}
