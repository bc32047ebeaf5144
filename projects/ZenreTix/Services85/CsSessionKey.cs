namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CsSessionKey", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class CsSessionKey : Carrier
    {
        [DataMember(Order=10)]
        public string Key {
            get; set;
        }

        [DataMember(Order=11)]
        public int LoginId {
            get; set;
        }

        [DataMember(Order=12)]
        public int UserId {
            get; set;
        }
    }
}
