namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResolvedUser", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ResolvedUser : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.User User {
            get; set;
        }

        [DataMember(Order=11)]
        public bool PersonCreated {
            get; set;
        }
    }
}
