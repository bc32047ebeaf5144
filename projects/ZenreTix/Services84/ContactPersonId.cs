namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactPersonId", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ContactPersonId : Carrier
    {
        [DataMember(Order=10)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=11)]
        public int ContactId {
            get; set;
        }
    }
}
