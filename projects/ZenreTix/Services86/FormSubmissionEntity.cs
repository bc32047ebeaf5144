namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormSubmissionEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class FormSubmissionEntity : Carrier
    {
        [DataMember(Order=10)]
        public int FormSubmissionId {
            get; set;
        }

        [DataMember(Order=11)]
        public int FormId {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime WhenSubmitted {
            get; set;
        }

        [DataMember(Order=13)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=14)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=15)]
        public string EmailAddress {
            get; set;
        }

        [DataMember(Order=16)]
        public int ResponseShipmentAddrId {
            get; set;
        }

        [DataMember(Order=17)]
        public string Response {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services86.FormSubmissionStatus Status {
            get; set;
        }

        [DataMember(Order=19)]
        public string ProcessingLog {
            get; set;
        }
    }
}
