namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveColumnInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ArchiveColumnInfo
    {
        [DataMember(Order=10)]
        public string DisplayName {
            get; set;
        }

        [DataMember(Order=11)]
        public string DisplayTooltip {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayType {
            get; set;
        }

        [DataMember(Order=13)]
        public bool CanOrderBy {
            get; set;
        }

        [DataMember(Order=14)]
        public string Name {
            get; set;
        }

        [DataMember(Order=15)]
        public bool CanRestrictBy {
            get; set;
        }

        [DataMember(Order=16)]
        public string RestrictionType {
            get; set;
        }

        [DataMember(Order=17)]
        public string RestrictionListName {
            get; set;
        }

        [DataMember(Order=18)]
        public bool IsVisible {
            get; set;
        }

        [DataMember(Order=19)]
        public string Width {
            get; set;
        }

        [DataMember(Order=20)]
        public string IconHint {
            get; set;
        }

        [DataMember(Order=21)]
        public string HeadingIconHint {
            get; set;
        }
    }
}
