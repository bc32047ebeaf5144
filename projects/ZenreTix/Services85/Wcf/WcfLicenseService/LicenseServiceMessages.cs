
/*
 * Declares the wrapped request bodies for the license operations. Each is sent as its WrapperName
 * element, holding its fields in Order under the shared service namespace. Several messages share
 * parameter shapes: the assign and unassign requests carry the same AssociateId, ModuleOwner and
 * ModuleLicenseNames triple, and the get-assignments request carries the first two of those.
 * GetUserLicensesMDOListRequest adds no body members of its own.
 */
namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicenseFromFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddLicenseFromFileRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole file content travels inline as one string element, so its size is bounded only
        /// by the message size limits of the binding in use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string FileContent;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignThirdPartyLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AssignThirdPartyLicensesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, followed by ModuleOwner and ModuleLicenseNames.
        /// UnassignThirdPartyLicensesRequest uses exactly this layout, so the two bodies differ
        /// only in wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        /// <summary>
        /// A string, so a request that omits it leaves the field null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ModuleOwner;

        /// <summary>
        /// Licenses are named by string rather than by id. The contract accepts a null, empty or
        /// duplicate-containing array alike.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string[] ModuleLicenseNames;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseFromFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetLicenseFromFileRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same single FileContent member as AddLicenseFromFileRequest. Only the wrapper element,
        /// GetLicenseFromFile or AddLicenseFromFile, distinguishes the two messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string FileContent;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModuleLicenseFromDB", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetModuleLicenseFromDBRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Called OwnerName here but ModuleOwner in the assignment and removal messages. The field
        /// name is the element name, so the two spellings are different elements on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string OwnerName;

        /// <summary>
        /// Paired with OwnerName at Order 1. Both are strings, so each is null when omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ModuleName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSatelliteLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSatelliteLicensesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int that defaults to 0 when the element is absent. No range is set here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SatelliteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShopUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetShopUrlRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same OwnerName element as GetModuleLicenseFromDBRequest, but sent without a module name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string OwnerName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetThirdPartyLicenseAssignments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetThirdPartyLicenseAssignmentsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same AssociateId at Order 0 as in the assign and unassign requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        /// <summary>
        /// This request stops after ModuleOwner and carries no license names, unlike the assign and
        /// unassign messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ModuleOwner;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserLicensesMDOList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetUserLicensesMDOListRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicenseFromDB", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RemoveLicenseFromDBRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the owner is sent; no module name goes with it, unlike
        /// GetModuleLicenseFromDBRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ModuleOwner;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UnassignThirdPartyLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class UnassignThirdPartyLicensesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, mirroring AssignThirdPartyLicensesRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        /// <summary>
        /// Same element name and position as in the assign message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string ModuleOwner;

        /// <summary>
        /// Same array shape as in the assign message. Null, empty and repeated names all
        /// deserialize.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string[] ModuleLicenseNames;
    }
}
