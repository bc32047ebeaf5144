namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoPrincipalCarrier", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SoPrincipalCarrier : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.UserType UserType {
            get; set;
        }

        [DataMember(Order=11)]
        public string Associate {
            get; set;
        }

        [DataMember(Order=12)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=13)]
        public bool IsPerson {
            get; set;
        }

        [DataMember(Order=14)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=15)]
        public int CountryId {
            get; set;
        }

        [DataMember(Order=16)]
        public int HomeCountryId {
            get; set;
        }

        [DataMember(Order=17)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=18)]
        public int GroupId {
            get; set;
        }

        [DataMember(Order=19)]
        public int BusinessId {
            get; set;
        }

        [DataMember(Order=20)]
        public int CategoryId {
            get; set;
        }

        [DataMember(Order=21)]
        public int ContactOwner {
            get; set;
        }

        [DataMember(Order=22)]
        public int RoleId {
            get; set;
        }

        [DataMember(Order=23)]
        public string RoleName {
            get; set;
        }

        [DataMember(Order=24)]
        public string RoleDescription {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services87.RoleType RoleType {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services87.GrantedModuleLicense[] Licenses {
            get; set;
        }

        [DataMember(Order=27)]
        public string FullName {
            get; set;
        }

        [DataMember(Order=28)]
        public string EMailAddress {
            get; set;
        }

        [DataMember(Order=29)]
        public string[] FunctionRights {
            get; set;
        }

        [DataMember(Order=30)]
        public int EjUserId {
            get; set;
        }

        [DataMember(Order=31)]
        public int EjAccessLevel {
            get; set;
        }

        [DataMember(Order=32)]
        public ZenreTix.Services87.EjUserStatus EjUserStatus {
            get; set;
        }

        [DataMember(Order=33)]
        public ZenreTix.Services87.ProvidedCredential[] ProvidedCredentials {
            get; set;
        }

        [DataMember(Order=34)]
        public int[] SecondaryGroups {
            get; set;
        }

        [DataMember(Order=35)]
        public string DatabaseContextIdentifier {
            get; set;
        }
    }
}
