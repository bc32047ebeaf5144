namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactRelationEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ContactRelationEntity : Carrier
    {
        [DataMember(Order=10)]
        public int SourceContactId {
            get; set;
        }

        [DataMember(Order=11)]
        public int SourcePersonId {
            get; set;
        }

        [DataMember(Order=12)]
        public int DestinationContactId {
            get; set;
        }

        [DataMember(Order=13)]
        public int DestinationPersonId {
            get; set;
        }

        [DataMember(Order=14)]
        public int RelationId {
            get; set;
        }

        [DataMember(Order=15)]
        public string Comment {
            get; set;
        }

        [DataMember(Order=16)]
        public int RelationDefinitionId {
            get; set;
        }

        [DataMember(Order=17)]
        public short Reversed {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services85.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services85.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=22)]
        public string SourceContactName {
            get; set;
        }

        [DataMember(Order=23)]
        public string SourcePersonName {
            get; set;
        }

        [DataMember(Order=24)]
        public string DestinationContactName {
            get; set;
        }

        [DataMember(Order=25)]
        public string DestinationPersonName {
            get; set;
        }

        [DataMember(Order=26)]
        public string ActiveText {
            get; set;
        }

        [DataMember(Order=27)]
        public string PassiveText {
            get; set;
        }
    }
}
