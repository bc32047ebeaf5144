/*
 * Defines the WCF message contracts for the license operations. Each class is one wrapped request:
 * its MessageContract attribute names the wrapper element and puts it in the shared Services87
 * namespace, and its public fields are written inside as body elements in Order sequence. Every
 * class derives from SoWcfAuthenticatedRequest and hands the credentials and time-zone header
 * objects up through its constructors, keeping no state beyond its body fields. Each class has an
 * empty constructor and a headers-only constructor that leaves the body at defaults. Classes with
 * body fields also have a constructor that fills them in declaration order.
 */
namespace ZenreTix.Services87.Wcf.WcfLicenseService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateLicenseInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ValidateLicenseInfoRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Written as the only body element inside the ValidateLicenseInfo wrapper. The element
        /// name comes from the field name, so renaming this field changes the wire format and
        /// breaks peers built against the old name. No constructor other than the three-argument
        /// one sets it, so it otherwise stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ExtendedLicenseInfo LicenseInfo;
        
        /// <summary>
        /// Parameterless constructor that the WCF serializer can use to create an instance; it sets
        /// nothing, so LicenseInfo stays null until the body is read or a caller assigns the public
        /// field.
        /// </summary>
        public ValidateLicenseInfoRequest()
        {
        }
        
        /// <summary>
        /// Fills only the inherited header data; LicenseInfo keeps its default of null, so a
        /// request sent as built carries no license object.
        /// </summary>
        public ValidateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Runs the headers-only path, then stores the license object. The field holds the caller's
        /// reference, so changes made to that object before the call are what gets serialized.
        /// </summary>
        public ValidateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtendedLicenseInfo licenseInfo) : 
                base(soCredentials, timeZone)
        {
            this.LicenseInfo = licenseInfo;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateLicenseInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ActivateLicenseInfoRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Same single-element layout and type as ValidateLicenseInfoRequest. Here the body element
        /// is named NewLicense after this field and sits in the ActivateLicenseInfo wrapper, so the
        /// two contracts are not interchangeable on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ExtendedLicenseInfo NewLicense;
        
        public ActivateLicenseInfoRequest()
        {
        }
        
        public ActivateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public ActivateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtendedLicenseInfo newLicense) : 
                base(soCredentials, timeZone)
        {
            this.NewLicense = newLicense;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseStatusFromLicenseServer", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetLicenseStatusFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// A string body element that stays null unless set through the three-argument constructor
        /// or directly through the public field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string OwnerName;
        
        public GetLicenseStatusFromLicenseServerRequest()
        {
        }
        
        public GetLicenseStatusFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetLicenseStatusFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName) : 
                base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseFromDB", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetLicenseFromDBRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Uses the same OwnerName element name as GetLicenseStatusFromLicenseServerRequest and
        /// GetShopUrlRequest; only the wrapper name, GetLicenseFromDB, tells these operations
        /// apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string OwnerName;
        
        public GetLicenseFromDBRequest()
        {
        }
        
        public GetLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName) : 
                base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeSerialNumber", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ChangeSerialNumberRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order 0 and Order 1 fix the element sequence. With newCompanyName "A" and
        /// newSerialNumber "B", the ChangeSerialNumber wrapper holds NewCompanyName "A" first and
        /// NewSerialNumber "B" second. Swapping the Order values changes that sequence on the wire
        /// for both ends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string NewCompanyName;
        
        /// <summary>
        /// The four-argument constructor takes the company name before the serial number, matching
        /// the Order values. Both are strings, so arguments passed in the wrong order compile
        /// without complaint.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string NewSerialNumber;
        
        public ChangeSerialNumberRequest()
        {
        }
        
        public ChangeSerialNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public ChangeSerialNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string newCompanyName, string newSerialNumber) : 
                base(soCredentials, timeZone)
        {
            this.NewCompanyName = newCompanyName;
            this.NewSerialNumber = newSerialNumber;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetUserLicensesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// An int body element, so it can never be null. When the request is built with the
        /// two-argument constructor, it holds 0 rather than an absent value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateId;
        
        public GetUserLicensesRequest()
        {
        }
        
        public GetUserLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetUserLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSatelliteLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSatelliteLicensesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Same int shape as GetUserLicensesRequest.AssociateId, holding 0 when not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SatelliteId;
        
        public GetSatelliteLicensesRequest()
        {
        }
        
        public GetSatelliteLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSatelliteLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int satelliteId) : 
                base(soCredentials, timeZone)
        {
            this.SatelliteId = satelliteId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicenseFromDB", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveLicenseFromDBRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Named ModuleOwner rather than OwnerName, so its body element name differs from the
        /// owner-name requests in this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string ModuleOwner;
        
        public RemoveLicenseFromDBRequest()
        {
        }
        
        public RemoveLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public RemoveLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string moduleOwner) : 
                base(soCredentials, timeZone)
        {
            this.ModuleOwner = moduleOwner;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseFromFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetLicenseFromFileRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Carries the file content as one string body element rather than a stream or byte array,
        /// so the whole content travels inline in the message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string FileContent;
        
        public GetLicenseFromFileRequest()
        {
        }
        
        public GetLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fileContent) : 
                base(soCredentials, timeZone)
        {
            this.FileContent = fileContent;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShopUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetShopUrlRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// A third request with an OwnerName element, told apart from the others only by the
        /// GetShopUrl wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string OwnerName;
        
        public GetShopUrlRequest()
        {
        }
        
        public GetShopUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetShopUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName) : 
                base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserLicensesMDOList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetUserLicensesMDOListRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Has no body members, so the GetUserLicensesMDOList wrapper carries no fields of its own.
        /// There is no fuller constructor because nothing beyond the header data passed to the base
        /// needs filling.
        /// </summary>
        public GetUserLicensesMDOListRequest()
        {
        }
        
        public GetUserLicensesMDOListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModuleLicenseFromDB", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetModuleLicenseFromDBRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// OwnerName is written before ModuleName because of Order 0 and 1, and the four-argument
        /// constructor takes them in that same order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string OwnerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ModuleName;
        
        public GetModuleLicenseFromDBRequest()
        {
        }
        
        public GetModuleLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetModuleLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName, string moduleName) : 
                base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
            this.ModuleName = moduleName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicenseFromFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddLicenseFromFileRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Same FileContent element name and type as GetLicenseFromFileRequest, told apart only by
        /// the AddLicenseFromFile wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string FileContent;
        
        public AddLicenseFromFileRequest()
        {
        }
        
        public AddLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public AddLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fileContent) : 
                base(soCredentials, timeZone)
        {
            this.FileContent = fileContent;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetThirdPartyLicenseAssignments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetThirdPartyLicenseAssignmentsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// AssociateId precedes ModuleOwner on the wire (Order 0, then 1). Unless the four-argument
        /// constructor or the public fields set them, AssociateId is 0 and ModuleOwner is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ModuleOwner;
        
        public GetThirdPartyLicenseAssignmentsRequest()
        {
        }
        
        public GetThirdPartyLicenseAssignmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetThirdPartyLicenseAssignmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string moduleOwner) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.ModuleOwner = moduleOwner;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignThirdPartyLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AssignThirdPartyLicensesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The body layout is AssociateId, ModuleOwner, ModuleLicenseNames, by Order 0 to 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ModuleOwner;
        
        /// <summary>
        /// Stays null unless set. The constructor stores the caller's array reference, so editing
        /// that array before the call changes what is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string[] ModuleLicenseNames;
        
        public AssignThirdPartyLicensesRequest()
        {
        }
        
        public AssignThirdPartyLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public AssignThirdPartyLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string moduleOwner, string[] moduleLicenseNames) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.ModuleOwner = moduleOwner;
            this.ModuleLicenseNames = moduleLicenseNames;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UnassignThirdPartyLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class UnassignThirdPartyLicensesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Matches AssignThirdPartyLicensesRequest field for field and Order for Order; the
        /// UnassignThirdPartyLicenses wrapper name is the only wire difference.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ModuleOwner;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string[] ModuleLicenseNames;
        
        public UnassignThirdPartyLicensesRequest()
        {
        }
        
        public UnassignThirdPartyLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Arguments follow the body Order: associateId, then moduleOwner, then the name array,
        /// which is kept by reference.
        /// </summary>
        public UnassignThirdPartyLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string moduleOwner, string[] moduleLicenseNames) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.ModuleOwner = moduleOwner;
            this.ModuleLicenseNames = moduleLicenseNames;
        }
    }
}
