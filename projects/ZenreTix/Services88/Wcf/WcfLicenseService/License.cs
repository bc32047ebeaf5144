namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    #region request classes

    /// <summary>
    /// Retrieve license info for all owners from DB registered licenses
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseForAllOwnersFromDB", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetLicenseForAllOwnersFromDBRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Creates a new instance of the GetLicenseForAllOwnersFromDBRequest class
        /// </summary>
        public GetLicenseForAllOwnersFromDBRequest() { }
        /// <summary>
        /// Creates a new instance of the GetLicenseForAllOwnersFromDBRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetLicenseForAllOwnersFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Check license status for the indicated owner
    /// The license status is obtained from the license server
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseFromLicenseServer", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetLicenseFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Desired license owner
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public string OwnerName;

        /// <summary>
        /// Creates a new instance of the GetLicenseFromLicenseServerRequest class
        /// </summary>
        public GetLicenseFromLicenseServerRequest() { }
        /// <summary>
        /// Creates a new instance of the GetLicenseFromLicenseServerRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetLicenseFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetLicenseFromLicenseServerRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="ownerName">The desired license owner</param>
        public GetLicenseFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName) : base(soCredentials, timeZone)
        {
            // OwnerName uses the same field name, Order = 0 and namespace as
            // GetLicenseStatusFromLicenseServerRequest and GetLicenseFromDBRequest. All three
            // therefore carry the owner in the same body element. A null or empty owner name is
            // not rejected here.
            this.OwnerName = ownerName;
        }
    }

    /// <summary>
    /// Retrieve the license history of a module from the license server
    /// </summary>
    [MessageContract(WrapperName = "GetModuleLicenseHistoryFromLicenseServer", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetModuleLicenseHistoryFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// License the module belongs to
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ExtendedLicenseInfo LicenseInfo;

        /// <summary>
        /// Associated module, for which the history is being requested
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public ExtendedModuleLicense ModuleLicense;

        /// <summary>
        /// Creates a new instance of the GetModuleLicenseHistoryFromLicenseServerRequest class
        /// </summary>
        public GetModuleLicenseHistoryFromLicenseServerRequest() { }
        /// <summary>
        /// Creates a new instance of the GetModuleLicenseHistoryFromLicenseServerRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetModuleLicenseHistoryFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetModuleLicenseHistoryFromLicenseServerRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="licenseInfo">The license the module belongs to</param>
        /// <param name="moduleLicense">The module license whose history is requested</param>
        public GetModuleLicenseHistoryFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense) : base(soCredentials, timeZone)
        {
            // LicenseInfo and ModuleLicense have different types, so swapping the arguments will
            // not compile. LicenseInfo goes first in the body at Order = 0. Nothing here checks
            // that the module belongs to the license.
            this.LicenseInfo = licenseInfo;
            // ModuleLicense is written second (Order = 1). Null for either member is not rejected
            // here and is sent as it is.
            this.ModuleLicense = moduleLicense;
        }
    }

    /// <summary>
    /// Request to validate a license
    /// </summary>
    [MessageContract(WrapperName = "ValidateLicenseInfo", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateLicenseInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// License to be validated
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ExtendedLicenseInfo LicenseInfo;

        /// <summary>
        /// Creates a new instance of the ValidateLicenseInfoRequest class
        /// </summary>
        public ValidateLicenseInfoRequest() { }
        /// <summary>
        /// Creates a new instance of the ValidateLicenseInfoRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public ValidateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the ValidateLicenseInfoRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="licenseInfo">The license to be validated</param>
        public ValidateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtendedLicenseInfo licenseInfo)
            : base(soCredentials, timeZone)
        {
            // The same ExtendedLicenseInfo type is sent by ActivateLicenseInfoRequest, but here
            // the body element is named LicenseInfo and there it is NewLicense. The two messages
            // therefore differ on the wire even when they carry the same license.
            this.LicenseInfo = licenseInfo;
        }
    }

    /// <summary>
    /// Request to activate a new license
    /// </summary>
    [MessageContract(WrapperName = "ActivateLicenseInfo", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ActivateLicenseInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The license to be activated
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ExtendedLicenseInfo NewLicense;

        /// <summary>
        /// Creates a new instance of the ActivateLicenseInfoRequest class
        /// </summary>
        public ActivateLicenseInfoRequest() { }
        /// <summary>
        /// Creates a new instance of the ActivateLicenseInfoRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public ActivateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the ActivateLicenseInfoRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="newLicense">The new license to be activated</param>
        public ActivateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtendedLicenseInfo newLicense)
            : base(soCredentials, timeZone)
        {
            // The body element is named NewLicense after this field, not LicenseInfo as in
            // ValidateLicenseInfoRequest. Renaming the field to match would change the message
            // clients send. The license is stored as given, without a null check.
            this.NewLicense = newLicense;
        }
    }

    /// <summary>
    /// Request handled by native WCF ZenreTix service - GetLicenseStatusFromLicenseServer
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseStatusFromLicenseServer", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetLicenseStatusFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Desired license owner
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public string OwnerName;

        /// <summary>
        /// Creates a new instance of the GetLicenseStatusFromLicenseServerRequest class
        /// </summary>
        public GetLicenseStatusFromLicenseServerRequest() { }
        /// <summary>
        /// Creates a new instance of the GetLicenseStatusFromLicenseServerRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetLicenseStatusFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetLicenseStatusFromLicenseServerRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="ownerName">The desired license owner</param>
        public GetLicenseStatusFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName)
            : base(soCredentials, timeZone)
        {
            // Same owner element as in GetLicenseFromLicenseServerRequest. Only the wrapper name
            // GetLicenseStatusFromLicenseServer tells the two requests apart on the wire.
            this.OwnerName = ownerName;
        }
    }

    /// <summary>
    /// Request handled by native WCF ZenreTix service - GetLicenseFromDB
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseFromDB", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetLicenseFromDBRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Desired license owner
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public string OwnerName;

        /// <summary>
        /// Creates a new instance of the GetLicenseFromDBRequest class
        /// </summary>
        public GetLicenseFromDBRequest() { }
        /// <summary>
        /// Creates a new instance of the GetLicenseFromDBRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetLicenseFromDBRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="ownerName">The desired license owner</param>
        public GetLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName)
            : base(soCredentials, timeZone)
        {
            // Same owner element again. With the shorter constructors OwnerName stays null, and
            // the request is sent with no owner.
            this.OwnerName = ownerName;
        }
    }

    /// <summary>
    /// Request handled by native WCF ZenreTix service - ChangeSerialNumber
    /// </summary>
    [MessageContract(WrapperName = "ChangeSerialNumber", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeSerialNumberRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Company name for the owner of the new serial number
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public string NewCompanyName;

        /// <summary>
        /// New serial number to be allotted for the system
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 1)]
        public string NewSerialNumber;

        /// <summary>
        /// Creates a new instance of the ChangeSerialNumberRequest class
        /// </summary>
        public ChangeSerialNumberRequest() { }
        /// <summary>
        /// Creates a new instance of the ChangeSerialNumberRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public ChangeSerialNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the ChangeSerialNumberRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="newCompanyName">CompanyName for the owner of the new serial number</param>
        /// <param name="newSerialNumber">The new serialNumber to be used</param>
        public ChangeSerialNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string newCompanyName, string newSerialNumber)
            : base(soCredentials, timeZone)
        {
            // Company name and serial number are both strings, so swapped arguments are not caught
            // at compile time and would send the serial number as the company name. Each value is
            // stored exactly as given, with no trimming, empty check or null check here.
            this.NewCompanyName = newCompanyName;
            // NewSerialNumber sits at Order = 1, after NewCompanyName at Order = 0. The element
            // name is the field name, since no Name is set on MessageBodyMember. Renaming the
            // field or changing either Order value changes the message layout that clients send.
            this.NewSerialNumber = newSerialNumber;
        }
    }

    /// <summary>
    /// Retrieve license details for an associate
    /// </summary>
    [MessageContract(WrapperName = "GetUserLicenses", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserLicensesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Associate Id for which licenses should be retrieved
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        /// <summary>
        /// Creates a new instance of the GetUserLicensesRequest class
        /// </summary>
        public GetUserLicensesRequest() { }
        /// <summary>
        /// Creates a new instance of the GetUserLicensesRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetUserLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetUserLicensesRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="associateId">The associate Id whose user licences are being sought</param>
        public GetUserLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : base(soCredentials, timeZone)
        {
            // AssociateId keeps the int default of 0 when the shorter constructors are used, so
            // the request would then ask for the licenses of associate 0.
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Retrieve license details for a satellite
    /// </summary>
    [MessageContract(WrapperName = "GetSatelliteLicenses", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSatelliteLicensesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SatelliteId for which the licence details should be retrieved
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public int SatelliteId;

        /// <summary>
        /// Creates a new instance of the GetSatelliteLicensesRequest class
        /// </summary>
        public GetSatelliteLicensesRequest() { }
        /// <summary>
        /// Creates a new instance of the GetSatelliteLicensesRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        public GetSatelliteLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Creates a new instance of the GetSatelliteLicensesRequest class
        /// </summary>
        /// <param name="soCredentials">An SOWCF credential header, identifying the user sending the request</param>
        /// <param name="timeZone">The timezone for the user sending the request</param>
        /// <param name="satelliteId">The satellite id whose licence details are being sought</param>
        public GetSatelliteLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int satelliteId) : base(soCredentials, timeZone)
        {
            // SatelliteId keeps the int default of 0 unless set here or directly. The element is
            // named after the field, so renaming it changes the message.
            this.SatelliteId = satelliteId;
        }
    }

    #endregion
}
