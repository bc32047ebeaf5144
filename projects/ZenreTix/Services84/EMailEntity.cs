namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class EMailEntity : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.EMailAddress[] To {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.EMailAddress[] Cc {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.EMailAddress[] Bcc {
            get; set;
        }

        [DataMember(Order=13)]
        public string Subject {
            get; set;
        }

        [DataMember(Order=14)]
        public string HTMLBody {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services84.EMailAddress From {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime Sent {
            get; set;
        }

        [DataMember(Order=17)]
        public int Size {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services84.EMailPriority Priority {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services84.EMailFlags Flags {
            get; set;
        }

        [DataMember(Order=20)]
        public string MessageID {
            get; set;
        }

        [DataMember(Order=21)]
        public string PlainBody {
            get; set;
        }

        [DataMember(Order=22)]
        public bool IsSent {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services84.EMailSOInfo EMailSOInfo {
            get; set;
        }

        [DataMember(Order=24)]
        public int ServerId {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services84.EMailAttachment[] Attachments {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services84.EMailCustomHeader[] CustomHeaderList {
            get; set;
        }

        [DataMember(Order=27)]
        public string FolderName {
            get; set;
        }

        [DataMember(Order=28)]
        public int EmailItemId {
            get; set;
        }

        [DataMember(Order=29)]
        public int AccountId {
            get; set;
        }

        [DataMember(Order=30)]
        public System.DateTime ReceivedAt {
            get; set;
        }

        [DataMember(Order=31)]
        public ZenreTix.Services84.EMailEnvelope InReplyTo {
            get; set;
        }

        [DataMember(Order=32)]
        public System.DateTime RepliedAt {
            get; set;
        }
    }
}
