namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VersionInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class VersionInfo : Carrier
    {
        [DataMember(Order=10)]
        public string ExternalReference {
            get; set;
        }

        [DataMember(Order=11)]
        public int DocumentId {
            get; set;
        }

        [DataMember(Order=12)]
        public string VersionId {
            get; set;
        }

        [DataMember(Order=13)]
        public System.DateTime CheckedInDate {
            get; set;
        }

        [DataMember(Order=14)]
        public string CheckedInByName {
            get; set;
        }

        [DataMember(Order=15)]
        public int CheckedInByAssociateId {
            get; set;
        }

        [DataMember(Order=16)]
        public string Description {
            get; set;
        }

        [DataMember(Order=17)]
        public string DisplayText {
            get; set;
        }

        [DataMember(Order=18)]
        public string[] ExtraFields {
            get; set;
        }
    }
}
