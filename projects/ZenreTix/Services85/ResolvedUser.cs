namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResolvedUser", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ResolvedUser : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.User User {
            get; set;
        }

        [DataMember(Order=11)]
        public bool PersonCreated {
            get; set;
        }
    }
}
