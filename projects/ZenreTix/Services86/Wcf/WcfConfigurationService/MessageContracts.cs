/*
 * Defines the wrapped WCF response messages returned by the configuration service, one class per
 * operation. Each class derives from SoWcfResponse and has two constructors: a parameterless one
 * that leaves the result at its default, and one that passes the caller's SoTimeZoneHeader to the
 * base constructor and then stores the operation's result in a single public body field named
 * Response. The MessageContract and MessageBodyMember attributes fix the XML wrapper element name
 * and namespace, so the message's shape on the wire comes from these attribute strings, not from
 * the C# class or field names.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Xml.Serialization;
using ZenreTix.Services;

//{{SoContractVersion start}}
namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
	#region Response classes

    /// <summary>
    /// GetEMarketingUrlResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetEMarketingUrlResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetEMarketingUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// With IsWrapped set to true, this value is written as a child of the
        /// GetEMarketingUrlResponse wrapper element in the given namespace. Order = 0 puts it
        /// first, and it is the only body member here. Changing the wrapper name, the namespace or
        /// this order changes the XML that existing clients expect to read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        /// <summary>
        /// C# calls the base class's parameterless constructor implicitly here, so no time zone is
        /// passed on, and Response stays null until code assigns it.
        /// </summary>
        public GetEMarketingUrlResponse() { }

        /// <summary>
        /// The base constructor runs with timeZone before this body runs. The URL string is then
        /// stored exactly as given, without any check, so null or an empty string is sent
        /// unchanged.
        /// </summary>
        public GetEMarketingUrlResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetCsProgramUrlResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetCsProgramUrlResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCsProgramUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// This has the same wire layout as the other single-string responses, but it sits under
        /// its own wrapper name, GetCsProgramUrlResponse, so each operation's reply can be told
        /// apart in the XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetCsProgramUrlResponse() { }

        /// <summary>
        /// The value is not checked or trimmed; whatever string the service computed becomes the
        /// body of the reply.
        /// </summary>
        public GetCsProgramUrlResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetCSAuthUrlResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetCSAuthUrlResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCSAuthUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// This wrapper name uses the capitalisation "CSAuth". Clients match element names
        /// case-sensitively, so the casing must stay exactly as it is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetCSAuthUrlResponse() { }

        /// <summary>
        /// The base is set up from timeZone first; then the URL is stored as given.
        /// </summary>
        public GetCSAuthUrlResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetCSRegistryValueResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetCSRegistryValueResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCSRegistryValueResponse : SoWcfResponse
    {
        /// <summary>
        /// The registry value is carried as plain text. A value of any other type must be turned
        /// into a string before it is put in this message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetCSRegistryValueResponse() { }

        public GetCSRegistryValueResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetCSWwwFolderResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetCSWwwFolderResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCSWwwFolderResponse : SoWcfResponse
    {
        /// <summary>
        /// This string holds a folder location rather than a URL; the message does not check the
        /// format of its contents in either case.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetCSWwwFolderResponse() { }

        public GetCSWwwFolderResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetRefreshedPageConfigurationResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetRefreshedPageConfigurationResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetRefreshedPageConfigurationResponse : SoWcfResponse
    {
        /// <summary>
        /// The refreshed page configuration travels as a single opaque string. Any structure inside
        /// it is up to the code that produces and reads it, not to this contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetRefreshedPageConfigurationResponse() { }

        public GetRefreshedPageConfigurationResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetWwwUrlResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetWwwUrlResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetWwwUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// This reply has the same layout as GetWwwUrlForSMWebResponse; only the wrapper element
        /// name differs between the two.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetWwwUrlResponse() { }

        public GetWwwUrlResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetHelpDispatcherUrlResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetHelpDispatcherUrlResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetHelpDispatcherUrlResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetHelpDispatcherUrlResponse() { }

        public GetHelpDispatcherUrlResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetWwwUrlForSMWebResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetWwwUrlForSMWebResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetWwwUrlForSMWebResponse : SoWcfResponse
    {
        /// <summary>
        /// This is a separate reply type with its own wrapper name, even though its body is
        /// identical to GetWwwUrlResponse, so the two operations can change independently.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetWwwUrlForSMWebResponse() { }

        public GetWwwUrlForSMWebResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetCsCgiUrlInternalResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetCsCgiUrlInternalResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCsCgiUrlInternalResponse : SoWcfResponse
    {
        /// <summary>
        /// This wrapper name is written in the message like any other; the "Internal" in the name
        /// does not change how it is serialized or who can receive it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetCsCgiUrlInternalResponse() { }

        public GetCsCgiUrlInternalResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetCRMUrlResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetCRMUrlResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCRMUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// This follows the same single-string layout; the field is null unless it is set through
        /// the two-argument constructor or assigned directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetCRMUrlResponse() { }

        public GetCRMUrlResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetEmailNumberOfDaysResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetEmailNumberOfDaysResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetEmailNumberOfDaysResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only reply in this file with a value-type body. Being an Int32, it can never
        /// be null, and it reads 0 when the object is built with the parameterless constructor. In
        /// that case a real count of zero looks the same as a value that was never set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public Int32 Response;

        public GetEmailNumberOfDaysResponse() { }

        /// <summary>
        /// The day count is copied into the field as given; negative numbers are not rejected here.
        /// </summary>
        public GetEmailNumberOfDaysResponse(SoTimeZoneHeader timeZone, Int32 response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetCustomerUrlResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetCustomerUrlResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCustomerUrlResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public String Response;

        public GetCustomerUrlResponse() { }

        public GetCustomerUrlResponse(SoTimeZoneHeader timeZone, String response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetDiaryViewEntityResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetDiaryViewEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetDiaryViewEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// This body is a DiaryViewEntity object rather than a primitive type, so its own members
        /// are serialized nested inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public DiaryViewEntity Response;

        public GetDiaryViewEntityResponse() { }

        /// <summary>
        /// Only the reference is stored. If the caller changes the entity after building the
        /// message and before it is serialized, those changes are included.
        /// </summary>
        public GetDiaryViewEntityResponse(SoTimeZoneHeader timeZone, DiaryViewEntity response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetWindowPosSizeResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizeResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetWindowPosSizeResponse : SoWcfResponse
    {
        /// <summary>
        /// This holds one WindowPosSize record and uses the same type as the Save reply below.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public WindowPosSize Response;

        public GetWindowPosSizeResponse() { }

        public GetWindowPosSizeResponse(SoTimeZoneHeader timeZone, WindowPosSize response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// SaveWindowPosSizeResponse response message
    /// </summary>
    [MessageContract(WrapperName = "SaveWindowPosSizeResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveWindowPosSizeResponse : SoWcfResponse
    {
        /// <summary>
        /// The Save reply sends back a WindowPosSize object rather than a simple success flag.
        /// Callers can therefore read the record as the service returned it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public WindowPosSize Response;

        public SaveWindowPosSizeResponse() { }

        public SaveWindowPosSizeResponse(SoTimeZoneHeader timeZone, WindowPosSize response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// DeleteWindowPosSizeResponse response message
    /// </summary>
    [MessageContract(WrapperName = "DeleteWindowPosSizeResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteWindowPosSizeResponse : SoWcfResponse
    {
        /// <summary>
        /// This class declares no MessageBodyMember, so its wrapper element is empty. Anything else
        /// in this reply comes only from what SoWcfResponse itself adds.
        /// </summary>
        public DeleteWindowPosSizeResponse() { }

        /// <summary>
        /// This is the only constructor here that takes no result. It passes only timeZone to the
        /// base.
        /// </summary>
        public DeleteWindowPosSizeResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// GetWindowPosSizeListResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizeListResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetWindowPosSizeListResponse : SoWcfResponse
    {
        /// <summary>
        /// The list is sent as an array of WindowPosSize. A null array and an empty array are
        /// different values, so callers should handle both.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public WindowPosSize[] Response;

        public GetWindowPosSizeListResponse() { }

        /// <summary>
        /// The array reference is stored without copying it. Any changes made to the array or its
        /// elements before serialization show up in the reply.
        /// </summary>
        public GetWindowPosSizeListResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetMyWindowPosSizesResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetMyWindowPosSizesResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetMyWindowPosSizesResponse : SoWcfResponse
    {
        /// <summary>
        /// This list reply has the same array layout as GetWindowPosSizeListResponse, under its own
        /// wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public WindowPosSize[] Response;

        public GetMyWindowPosSizesResponse() { }

        public GetMyWindowPosSizesResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetWindowPosSizesOnPersonIdResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizesOnPersonIdResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetWindowPosSizesOnPersonIdResponse : SoWcfResponse
    {
        /// <summary>
        /// Same array body as the other list replies; the person filter is applied by whatever
        /// fills this array, not by this message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public WindowPosSize[] Response;

        public GetWindowPosSizesOnPersonIdResponse() { }

        public GetWindowPosSizesOnPersonIdResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response) : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetWindowPosSizesOnAssociateIdResponse response message
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSizesOnAssociateIdResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetWindowPosSizesOnAssociateIdResponse : SoWcfResponse
    {
        /// <summary>
        /// Same array body again; the associate filter is applied before the array is placed here,
        /// not by this message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public WindowPosSize[] Response;

        public GetWindowPosSizesOnAssociateIdResponse() { }

        /// <summary>
        /// The array is stored as given, and a null value stays null in the message.
        /// </summary>
        public GetWindowPosSizesOnAssociateIdResponse(SoTimeZoneHeader timeZone, WindowPosSize[] response) : base(timeZone) {
            this.Response = response;
        }
    }
    #endregion
}
//{{SoContractVersion end}}
