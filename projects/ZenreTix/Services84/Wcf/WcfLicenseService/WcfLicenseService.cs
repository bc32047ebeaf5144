/*
 * Declares the wrapped SOAP request messages for the license service's operations. Each class
 * derives from SoWcfAuthenticatedRequest, which receives the credentials and time zone headers.
 * Each class adds zero, one or two body fields. The element names come from the field names, and
 * the sequence comes from Order. A caller builds a request with one of three constructor forms:
 * parameterless, headers only, or headers plus every body value in Order sequence. WCF then
 * serializes the request. None of the classes check or change the values they are given, and none
 * are partial, so every member is declared in its class here.
 */
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Every request in this file uses the Services84 namespace, so only the wrapper name selects
    /// the operation. It must stay spelled as the server spells it. This one has no body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseForAllOwnersFromDB", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseForAllOwnersFromDBRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The parameterless constructors leave the base headers and any body fields unset, for the
        /// caller to assign afterwards.
        /// </summary>
        public GetLicenseForAllOwnersFromDBRequest()
        {
        }

        /// <summary>
        /// This message has no body members, so the headers-only form already gives a complete
        /// message. The parameterless form passes no headers to the base class.
        /// </summary>
        public GetLicenseForAllOwnersFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// OwnerName is the only body element of this message. It is written as an OwnerName element in
    /// the Services84 namespace inside the GetLicenseFromLicenseServer wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseFromLicenseServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The two-argument constructor leaves OwnerName null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string OwnerName;

        /// <summary>
        /// Leaves OwnerName null and runs the base class's parameterless constructor, so no headers
        /// are passed.
        /// </summary>
        public GetLicenseFromLicenseServerRequest()
        {
        }

        public GetLicenseFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The third argument fills the only body member. Any string, including null or empty, is
        /// stored unchanged.
        /// </summary>
        public GetLicenseFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName)
                : base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }

    /// <summary>
    /// This message carries two body elements of the license types, LicenseInfo and then
    /// ModuleLicense, inside the GetModuleLicenseHistoryFromLicenseServer wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetModuleLicenseHistoryFromLicenseServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetModuleLicenseHistoryFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name LicenseInfo matches the single member of ValidateLicenseInfoRequest.
        /// The wrappers differ, so the two messages stay distinct on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ExtendedLicenseInfo LicenseInfo;

        /// <summary>
        /// Order fixes the element sequence inside the wrapper: LicenseInfo first, then
        /// ModuleLicense. Swapping the Order values changes the message even if the field
        /// declarations stay where they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public ZenreTix.Services84.ExtendedModuleLicense ModuleLicense;

        public GetModuleLicenseHistoryFromLicenseServerRequest()
        {
        }

        /// <summary>
        /// Leaves both body members at their type defaults. They are public fields, so they can be
        /// assigned afterwards.
        /// </summary>
        public GetModuleLicenseHistoryFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The arguments follow the body members' Order, so licenseInfo comes before moduleLicense.
        /// </summary>
        public GetModuleLicenseHistoryFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.ExtendedLicenseInfo licenseInfo, ZenreTix.Services84.ExtendedModuleLicense moduleLicense)
                : base(soCredentials, timeZone)
        {
            // Both fields are assigned straight from the arguments, with no check that either one
            // is set.
            this.LicenseInfo = licenseInfo;
            this.ModuleLicense = moduleLicense;
        }
    }

    /// <summary>
    /// ValidateLicenseInfoRequest has one body member, written as LicenseInfo at Order 0 inside the
    /// ValidateLicenseInfo wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateLicenseInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ValidateLicenseInfoRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ExtendedLicenseInfo LicenseInfo;

        /// <summary>
        /// Leaves LicenseInfo at its default and passes no headers to the base class.
        /// </summary>
        public ValidateLicenseInfoRequest()
        {
        }

        public ValidateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base constructor receives the headers before the body field is set, as in every
        /// three-argument constructor here. licenseInfo is stored as given.
        /// </summary>
        public ValidateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.ExtendedLicenseInfo licenseInfo)
                : base(soCredentials, timeZone)
        {
            this.LicenseInfo = licenseInfo;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ActivateLicenseInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ActivateLicenseInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ActivateLicenseInfo carries the same type as ValidateLicenseInfo, but under the element
        /// name NewLicense rather than LicenseInfo. Copying one request's body into the other must
        /// keep each field's own name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ExtendedLicenseInfo NewLicense;

        public ActivateLicenseInfoRequest()
        {
        }

        /// <summary>
        /// Leaves NewLicense at its default. Only the three-argument form or a later assignment
        /// fills it.
        /// </summary>
        public ActivateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        public ActivateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.ExtendedLicenseInfo newLicense)
                : base(soCredentials, timeZone)
        {
            this.NewLicense = newLicense;
        }
    }

    /// <summary>
    /// GetLicenseFromLicenseServer, GetLicenseStatusFromLicenseServer, GetLicenseFromDB and
    /// GetShopUrl share the single-OwnerName shape. Only the wrapper name tells them apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseStatusFromLicenseServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseStatusFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Example: new GetLicenseStatusFromLicenseServerRequest(creds, tz, "owner") hands the two
        /// headers to the base class and writes one OwnerName element holding owner.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string OwnerName;

        public GetLicenseStatusFromLicenseServerRequest()
        {
        }

        public GetLicenseStatusFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        public GetLicenseStatusFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName)
                : base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }

    /// <summary>
    /// GetLicenseFromDBRequest differs from GetModuleLicenseFromDBRequest in the module file by
    /// sending only OwnerName, with no ModuleName element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseFromDB", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseFromDBRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string OwnerName;

        public GetLicenseFromDBRequest()
        {
        }

        public GetLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Only this form sets OwnerName. The other two constructors leave it null.
        /// </summary>
        public GetLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName)
                : base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }

    /// <summary>
    /// ChangeSerialNumberRequest is the only request in this file with two string body members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChangeSerialNumber", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ChangeSerialNumberRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string NewCompanyName;

        /// <summary>
        /// NewCompanyName (Order 0) goes before NewSerialNumber (Order 1). Both are strings, so the
        /// constructor cannot catch a caller that passes them the wrong way round.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string NewSerialNumber;

        public ChangeSerialNumberRequest()
        {
        }

        public ChangeSerialNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: new ChangeSerialNumberRequest(creds, tz, "Name", "123") writes NewCompanyName
        /// as Name and then NewSerialNumber as 123. Swapping the last two arguments sends each
        /// value under the other element.
        /// </summary>
        public ChangeSerialNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string newCompanyName, string newSerialNumber)
                : base(soCredentials, timeZone)
        {
            this.NewCompanyName = newCompanyName;
            this.NewSerialNumber = newSerialNumber;
        }
    }

    /// <summary>
    /// GetUserLicensesRequest sends a single AssociateId element inside the GetUserLicenses
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUserLicenses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserLicensesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AssociateId is an int, so the two-argument constructor sends 0 rather than an absent
        /// element. The same holds for SatelliteId below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int AssociateId;

        public GetUserLicensesRequest()
        {
        }

        public GetUserLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// associateId is stored as given. Zero and negative ids are not rejected here.
        /// </summary>
        public GetUserLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId)
                : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// GetSatelliteLicensesRequest has the same shape as GetUserLicensesRequest, one int at Order
    /// 0. Its element is SatelliteId and its wrapper is GetSatelliteLicenses.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSatelliteLicenses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSatelliteLicensesRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SatelliteId;

        public GetSatelliteLicensesRequest()
        {
        }

        public GetSatelliteLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// satelliteId is stored unchanged, and the headers-only form sends 0 in its place.
        /// </summary>
        public GetSatelliteLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int satelliteId)
                : base(soCredentials, timeZone)
        {
            this.SatelliteId = satelliteId;
        }
    }

    /// <summary>
    /// RemoveLicenseFromDBRequest sends one string body element, ModuleOwner, inside the
    /// RemoveLicenseFromDB wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveLicenseFromDB", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveLicenseFromDBRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This member is named ModuleOwner, not OwnerName as in the other owner-keyed requests.
        /// The element name follows the field name, so the two cannot be unified without changing
        /// the message format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string ModuleOwner;

        public RemoveLicenseFromDBRequest()
        {
        }

        public RemoveLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// moduleOwner is stored unchanged. The element name comes from the field, not from this
        /// parameter.
        /// </summary>
        public RemoveLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string moduleOwner)
                : base(soCredentials, timeZone)
        {
            this.ModuleOwner = moduleOwner;
        }
    }

    /// <summary>
    /// GetLicenseFromFileRequest has the same body as AddLicenseFromFileRequest in the module file:
    /// one FileContent string at Order 0. Only the wrapper name separates the two operations.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseFromFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseFromFileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FileContent carries the text itself in the message body, so its length counts toward the
        /// binding's message size limits.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string FileContent;

        public GetLicenseFromFileRequest()
        {
        }

        public GetLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// fileContent is stored as given, with no size or format check before serialization.
        /// </summary>
        public GetLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fileContent)
                : base(soCredentials, timeZone)
        {
            this.FileContent = fileContent;
        }
    }

    /// <summary>
    /// GetShopUrlRequest sends one OwnerName element inside the GetShopUrl wrapper. Like the other
    /// classes here it is not partial, so all its members are declared in this class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetShopUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetShopUrlRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string OwnerName;

        public GetShopUrlRequest()
        {
        }

        public GetShopUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// ownerName is stored unchanged. The headers-only form leaves it null.
        /// </summary>
        public GetShopUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName)
                : base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }
}
