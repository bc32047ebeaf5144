/*
 * Declares the wrapped SOAP messages for the license service, pairing an authenticated request
 * with a response for each operation under the names X and XResponse. WCF places each body member
 * inside the wrapper element as a child named after its field, sorted by Order, all in the same
 * Services86 namespace. Several operations return the same result types: LicenseResult for
 * activation, serial number change and removal; ExtendedLicenseInfo for the file and database
 * reads; ModuleLicenseLink[] for assigning, reading and unassigning third-party licenses. The
 * assign and unassign requests have identical shapes, so the wrapper name alone tells them apart.
 * No checking is done in these classes; they only fix the XML layout.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfLicenseService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateLicenseInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ActivateLicenseInfoRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sends a whole ExtendedLicenseInfo object, the same type that AddLicenseFromFile,
        /// GetLicenseFromDB and GetLicenseFromFile return. A value read through one of those calls
        /// can therefore be passed straight back here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ExtendedLicenseInfo NewLicense;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateLicenseInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ActivateLicenseInfoResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Typed as LicenseResult, the same type returned by ChangeSerialNumber and
        /// RemoveLicenseFromDB, so callers can handle all three outcomes with shared code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.LicenseResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicenseFromFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddLicenseFromFileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Carries the file body as a string, not a stream or a byte array, so the whole content
        /// sits in memory inside the message. Null and empty serialize differently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string FileContent;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicenseFromFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddLicenseFromFileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the parsed license as an ExtendedLicenseInfo, the same type that
        /// ActivateLicenseInfo accepts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ExtendedLicenseInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignThirdPartyLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AssignThirdPartyLicensesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written first (Order 0). An int that defaults to 0 when not set and is not validated
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;

        /// <summary>
        /// A string sent unchanged. This contract does not check it against any owner name the
        /// service knows.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ModuleOwner;

        /// <summary>
        /// Names as a string array in caller order; duplicates are not removed at this layer. The
        /// unassign request below has the same field at the same Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] ModuleLicenseNames;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignThirdPartyLicensesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AssignThirdPartyLicensesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The links returned after assignment, in the same ModuleLicenseLink[] form used by
        /// GetThirdPartyLicenseAssignments and UnassignThirdPartyLicenses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ModuleLicenseLink[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeSerialNumber", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeSerialNumberRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, so the company name element comes before the serial number inside
        /// ChangeSerialNumber.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string NewCompanyName;

        /// <summary>
        /// Written second. Both fields are plain strings with no format or length check at this
        /// layer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string NewSerialNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeSerialNumberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeSerialNumberResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Reports the outcome as a LicenseResult rather than as an updated license object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.LicenseResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseFromDB", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetLicenseFromDBRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The owner name string, matched by the receiver. The same field name and type appear in
        /// the GetLicenseStatusFromLicenseServer, GetModuleLicenseFromDB and GetShopUrl requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string OwnerName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseFromDBResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetLicenseFromDBResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An ExtendedLicenseInfo, the same type AddLicenseFromFile and GetLicenseFromFile return;
        /// a nil element means no object was written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ExtendedLicenseInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseFromFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetLicenseFromFileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identical in shape to AddLicenseFromFile's field. Only the wrapper name
        /// GetLicenseFromFile separates a read from an add on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string FileContent;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseFromFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetLicenseFromFileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same ExtendedLicenseInfo type as AddLicenseFromFile, which lets callers
        /// inspect a file's contents through this operation before adding it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ExtendedLicenseInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseStatusFromLicenseServer", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetLicenseStatusFromLicenseServerRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A plain owner name string. Unlike GetLicenseFromDB, the reply is a
        /// CheckLicenseStatusResult rather than license data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string OwnerName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseStatusFromLicenseServerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetLicenseStatusFromLicenseServerResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The status result type, which is distinct from LicenseResult, so code that handles the
        /// other license replies cannot be reused unchanged for it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.CheckLicenseStatusResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModuleLicenseFromDB", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetModuleLicenseFromDBRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written first, ahead of ModuleName; both are needed to name one module license.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string OwnerName;

        /// <summary>
        /// The module name string at Order 1. This layer does not check that it belongs to the
        /// given owner.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ModuleName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModuleLicenseFromDBResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetModuleLicenseFromDBResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single ModuleLicense, or a nil element if the service writes null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ModuleLicense Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSatelliteLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSatelliteLicensesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int id that defaults to 0 if not assigned. The reply lists LicenseOwner entries for
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SatelliteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSatelliteLicensesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSatelliteLicensesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// LicenseOwner[], the same element type that GetUserLicenses returns, so both replies can
        /// be handled the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.LicenseOwner[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShopUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetShopUrlRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same owner-name string used elsewhere in this service; the reply is a single string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string OwnerName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShopUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetShopUrlResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bare string; it is not typed as a Uri, so nothing checks its format during
        /// deserialization.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetThirdPartyLicenseAssignments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetThirdPartyLicenseAssignmentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, ahead of ModuleOwner, the same as in the assign and unassign requests, which
        /// lets the three bodies share a prefix.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;

        /// <summary>
        /// The owner string at Order 1. The request has no license-name list, unlike the assign and
        /// unassign requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ModuleOwner;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetThirdPartyLicenseAssignmentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetThirdPartyLicenseAssignmentsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the current links as ModuleLicenseLink[], the same shape that assign and
        /// unassign return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ModuleLicenseLink[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserLicensesMDOList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUserLicensesMDOListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserLicensesMDOListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUserLicensesMDOListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// SelectableMDOListItem[] rather than LicenseOwner[], so this reply uses a different
        /// element type from GetUserLicenses even though the operation names are close.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectableMDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUserLicensesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The associate id, at Order 0, which defaults to 0 if not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserLicensesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUserLicensesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same LicenseOwner[] type as GetSatelliteLicenses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.LicenseOwner[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicenseFromDB", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveLicenseFromDBRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request sends only the owner string; whether a whole license or one module is
        /// removed is not narrowed further here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ModuleOwner;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicenseFromDBResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveLicenseFromDBResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same LicenseResult type as the ActivateLicenseInfo and ChangeSerialNumber replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.LicenseResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UnassignThirdPartyLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UnassignThirdPartyLicensesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Matches AssignThirdPartyLicensesRequest's first member in name, type and Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;

        /// <summary>
        /// The same owner string as in the assign request, at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ModuleOwner;

        /// <summary>
        /// The names to detach, kept in array order. A null array and an empty one serialize
        /// differently, and duplicates pass through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] ModuleLicenseNames;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UnassignThirdPartyLicensesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UnassignThirdPartyLicensesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the links as ModuleLicenseLink[], the same type as the assign reply, so both can
        /// be handled with the same code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ModuleLicenseLink[] Response;
    }
}
