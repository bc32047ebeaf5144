using System.Runtime.Serialization;

namespace ZenreTix.License
{
    /// <summary>
    /// Explicit values; Unknown = 0 is the default for unset members such as AllowedUserType.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public enum UserType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        InternalAssociate = 1,
        [EnumMember]
        ResourceAssociate = 2,
        [EnumMember]
        ExternalAssociate = 3,
        [EnumMember]
        AnonymousAssociate = 4,
        [EnumMember]
        SystemAssociate = 5,

        // The names the licence code uses for the same kinds (not part of the data contract).

        /// <summary>No user: Unknown.</summary>
        NoUser = Unknown,
        /// <summary>Not a valid user: Unknown.</summary>
        Invalid = Unknown,
        /// <summary>A user who logs in: an internal associate (employee).</summary>
        LoginUser = InternalAssociate,
        /// <summary>A user who does not log in: a resource.</summary>
        NonLoginUser = ResourceAssociate,
        /// <summary>An external user (no calendar): an external associate.</summary>
        SubstituteUser = ExternalAssociate,
        AnonymousUser = AnonymousAssociate,
        SystemUser = SystemAssociate,

        // The names the sign-in and credential code uses for the same kinds.

        Employee = InternalAssociate,
        SOUser = InternalAssociate,
        Partner = ExternalAssociate,
        External = ExternalAssociate,
        Anonymous = AnonymousAssociate,
        System = SystemAssociate,
        ZenreTixInternal = SystemAssociate,
        // Only system users may impersonate others (as SoImpersonationSecurityToken checks).
        NetServerAdmin = SystemAssociate,

        // The names the user lists and services use for the same kinds.

        /// <summary>The ordinary (login) user, whose user plan is the login right.</summary>
        Normal = InternalAssociate,
        Internal = InternalAssociate,
        /// <summary>The system users the "other users" list shows, beside the consumers.</summary>
        Other = SystemAssociate,
        /// <summary>The anonymous (customer facing) users.</summary>
        Consumer = AnonymousAssociate,
        /// <summary>Only system users see the running service calls.</summary>
        MssSystemUser = SystemAssociate,

        // Kinds of the older licence that no associate kind gives: no principal or module licence of
        // this version has them, so the checks naming them find no match (not part of the data contract).

        Potential = 100,
        Satellite = 101,
        SatelliteMailMerge = 102,
        Replication = 103,
        Administrator = 104,
        PersonalTool = 105,
        Readonly = 106,
        TIME = 107,
        Bridge = 108,
        Superuser = 109
    }
}
