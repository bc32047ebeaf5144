namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChatSession", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ChatSession : Carrier
    {
        [DataMember(Order=10)]
        public int ChatSessionId {
            get; set;
        }
    }
}
