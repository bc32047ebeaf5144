/*
 * Defines twelve wrapped WCF response message contracts, each deriving from SoWcfResponse and
 * using one XML namespace for both wrapper and body. A service method creates a response through
 * the constructor that takes SoTimeZoneHeader, which forwards the header to the base constructor
 * and then stores the result. WCF then writes the object as an element named by WrapperName. Ten
 * types carry a single body member named Response, typed as an int, a Boolean, one Address or an
 * array of entity objects. SetDuplicateRulesStatusResponse and MergeResponse declare none, so
 * their wrapper element has no child of its own. The classes hold no logic beyond these
 * assignments.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf
{

    namespace WcfContactService
    {
        //----------------------------------------
        // Begin CreateNewEntryResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "CreateNewEntryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class CreateNewEntryResponse : SoWcfResponse
        {
            /// <summary>
            /// This is the single body member at Order 0, written as a Response child element in
            /// the wrapper's namespace. Renaming the field changes the message that clients must
            /// parse.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int Response;

            /// <summary>
            /// Leaves Response at 0, so an instance built this way and sent unchanged reports 0 to
            /// the client.
            /// </summary>
            public CreateNewEntryResponse()
            {
            }

            /// <summary>
            /// The base constructor receives the header before Response is set, the same order as
            /// every other two-argument constructor in this file.
            /// </summary>
            public CreateNewEntryResponse(SoTimeZoneHeader timeZone, int response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End CreateNewEntryResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin GetDuplicateRulesResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "GetDuplicateRulesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetDuplicateRulesResponse : SoWcfResponse
        {
            /// <summary>
            /// Array of rule objects; it stays null when the parameterless constructor is used and
            /// the field is never assigned.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public ZenreTix.Services84.DuplicateRule[] Response;

            public GetDuplicateRulesResponse()
            {
            }

            /// <summary>
            /// Stores the caller's array reference without copying it. Changing that array after
            /// construction, but before the message is written, changes what is sent.
            /// </summary>
            public GetDuplicateRulesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.DuplicateRule[] response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End GetDuplicateRulesResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin SetDuplicateRulesStatusResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "SetDuplicateRulesStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class SetDuplicateRulesStatusResponse : SoWcfResponse
        {
            /// <summary>
            /// No MessageBodyMember is declared, so apart from members inherited from SoWcfResponse
            /// the wrapped body is an empty SetDuplicateRulesStatusResponse element.
            /// </summary>
            public SetDuplicateRulesStatusResponse()
            {
            }

            /// <summary>
            /// Takes only the header because there is no result value to store.
            /// </summary>
            public SetDuplicateRulesStatusResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
            {
            }
        }

        //----------------------------------------
        // End SetDuplicateRulesStatusResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin MergeResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "MergeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class MergeResponse : SoWcfResponse
        {
            /// <summary>
            /// Like SetDuplicateRulesStatusResponse, this declares no body member. A member added
            /// later needs a MessageBodyMember attribute in the same namespace to appear inside the
            /// wrapper.
            /// </summary>
            public MergeResponse()
            {
            }

            /// <summary>
            /// Forwards the header; the object has no state of its own to set.
            /// </summary>
            public MergeResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
            {
            }
        }

        //----------------------------------------
        // End MergeResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin CopyResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "CopyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class CopyResponse : SoWcfResponse
        {
            /// <summary>
            /// Int result with the same default of 0 as CreateNewEntryResponse, so an unset field
            /// and a real 0 look identical on the wire.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int Response;

            public CopyResponse()
            {
            }

            /// <summary>
            /// Example: new CopyResponse(tz, 7) passes tz to the base and writes 7 as Response
            /// inside the CopyResponse wrapper.
            /// </summary>
            public CopyResponse(SoTimeZoneHeader timeZone, int response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End CopyResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin GetNameDepartmentDuplicatesResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "GetNameDepartmentDuplicatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetNameDepartmentDuplicatesResponse : SoWcfResponse
        {
            /// <summary>
            /// Array of duplicate entries; null and empty arrays are both possible values, and
            /// nothing here turns one into the other.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public ZenreTix.Services84.DuplicateEntry[] Response;

            public GetNameDepartmentDuplicatesResponse()
            {
            }

            /// <summary>
            /// Keeps the given reference, so a null argument produces a null Response rather than
            /// an empty array.
            /// </summary>
            public GetNameDepartmentDuplicatesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.DuplicateEntry[] response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End GetNameDepartmentDuplicatesResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin IsNumberValidResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "IsNumberValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class IsNumberValidResponse : SoWcfResponse
        {
            /// <summary>
            /// Boolean defaults to false, so the parameterless constructor gives a false answer
            /// unless Response is set explicitly.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public Boolean Response;

            public IsNumberValidResponse()
            {
            }

            /// <summary>
            /// Stores the supplied flag after the base constructor has handled the header.
            /// </summary>
            public IsNumberValidResponse(SoTimeZoneHeader timeZone, Boolean response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End IsNumberValidResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin GetQuoteVersionAddressesResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "GetQuoteVersionAddressesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetQuoteVersionAddressesResponse : SoWcfResponse
        {
            /// <summary>
            /// Array of Address objects, unlike SaveQuoteVersionAddressResponse, which carries one
            /// Address rather than an array.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public ZenreTix.Services84.Address[] Response;

            public GetQuoteVersionAddressesResponse()
            {
            }

            public GetQuoteVersionAddressesResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Address[] response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End GetQuoteVersionAddressesResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin SaveQuoteVersionAddressResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "SaveQuoteVersionAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class SaveQuoteVersionAddressResponse : SoWcfResponse
        {
            /// <summary>
            /// A single Address reference, null by default. The constructor stores the given object
            /// itself, so changes to it before the message is written show up in the message.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public ZenreTix.Services84.Address Response;

            public SaveQuoteVersionAddressResponse()
            {
            }

            public SaveQuoteVersionAddressResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Address response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End SaveQuoteVersionAddressResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin GetContactListResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "GetContactListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetContactListResponse : SoWcfResponse
        {
            /// <summary>
            /// GetContactListResponse, GetMyContactsResponse and GetMyRecentContactsResponse share
            /// the Contact[] body type and differ only in wrapper name, so the wrapper element is
            /// what tells them apart on the wire.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public ZenreTix.Services84.Contact[] Response;

            public GetContactListResponse()
            {
            }

            /// <summary>
            /// Stores the array reference unchanged; no filtering, sorting or copying happens here.
            /// </summary>
            public GetContactListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Contact[] response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End GetContactListResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin GetMyContactsResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "GetMyContactsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetMyContactsResponse : SoWcfResponse
        {
            /// <summary>
            /// Same Contact[] shape as GetContactListResponse; the array is null when built with
            /// the parameterless constructor and never assigned.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public ZenreTix.Services84.Contact[] Response;

            public GetMyContactsResponse()
            {
            }

            public GetMyContactsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Contact[] response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End GetMyContactsResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin GetMyRecentContactsResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "GetMyRecentContactsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetMyRecentContactsResponse : SoWcfResponse
        {
            /// <summary>
            /// Contact[] body again, written as a Response element inside the
            /// GetMyRecentContactsResponse wrapper.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public ZenreTix.Services84.Contact[] Response;

            public GetMyRecentContactsResponse()
            {
            }

            /// <summary>
            /// Stores the reference as given, so a null argument gives a null Response and an empty
            /// array stays empty.
            /// </summary>
            public GetMyRecentContactsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Contact[] response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End GetMyRecentContactsResponse type
        //----------------------------------------

    }

}
