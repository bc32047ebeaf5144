namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocketStartupData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class PocketStartupData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.ETableRight[] TableRights {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.TimeZoneData PhoneLocaleTimeZoneData {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.TimeZoneData BaseLocaleTimeZoneData {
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
        public ZenreTix.Services86.WebPanelEntity[] SystemWebPanels {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.Preference[] PocketPreferences {
            get; set;
        }

        [DataMember(Order=17)]
        public bool IsPushNotificationEnabled {
            get; set;
        }

        [DataMember(Order=18)]
        public string CustomData {
            get; set;
        }
    }
}
