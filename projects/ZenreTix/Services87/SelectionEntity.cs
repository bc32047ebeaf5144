namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectionEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SelectionEntity : Carrier
    {
        [DataMember(Order=10)]
        public string Description {
            get; set;
        }

        [DataMember(Order=11)]
        public string Postit {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services87.Associate Associate {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services87.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services87.SelectionCategory SelectionCategory {
            get; set;
        }

        [DataMember(Order=16)]
        public int GroupIdx {
            get; set;
        }

        [DataMember(Order=17)]
        public int IncludePerson {
            get; set;
        }

        [DataMember(Order=18)]
        public uint MemberCount {
            get; set;
        }

        [DataMember(Order=19)]
        public string Name {
            get; set;
        }

        [DataMember(Order=20)]
        public int PostitTextId {
            get; set;
        }

        [DataMember(Order=21)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=22)]
        public int SelectionId {
            get; set;
        }

        [DataMember(Order=23)]
        public string SoundEx {
            get; set;
        }

        [DataMember(Order=24)]
        public short Source {
            get; set;
        }

        [DataMember(Order=25)]
        public int TextId {
            get; set;
        }

        [DataMember(Order=26)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=27)]
        public short UpdatedCount {
            get; set;
        }

        [DataMember(Order=28)]
        public short Visibility {
            get; set;
        }

        [DataMember(Order=29)]
        public ZenreTix.Services87.SelectionType SelectionType {
            get; set;
        }

        [DataMember(Order=30)]
        public bool CompanyUnique {
            get; set;
        }

        [DataMember(Order=31)]
        public int TargetTableNumber {
            get; set;
        }

        [DataMember(Order=32)]
        public string TargetTableName {
            get; set;
        }

        [DataMember(Order=33)]
        public bool Completed {
            get; set;
        }

        [DataMember(Order=34)]
        public int LeftSelectionId {
            get; set;
        }

        [DataMember(Order=35)]
        public int RightSelectionId {
            get; set;
        }

        [DataMember(Order=36)]
        public ZenreTix.Services87.SelectionUnionType SelectionUnionType {
            get; set;
        }

        [DataMember(Order=37)]
        public ZenreTix.Services87.VisibleFor[] VisibleFor {
            get; set;
        }
    }
}
