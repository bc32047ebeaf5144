/*
 * Shapes the request messages of a license service contract. The operations list user licenses,
 * read one module license by owner and module name, add a license from file content, and read,
 * assign and unassign named third-party module licenses for an associate. Each class hands the
 * credentials and time zone to SoWcfAuthenticatedRequest and keeps its body in public fields.
 * Those fields sit inside a wrapper element named after the operation, in the shared Services84
 * namespace. AssignThirdPartyLicensesRequest and UnassignThirdPartyLicensesRequest have identical
 * fields and Order values, so only the wrapper name distinguishes the two requests.
 * GetThirdPartyLicenseAssignmentsRequest carries just the first two of those fields.
 */
namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    [System.ServiceModel.MessageContract(WrapperName="GetUserLicensesMDOList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetUserLicensesMDOListRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetUserLicensesMDOList declares no body member, so its wrapper element carries no
        /// children.
        /// </summary>
        public GetUserLicensesMDOListRequest()
        {
        }
        
        /// <summary>
        /// Forwards both objects to the base constructor without inspecting them.
        /// </summary>
        public GetUserLicensesMDOListRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="GetModuleLicenseFromDB", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetModuleLicenseFromDBRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// OwnerName is the first element (Order=0) and ModuleName the second. Swapping the Order
        /// values would swap the element sequence even though the constructor's argument order
        /// stays the same.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string OwnerName;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ModuleName;
        
        public GetModuleLicenseFromDBRequest()
        {
        }
        
        public GetModuleLicenseFromDBRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores ownerName and moduleName as given; either may be null or empty.
        /// </summary>
        public GetModuleLicenseFromDBRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string ownerName, string moduleName) : 
                base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
            this.ModuleName = moduleName;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="AddLicenseFromFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AddLicenseFromFileRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The file content travels as one string body element, and this class neither reads files
        /// nor checks the text.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string FileContent;
        
        public AddLicenseFromFileRequest()
        {
        }
        
        public AddLicenseFromFileRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public AddLicenseFromFileRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string fileContent) : 
                base(soCredentials, timeZone)
        {
            // The whole content string is stored exactly as passed in.
            this.FileContent = fileContent;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="GetThirdPartyLicenseAssignments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetThirdPartyLicenseAssignmentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// AssociateId defaults to 0 with the parameterless constructor, and nothing here rejects 0
        /// or negative ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;
        
        /// <summary>
        /// ModuleOwner follows AssociateId at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ModuleOwner;
        
        public GetThirdPartyLicenseAssignmentsRequest()
        {
        }
        
        public GetThirdPartyLicenseAssignmentsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: associateId 12 and moduleOwner "owner" give AssociateId 12 and ModuleOwner
        /// "owner".
        /// </summary>
        public GetThirdPartyLicenseAssignmentsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int associateId, string moduleOwner) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.ModuleOwner = moduleOwner;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="AssignThirdPartyLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AssignThirdPartyLicensesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 and 1 match GetThirdPartyLicenseAssignmentsRequest, so those two body elements
        /// have the same names and sequence in both messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ModuleOwner;
        
        /// <summary>
        /// Licenses are named by string; duplicates, empty strings or an empty array are stored as
        /// given.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string[] ModuleLicenseNames;
        
        /// <summary>
        /// ModuleLicenseNames stays null here, so the request names no licenses until the field is
        /// set.
        /// </summary>
        public AssignThirdPartyLicensesRequest()
        {
        }
        
        public AssignThirdPartyLicensesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The name array is stored by reference, so later changes to the caller's array before
        /// sending are visible in the message.
        /// </summary>
        public AssignThirdPartyLicensesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int associateId, string moduleOwner, string[] moduleLicenseNames) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.ModuleOwner = moduleOwner;
            this.ModuleLicenseNames = moduleLicenseNames;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="UnassignThirdPartyLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class UnassignThirdPartyLicensesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The layout matches AssignThirdPartyLicensesRequest field for field, with the same Order
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ModuleOwner;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string[] ModuleLicenseNames;
        
        /// <summary>
        /// A message built with this constructor has AssociateId 0 and null ModuleOwner and
        /// ModuleLicenseNames.
        /// </summary>
        public UnassignThirdPartyLicensesRequest()
        {
        }
        
        public UnassignThirdPartyLicensesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Makes the same three assignments as the full constructor of
        /// AssignThirdPartyLicensesRequest. The two classes should stay in step, because their
        /// bodies differ in nothing but the wrapper name.
        /// </summary>
        public UnassignThirdPartyLicensesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int associateId, string moduleOwner, string[] moduleLicenseNames) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.ModuleOwner = moduleOwner;
            this.ModuleLicenseNames = moduleLicenseNames;
        }
    }
}
