namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParticipantInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ParticipantInfo : Carrier
    {
        [DataMember(Order=10)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=11)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=12)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=13)]
        public int EmailId {
            get; set;
        }

        [DataMember(Order=14)]
        public bool SendEmail {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services86.InvitationStatus InvitationStatus {
            get; set;
        }
    }
}
