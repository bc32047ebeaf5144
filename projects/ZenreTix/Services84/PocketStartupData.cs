namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocketStartupData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class PocketStartupData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.ETableRight[] TableRights {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.TimeZoneData PhoneLocaleTimeZoneData {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.TimeZoneData BaseLocaleTimeZoneData {
            get; set;
        }

        [DataMember(Order=13)]
        public int OverdueSalesCount {
            get; set;
        }

        [DataMember(Order=14)]
        public int NotificationsCount {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services84.WebPanelEntity[] SystemWebPanels {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services84.Preference[] PocketPreferences {
            get; set;
        }

        [DataMember(Order=17)]
        public bool IsPushNotificationEnabled {
            get; set;
        }
    }
}
