namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuickReply", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class QuickReply : Carrier
    {
        [DataMember(Order=10)]
        public int QuickReplyId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string HtmlBody {
            get; set;
        }
    }
}
