namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailAppointment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class EMailAppointment : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.Appointment Appointment {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.CalMethod CalMethod {
            get; set;
        }

        [DataMember(Order=12)]
        public string[] Participants {
            get; set;
        }

        [DataMember(Order=13)]
        public string Comment {
            get; set;
        }

        [DataMember(Order=14)]
        public int Sequence {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime DtStart {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime DtEnd {
            get; set;
        }

        [DataMember(Order=17)]
        public bool Superseded {
            get; set;
        }
    }
}
