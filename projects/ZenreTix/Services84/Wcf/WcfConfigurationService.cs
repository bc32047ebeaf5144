/*
 * Declares eighteen wrapped WCF reply messages for configuration operations, all deriving from
 * SoWcfResponse and all using one shared wrapper namespace. Seventeen carry a single body member
 * named Response at Order 0: six strings, one int, one bool, a DiaryViewEntity, a
 * SystemEventEntity, two single WindowPosSize values and five WindowPosSize arrays. The delete
 * reply has no body. Each type has a parameterless constructor, plus one that passes the time zone
 * header to the base before assigning the body.
 */
using System.Xml.Serialization;
using System.ServiceModel;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf
{
    #region WcfConfigurationService
    namespace WcfConfigurationService
    {
        #region GetRefreshedPageConfigurationResponse
        /// <summary>
        /// The wrapper element name and namespace come from these strings, not from the class name,
        /// so both sides of the service must use exactly the same text. Editing the namespace means
        /// editing every attribute in this file.
        /// </summary>
        [MessageContract(WrapperName = "GetRefreshedPageConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetRefreshedPageConfigurationResponse : SoWcfResponse
        {
            /// <summary>
            /// Order = 0 makes Response the first element inside the wrapper, and with one member
            /// it is also the only one.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public string Response;

            /// <summary>
            /// Leaves Response null and gives no time zone to the base, so an instance built this
            /// way holds only what the base type's own default constructor sets.
            /// </summary>
            public GetRefreshedPageConfigurationResponse()
            {
            }

            /// <summary>
            /// The time zone argument goes to the SoWcfResponse constructor before the body is
            /// assigned. For example, passing a header tz and the string "x" leaves Response equal
            /// to "x", with tz handled entirely by the base.
            /// </summary>
            public GetRefreshedPageConfigurationResponse(
                    SoTimeZoneHeader timeZone,
                    string response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetWwwUrlResponse
        /// <summary>
        /// Has the same single-string shape as the page configuration reply, so on the wire only
        /// the wrapper element name tells the two apart. A copied class that keeps the old
        /// WrapperName would produce replies that cannot be distinguished.
        /// </summary>
        [MessageContract(WrapperName = "GetWwwUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetWwwUrlResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public string Response;

            public GetWwwUrlResponse()
            {
            }

            public GetWwwUrlResponse(
                    SoTimeZoneHeader timeZone,
                    string response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetHelpDispatcherUrlResponse
        /// <summary>
        /// The string is stored in Response exactly as given, with no trimming, formatting or URL
        /// checks in this type.
        /// </summary>
        [MessageContract(WrapperName = "GetHelpDispatcherUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetHelpDispatcherUrlResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public string Response;

            public GetHelpDispatcherUrlResponse()
            {
            }

            public GetHelpDispatcherUrlResponse(
                    SoTimeZoneHeader timeZone,
                    string response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetWwwUrlForSMWebResponse
        /// <summary>
        /// This reply and the next two follow the same single-string pattern, differing only in
        /// class and wrapper names.
        /// </summary>
        [MessageContract(WrapperName = "GetWwwUrlForSMWebResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetWwwUrlForSMWebResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public string Response;

            public GetWwwUrlForSMWebResponse()
            {
            }

            public GetWwwUrlForSMWebResponse(
                    SoTimeZoneHeader timeZone,
                    string response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetCsCgiUrlInternalResponse
        [MessageContract(WrapperName = "GetCsCgiUrlInternalResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetCsCgiUrlInternalResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public string Response;

            public GetCsCgiUrlInternalResponse()
            {
            }

            public GetCsCgiUrlInternalResponse(
                    SoTimeZoneHeader timeZone,
                    string response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetCRMUrlResponse
        [MessageContract(WrapperName = "GetCRMUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetCRMUrlResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public string Response;

            public GetCRMUrlResponse()
            {
            }

            public GetCRMUrlResponse(
                    SoTimeZoneHeader timeZone,
                    string response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetEmailNumberOfDaysResponse
        /// <summary>
        /// This is the only reply in the file whose body is an int.
        /// </summary>
        [MessageContract(WrapperName = "GetEmailNumberOfDaysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetEmailNumberOfDaysResponse : SoWcfResponse
        {
            /// <summary>
            /// Because Response is a value type, an instance made with the parameterless
            /// constructor reports 0 rather than null, so that default cannot be told apart from a
            /// real value of zero.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int Response;

            public GetEmailNumberOfDaysResponse()
            {
            }

            public GetEmailNumberOfDaysResponse(
                    SoTimeZoneHeader timeZone,
                    int response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetDiaryViewEntityResponse
        /// <summary>
        /// The constructor keeps the DiaryViewEntity reference without copying it, so changes made
        /// to that object before the reply is serialized appear in the reply.
        /// </summary>
        [MessageContract(WrapperName = "GetDiaryViewEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetDiaryViewEntityResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public DiaryViewEntity Response;

            public GetDiaryViewEntityResponse()
            {
            }

            public GetDiaryViewEntityResponse(
                    SoTimeZoneHeader timeZone,
                    DiaryViewEntity response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetWindowPosSizeResponse
        /// <summary>
        /// This read reply and the save reply below share the WindowPosSize body type and differ
        /// only in their wrapper names.
        /// </summary>
        [MessageContract(WrapperName = "GetWindowPosSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetWindowPosSizeResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public WindowPosSize Response;

            public GetWindowPosSizeResponse()
            {
            }

            public GetWindowPosSizeResponse(
                    SoTimeZoneHeader timeZone,
                    WindowPosSize response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region SaveWindowPosSizeResponse
        /// <summary>
        /// Response holds the WindowPosSize passed to the constructor, as the same reference rather
        /// than a copy.
        /// </summary>
        [MessageContract(WrapperName = "SaveWindowPosSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class SaveWindowPosSizeResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public WindowPosSize Response;

            public SaveWindowPosSizeResponse()
            {
            }

            public SaveWindowPosSizeResponse(
                    SoTimeZoneHeader timeZone,
                    WindowPosSize response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region DeleteWindowPosSizeResponse
        /// <summary>
        /// Declares no body member, so the reply wrapper is empty apart from what the base type
        /// contributes. The constructor takes only the time zone.
        /// </summary>
        [MessageContract(WrapperName = "DeleteWindowPosSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class DeleteWindowPosSizeResponse : SoWcfResponse
        {
            public DeleteWindowPosSizeResponse()
            {
            }

            public DeleteWindowPosSizeResponse(
                    SoTimeZoneHeader timeZone) : base(timeZone)
            {
            }

        }

        #endregion


        #region GetWindowPosSizeListResponse
        /// <summary>
        /// This is the first of five replies whose body is a WindowPosSize array. They differ only
        /// in their names.
        /// </summary>
        [MessageContract(WrapperName = "GetWindowPosSizeListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetWindowPosSizeListResponse : SoWcfResponse
        {
            /// <summary>
            /// The constructor accepts null as well as an empty array, and nothing in this type
            /// turns one into the other.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public WindowPosSize[] Response;

            public GetWindowPosSizeListResponse()
            {
            }

            public GetWindowPosSizeListResponse(
                    SoTimeZoneHeader timeZone,
                    WindowPosSize[] response) : base(timeZone)
            {
                // The array reference is assigned directly, so the caller and the reply share the
                // same elements until serialization.
                this.Response = response;
            }

        }

        #endregion


        #region GetMyWindowPosSizesResponse
        /// <summary>
        /// Has the same array body as the list reply above. Only the wrapper name separates the
        /// two.
        /// </summary>
        [MessageContract(WrapperName = "GetMyWindowPosSizesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetMyWindowPosSizesResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public WindowPosSize[] Response;

            public GetMyWindowPosSizesResponse()
            {
            }

            public GetMyWindowPosSizesResponse(
                    SoTimeZoneHeader timeZone,
                    WindowPosSize[] response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetWindowPosSizesOnPersonIdResponse
        /// <summary>
        /// Has the same array body. The element name is the only difference from the neighbouring
        /// replies.
        /// </summary>
        [MessageContract(WrapperName = "GetWindowPosSizesOnPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetWindowPosSizesOnPersonIdResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public WindowPosSize[] Response;

            public GetWindowPosSizesOnPersonIdResponse()
            {
            }

            public GetWindowPosSizesOnPersonIdResponse(
                    SoTimeZoneHeader timeZone,
                    WindowPosSize[] response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetWindowPosSizesOnAssociateIdResponse
        /// <summary>
        /// This array reply is shaped identically to the person-based one above.
        /// </summary>
        [MessageContract(WrapperName = "GetWindowPosSizesOnAssociateIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetWindowPosSizesOnAssociateIdResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public WindowPosSize[] Response;

            public GetWindowPosSizesOnAssociateIdResponse()
            {
            }

            public GetWindowPosSizesOnAssociateIdResponse(
                    SoTimeZoneHeader timeZone,
                    WindowPosSize[] response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region SaveWindowPosSizesResponse
        /// <summary>
        /// This array reply for a save returns WindowPosSize values in the same form as the read
        /// replies.
        /// </summary>
        [MessageContract(WrapperName = "SaveWindowPosSizesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class SaveWindowPosSizesResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public WindowPosSize[] Response;

            public SaveWindowPosSizesResponse()
            {
            }

            public SaveWindowPosSizesResponse(
                    SoTimeZoneHeader timeZone,
                    WindowPosSize[] response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region GetSystemEventEntityResponse
        /// <summary>
        /// Carries one SystemEventEntity reference, assigned without copying.
        /// </summary>
        [MessageContract(WrapperName = "GetSystemEventEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetSystemEventEntityResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public SystemEventEntity Response;

            public GetSystemEventEntityResponse()
            {
            }

            public GetSystemEventEntityResponse(
                    SoTimeZoneHeader timeZone,
                    SystemEventEntity response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region ExistsSystemEventResponse
        /// <summary>
        /// This is the only reply in the file whose body is a bool.
        /// </summary>
        [MessageContract(WrapperName = "ExistsSystemEventResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class ExistsSystemEventResponse : SoWcfResponse
        {
            /// <summary>
            /// Being a bool, Response defaults to false when the parameterless constructor is used,
            /// so an unset reply reads the same as an explicit false.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public bool Response;

            public ExistsSystemEventResponse()
            {
            }

            public ExistsSystemEventResponse(
                    SoTimeZoneHeader timeZone,
                    bool response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


    } // WcfConfigurationService
    #endregion
} // ZenreTix.Services84.Wcf
