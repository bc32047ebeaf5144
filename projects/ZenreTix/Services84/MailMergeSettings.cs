namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailMergeSettings", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class MailMergeSettings : Carrier
    {
        [DataMember(Order=10)]
        public int SelectionId {
            get; set;
        }

        [DataMember(Order=11)]
        public int DocumentId {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.EMailMergeTargetType MailMergeDeliveryType {
            get; set;
        }

        [DataMember(Order=13)]
        public string CustomAttention {
            get; set;
        }

        [DataMember(Order=14)]
        public bool AlwaysUseCustomAttention {
            get; set;
        }

        [DataMember(Order=15)]
        public bool SaveDocument {
            get; set;
        }

        [DataMember(Order=16)]
        public string CustomMailBody {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services84.MailMergeTask TaskEntity {
            get; set;
        }

        [DataMember(Order=18)]
        public int AddCompanyInterest {
            get; set;
        }

        [DataMember(Order=19)]
        public int AddPersonInterest {
            get; set;
        }

        [DataMember(Order=20)]
        public int RemoveCompanyInterest {
            get; set;
        }

        [DataMember(Order=21)]
        public int RemovePersonInterest {
            get; set;
        }

        [DataMember(Order=22)]
        public bool IncludeNoMailingsRecipient {
            get; set;
        }

        [DataMember(Order=23)]
        public bool TestOnly {
            get; set;
        }

        [DataMember(Order=24)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=25)]
        public bool IncludeRetiredRecipients {
            get; set;
        }

        [DataMember(Order=26)]
        public bool IncludeStoppedRecipients {
            get; set;
        }

        [DataMember(Order=27)]
        public string CustomMailSubject {
            get; set;
        }

        [DataMember(Order=28)]
        public string ExtraInfo {
            get; set;
        }

        [DataMember(Order=29)]
        public bool Synchronous {
            get; set;
        }

        [DataMember(Order=30)]
        public bool IsTemporarySelection {
            get; set;
        }
    }
}
