/*
 * Declares six wrapped WCF response message contracts, each deriving from SoWcfResponse and each
 * carrying exactly one body value named Response. A service method builds a response with the
 * two-argument constructor, which passes the SoTimeZoneHeader to the base constructor and then
 * stores the result in Response. WCF then writes the object as an element named by WrapperName,
 * with Response as its only child, and uses the same namespace for both. The parameterless
 * constructors let the object be created first and filled in later. The types hold no logic and
 * differ only in wrapper name and in the type of Response.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf
{

    namespace WcfBulkUpdateService
    {
        //----------------------------------------
        // Begin GetAvailableFieldsResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "GetAvailableFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetAvailableFieldsResponse : SoWcfResponse
        {
            /// <summary>
            /// This is the only body member, so Order 0 puts it first. Any member added later needs
            /// its own Order to fix its position inside the wrapper. The element takes the field
            /// name Response, so renaming the field changes the XML that clients read.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public ZenreTix.Services84.FieldValueInfo[] Response;

            /// <summary>
            /// Leaves Response null, so code that reads a message built this way must check for
            /// null before it iterates.
            /// </summary>
            public GetAvailableFieldsResponse()
            {
            }

            /// <summary>
            /// The base constructor runs first with the time zone header, then the array reference
            /// is stored as given, not copied. Edits to the caller's array before the message is
            /// written show up in the response, and a null argument gives a null Response.
            /// </summary>
            public GetAvailableFieldsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.FieldValueInfo[] response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End GetAvailableFieldsResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin GetStoredFieldsResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "GetStoredFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetStoredFieldsResponse : SoWcfResponse
        {
            /// <summary>
            /// Has the same shape as GetAvailableFieldsResponse and differs only in wrapper name,
            /// so using one in place of the other changes only the outer element of the message.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public ZenreTix.Services84.FieldValueInfo[] Response;

            /// <summary>
            /// Leaves Response null until it is assigned.
            /// </summary>
            public GetStoredFieldsResponse()
            {
            }

            public GetStoredFieldsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.FieldValueInfo[] response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End GetStoredFieldsResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin ExecuteBySelectionIdResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "ExecuteBySelectionIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class ExecuteBySelectionIdResponse : SoWcfResponse
        {
            /// <summary>
            /// An int, so a message built with the parameterless constructor reports 0, and a
            /// client cannot tell that apart from a real result of 0.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int Response;

            public ExecuteBySelectionIdResponse()
            {
            }

            /// <summary>
            /// Example: new ExecuteBySelectionIdResponse(tz, 42) hands tz to SoWcfResponse and
            /// writes 42 as the Response child of the ExecuteBySelectionIdResponse wrapper.
            /// </summary>
            public ExecuteBySelectionIdResponse(SoTimeZoneHeader timeZone, int response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End ExecuteBySelectionIdResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin ExecuteByEntityIdsResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "ExecuteByEntityIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class ExecuteByEntityIdsResponse : SoWcfResponse
        {
            /// <summary>
            /// Same int body as ExecuteBySelectionIdResponse, with the same default of 0 when it is
            /// not set.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int Response;

            public ExecuteByEntityIdsResponse()
            {
            }

            public ExecuteByEntityIdsResponse(SoTimeZoneHeader timeZone, int response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End ExecuteByEntityIdsResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin GetJobResultsFromStorageAsJsonResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "GetJobResultsFromStorageAsJsonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class GetJobResultsFromStorageAsJsonResponse : SoWcfResponse
        {
            /// <summary>
            /// Carries the strings as supplied; nothing here parses or checks their content.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public String[] Response;

            public GetJobResultsFromStorageAsJsonResponse()
            {
            }

            /// <summary>
            /// Stores the caller's string array itself, so a null or empty array passes through
            /// unchanged.
            /// </summary>
            public GetJobResultsFromStorageAsJsonResponse(SoTimeZoneHeader timeZone, String[] response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End GetJobResultsFromStorageAsJsonResponse type
        //----------------------------------------


        //----------------------------------------
        // Begin RemoveStoredFieldsResponse type
        //----------------------------------------

        [MessageContract(WrapperName = "RemoveStoredFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class RemoveStoredFieldsResponse : SoWcfResponse
        {
            /// <summary>
            /// Boolean defaults to false, so the parameterless constructor gives a false result
            /// unless the field is set.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public Boolean Response;

            public RemoveStoredFieldsResponse()
            {
            }

            public RemoveStoredFieldsResponse(SoTimeZoneHeader timeZone, Boolean response)
                : base(timeZone)
            {
                Response = response;
            }
        }

        //----------------------------------------
        // End RemoveStoredFieldsResponse type
        //----------------------------------------

    }

}
