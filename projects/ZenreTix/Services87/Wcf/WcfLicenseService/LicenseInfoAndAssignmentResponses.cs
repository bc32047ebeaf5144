/*
 * Defines the reply messages for the license operations of a WCF service. Each class is a message
 * contract whose body is one wrapper element named after its operation plus Response, and that
 * element holds a single public Response field. Every class derives from SoWcfResponse. Its
 * two-argument constructor passes a time zone header to the base and stores the result, while its
 * empty constructor leaves Response unset. The classes share no state and have no behavior beyond
 * holding the value, so they impose no order of calls.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfLicenseService {
    /// <summary>
    /// IsWrapped = true makes WCF put the body members inside one element named
    /// ValidateLicenseInfoResponse in the given namespace. Changing WrapperName or WrapperNamespace
    /// changes the XML on the wire, so both must stay in step with what clients expect.
    /// </summary>
    [MessageContract(WrapperName = "ValidateLicenseInfoResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ValidateLicenseInfoResponse : SoWcfResponse {
        /// <summary>
        /// Order = 0 puts this member first inside the wrapper. With only one body member the value
        /// has no visible effect, but any body member added later is placed relative to it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public LicenseResult Response;

        /// <summary>
        /// Leaves Response null and calls the base's parameterless constructor. It exists for code
        /// that creates the message empty and fills it afterwards, as a serializer reading an
        /// incoming message does.
        /// </summary>
        public ValidateLicenseInfoResponse() {
        }

        /// <summary>
        /// Passes the time zone header to SoWcfResponse unchanged and stores the result as given.
        /// Neither argument is checked for null here.
        /// </summary>
        public ValidateLicenseInfoResponse(SoTimeZoneHeader timeZone, LicenseResult response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same wrapper pattern and the same LicenseResult body type as
    /// ValidateLicenseInfoResponse, so on the wire the two replies differ only by the wrapper
    /// element name.
    /// </summary>
    [MessageContract(WrapperName = "ActivateLicenseInfoResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ActivateLicenseInfoResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public LicenseResult Response;

        public ActivateLicenseInfoResponse() {
        }

        public ActivateLicenseInfoResponse(SoTimeZoneHeader timeZone, LicenseResult response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// The body here is a CheckLicenseStatusResult rather than a LicenseResult. The wrapper name
    /// must match the expected element name exactly, including case, because XML element names are
    /// case sensitive.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseStatusFromLicenseServerResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLicenseStatusFromLicenseServerResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public CheckLicenseStatusResult Response;

        public GetLicenseStatusFromLicenseServerResponse() {
        }

        public GetLicenseStatusFromLicenseServerResponse(SoTimeZoneHeader timeZone, CheckLicenseStatusResult response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Carries an ExtendedLicenseInfo, the same body type as GetLicenseFromFileResponse and
    /// AddLicenseFromFileResponse. Once unwrapped, those three replies are told apart only by their
    /// wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseFromDBResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLicenseFromDBResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ExtendedLicenseInfo Response;

        public GetLicenseFromDBResponse() {
        }

        public GetLicenseFromDBResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Reuses the LicenseResult body type, like the validate, activate and remove replies.
    /// </summary>
    [MessageContract(WrapperName = "ChangeSerialNumberResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangeSerialNumberResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public LicenseResult Response;

        public ChangeSerialNumberResponse() {
        }

        public ChangeSerialNumberResponse(SoTimeZoneHeader timeZone, LicenseResult response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// The body is an array, so the Response element holds one child per LicenseOwner. A null array
    /// and an empty array are distinct values, and the constructor stores whichever it is given.
    /// </summary>
    [MessageContract(WrapperName = "GetUserLicensesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserLicensesResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public LicenseOwner[] Response;

        public GetUserLicensesResponse() {
        }

        /// <summary>
        /// Keeps the array reference it receives rather than copying it. Changes made to that array
        /// before the message is serialized therefore show up in the reply.
        /// </summary>
        public GetUserLicensesResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same LicenseOwner[] body as GetUserLicensesResponse; only the wrapper name
    /// distinguishes the two.
    /// </summary>
    [MessageContract(WrapperName = "GetSatelliteLicensesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSatelliteLicensesResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public LicenseOwner[] Response;

        public GetSatelliteLicensesResponse() {
        }

        public GetSatelliteLicensesResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a LicenseResult like the other license-changing replies in this file.
    /// </summary>
    [MessageContract(WrapperName = "RemoveLicenseFromDBResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveLicenseFromDBResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public LicenseResult Response;

        public RemoveLicenseFromDBResponse() {
        }

        public RemoveLicenseFromDBResponse(SoTimeZoneHeader timeZone, LicenseResult response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same ExtendedLicenseInfo body as GetLicenseFromDBResponse, under its own wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseFromFileResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLicenseFromFileResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ExtendedLicenseInfo Response;

        public GetLicenseFromFileResponse() {
        }

        public GetLicenseFromFileResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// The body is a plain string, written as the text content of the Response element.
    /// </summary>
    [MessageContract(WrapperName = "GetShopUrlResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetShopUrlResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GetShopUrlResponse() {
        }

        public GetShopUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// The body is an array of SelectableMDOListItem. As with the other array replies, the
    /// reference is stored without copying.
    /// </summary>
    [MessageContract(WrapperName = "GetUserLicensesMDOListResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserLicensesMDOListResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetUserLicensesMDOListResponse() {
        }

        public GetUserLicensesMDOListResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a single ModuleLicense rather than an array.
    /// </summary>
    [MessageContract(WrapperName = "GetModuleLicenseFromDBResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetModuleLicenseFromDBResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ModuleLicense Response;

        public GetModuleLicenseFromDBResponse() {
        }

        public GetModuleLicenseFromDBResponse(SoTimeZoneHeader timeZone, ModuleLicense response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Uses the same ExtendedLicenseInfo body as the two Get…License replies.
    /// </summary>
    [MessageContract(WrapperName = "AddLicenseFromFileResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddLicenseFromFileResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ExtendedLicenseInfo Response;

        public AddLicenseFromFileResponse() {
        }

        public AddLicenseFromFileResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// The get, assign and unassign third-party replies all carry a ModuleLicenseLink[] body, so
    /// only the wrapper name tells them apart.
    /// </summary>
    [MessageContract(WrapperName = "GetThirdPartyLicenseAssignmentsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetThirdPartyLicenseAssignmentsResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ModuleLicenseLink[] Response;

        public GetThirdPartyLicenseAssignmentsResponse() {
        }

        public GetThirdPartyLicenseAssignmentsResponse(SoTimeZoneHeader timeZone, ModuleLicenseLink[] response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// The array passed to the constructor is stored by reference, as in
    /// GetThirdPartyLicenseAssignmentsResponse.
    /// </summary>
    [MessageContract(WrapperName = "AssignThirdPartyLicensesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AssignThirdPartyLicensesResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ModuleLicenseLink[] Response;

        public AssignThirdPartyLicensesResponse() {
        }

        public AssignThirdPartyLicensesResponse(SoTimeZoneHeader timeZone, ModuleLicenseLink[] response) : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// This has the same shape as AssignThirdPartyLicensesResponse apart from the wrapper element
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "UnassignThirdPartyLicensesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UnassignThirdPartyLicensesResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ModuleLicenseLink[] Response;

        public UnassignThirdPartyLicensesResponse() {
        }

        public UnassignThirdPartyLicensesResponse(SoTimeZoneHeader timeZone, ModuleLicenseLink[] response) : base(timeZone) {
            Response = response;
        }
    }
}
