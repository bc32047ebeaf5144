namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChatSession", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ChatSession : Carrier
    {
        [DataMember(Order=10)]
        public int ChatSessionId {
            get; set;
        }
    }
}
