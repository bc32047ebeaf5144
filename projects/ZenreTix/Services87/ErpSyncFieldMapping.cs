namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncFieldMapping", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ErpSyncFieldMapping : Carrier
    {
        [DataMember(Order=10)]
        public int ErpFieldId {
            get; set;
        }

        [DataMember(Order=11)]
        public string CrmFieldKey {
            get; set;
        }

        [DataMember(Order=12)]
        public string CrmDisplayName {
            get; set;
        }

        [DataMember(Order=13)]
        public string CrmDisplayTooltip {
            get; set;
        }

        [DataMember(Order=14)]
        public string ErpFieldKey {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services87.FieldMetadataType FieldType {
            get; set;
        }

        [DataMember(Order=16)]
        public string ErpDisplayName {
            get; set;
        }

        [DataMember(Order=17)]
        public string ErpDisplayTooltip {
            get; set;
        }

        [DataMember(Order=18)]
        public bool SyncToCrm {
            get; set;
        }

        [DataMember(Order=19)]
        public bool SyncToErp {
            get; set;
        }

        [DataMember(Order=20)]
        public bool ShowInGui {
            get; set;
        }

        [DataMember(Order=21)]
        public bool ShowInSearch {
            get; set;
        }

        [DataMember(Order=22)]
        public bool AlreadyMapped {
            get; set;
        }

        [DataMember(Order=23)]
        public bool MissingInERP {
            get; set;
        }

        [DataMember(Order=24)]
        public bool MissingInCRM {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services87.FieldAccess Access {
            get; set;
        }

        [DataMember(Order=26)]
        public string ListReference {
            get; set;
        }
    }
}
