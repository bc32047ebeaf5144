/*
 * Defines the reply messages of the license operations as wrapped message contracts, each deriving
 * from SoWcfResponse. Every class pairs two constructors. The parameterless one leaves Response
 * null. The other takes the time-zone header, which goes to the base, and the result, which is
 * kept in the single Response body member. The classes differ only in wrapper name and payload
 * type: LicenseOwner arrays for the user and satellite lists, LicenseResult for removal,
 * ExtendedLicenseInfo for reading or adding a license file, a string for the shop URL,
 * SelectableMDOListItem and ModuleLicenseLink arrays for list and third-party assignment replies,
 * and ModuleLicense for a module read.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "GetUserLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserLicensesResponse : SoWcfResponse
    {

        /// <summary>
        /// This has the same type and layout as GetSatelliteLicensesResponse, so only the wrapper
        /// name tells the two replies apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public LicenseOwner[] Response;

        public GetUserLicensesResponse()
        {
        }

        public GetUserLicensesResponse(SoTimeZoneHeader timeZone,
                 LicenseOwner[] response) :
                base(timeZone)
        {
            // The array reference is kept as given, so the reply shares it with the caller.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSatelliteLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSatelliteLicensesResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public LicenseOwner[] Response;

        /// <summary>
        /// Response stays null until it is assigned, so this reply carries no list unless the field
        /// is set.
        /// </summary>
        public GetSatelliteLicensesResponse()
        {
        }

        public GetSatelliteLicensesResponse(SoTimeZoneHeader timeZone,
                 LicenseOwner[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "RemoveLicenseFromDBResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RemoveLicenseFromDBResponse : SoWcfResponse
    {

        /// <summary>
        /// The Response element sits inside the RemoveLicenseFromDBResponse wrapper. Order 0 places
        /// it first, and as the only member it is the whole result.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public LicenseResult Response;

        public RemoveLicenseFromDBResponse()
        {
        }

        public RemoveLicenseFromDBResponse(SoTimeZoneHeader timeZone,
                 LicenseResult response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetLicenseFromFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLicenseFromFileResponse : SoWcfResponse
    {

        /// <summary>
        /// ExtendedLicenseInfo is also the payload of AddLicenseFromFileResponse, so any change to
        /// that type alters both replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ExtendedLicenseInfo Response;

        public GetLicenseFromFileResponse()
        {
        }

        public GetLicenseFromFileResponse(SoTimeZoneHeader timeZone,
                 ExtendedLicenseInfo response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetShopUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetShopUrlResponse : SoWcfResponse
    {

        /// <summary>
        /// The string is carried as given, including null, because the constructor does no
        /// checking.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        /// <summary>
        /// Leaves Response null; nothing here defaults it to an empty string.
        /// </summary>
        public GetShopUrlResponse()
        {
        }

        public GetShopUrlResponse(SoTimeZoneHeader timeZone,
                 string response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetUserLicensesMDOListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserLicensesMDOListResponse : SoWcfResponse
    {

        /// <summary>
        /// The constructor stores whatever SelectableMDOListItem array it receives, without
        /// checking its length or whether it is null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetUserLicensesMDOListResponse()
        {
        }

        public GetUserLicensesMDOListResponse(SoTimeZoneHeader timeZone,
                 SelectableMDOListItem[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetModuleLicenseFromDBResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetModuleLicenseFromDBResponse : SoWcfResponse
    {

        /// <summary>
        /// This is an element named Response in the service namespace and the first and only child
        /// of the GetModuleLicenseFromDBResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ModuleLicense Response;

        public GetModuleLicenseFromDBResponse()
        {
        }

        public GetModuleLicenseFromDBResponse(SoTimeZoneHeader timeZone,
                 ModuleLicense response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "AddLicenseFromFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AddLicenseFromFileResponse : SoWcfResponse
    {

        /// <summary>
        /// This shares its payload type with GetLicenseFromFileResponse, and the wrapper name
        /// AddLicenseFromFileResponse is what tells the two messages apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ExtendedLicenseInfo Response;

        public AddLicenseFromFileResponse()
        {
        }

        public AddLicenseFromFileResponse(SoTimeZoneHeader timeZone,
                 ExtendedLicenseInfo response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetThirdPartyLicenseAssignmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetThirdPartyLicenseAssignmentsResponse : SoWcfResponse
    {

        /// <summary>
        /// GetThirdPartyLicenseAssignmentsResponse, AssignThirdPartyLicensesResponse and
        /// UnassignThirdPartyLicensesResponse all carry a ModuleLicenseLink array in the same
        /// shape, so the three replies can be read with the same handling of Response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ModuleLicenseLink[] Response;

        public GetThirdPartyLicenseAssignmentsResponse()
        {
        }

        public GetThirdPartyLicenseAssignmentsResponse(SoTimeZoneHeader timeZone,
                 ModuleLicenseLink[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "AssignThirdPartyLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AssignThirdPartyLicensesResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ModuleLicenseLink[] Response;

        public AssignThirdPartyLicensesResponse()
        {
        }

        public AssignThirdPartyLicensesResponse(SoTimeZoneHeader timeZone,
                 ModuleLicenseLink[] response) :
                base(timeZone)
        {
            // The reference is stored without copying, as in the other constructors here.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "UnassignThirdPartyLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UnassignThirdPartyLicensesResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ModuleLicenseLink[] Response;

        public UnassignThirdPartyLicensesResponse()
        {
        }

        /// <summary>
        /// The time-zone header goes to SoWcfResponse before the body is set, because by language
        /// rule the base constructor runs first.
        /// </summary>
        public UnassignThirdPartyLicensesResponse(SoTimeZoneHeader timeZone,
                 ModuleLicenseLink[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
