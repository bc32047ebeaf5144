namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResolvedPerson", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ResolvedPerson : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.PersonEntity Person {
            get; set;
        }

        [DataMember(Order=11)]
        public bool PersonCreated {
            get; set;
        }
    }
}
