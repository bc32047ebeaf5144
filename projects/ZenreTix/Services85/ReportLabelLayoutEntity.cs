namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportLabelLayoutEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ReportLabelLayoutEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ReportLabelLayoutId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services85.ReportPaperOrientation Orientation {
            get; set;
        }

        [DataMember(Order=14)]
        public uint PaperWidth {
            get; set;
        }

        [DataMember(Order=15)]
        public uint PaperHeight {
            get; set;
        }

        [DataMember(Order=16)]
        public uint LeftMargin {
            get; set;
        }

        [DataMember(Order=17)]
        public uint RightMargin {
            get; set;
        }

        [DataMember(Order=18)]
        public uint TopMargin {
            get; set;
        }

        [DataMember(Order=19)]
        public uint BottomMargin {
            get; set;
        }

        [DataMember(Order=20)]
        public short CountColumns {
            get; set;
        }

        [DataMember(Order=21)]
        public short CountRows {
            get; set;
        }
    }
}
