/*
 * Defines the wrapped SOAP response messages for the foreign system service, one class per
 * operation. Each class names its wrapper element after the operation and places it in the shared
 * Services87 namespace. A class holds one body member named Response, typed as a ForeignKey, a
 * ForeignDevice or a ForeignKey array, or it holds no body member at all for the delete
 * operations. Every class has a parameterless constructor and a second constructor that passes an
 * SoTimeZoneHeader to SoWcfResponse and, where there is a body member, stores the result.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    /// <summary>
    /// Because IsWrapped is true, the body is one SaveForeignKeyResponse element with Response
    /// nested inside it, not a bare ForeignKey element.
    /// </summary>
    [MessageContract(WrapperName = "SaveForeignKeyResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class SaveForeignKeyResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 fixes this member's position in the wrapper. WCF sorts body members by Order and
        /// then by name, so any member added later needs its own Order value.
        /// </summary>
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignKey Response;

        /// <summary>
        /// Response stays null until it is set or filled during deserialization.
        /// </summary>
        public SaveForeignKeyResponse()
        {
        }

        /// <summary>
        /// The header goes to SoWcfResponse, and this class only stores the result.
        /// </summary>
        public SaveForeignKeyResponse(SoTimeZoneHeader timeZone, ForeignKey response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This class declares no body member, so the wrapper element is empty apart from whatever
    /// SoWcfResponse itself contributes.
    /// </summary>
    [MessageContract(WrapperName = "DeleteForeignKeyOnNameResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class DeleteForeignKeyOnNameResponse : SoWcfResponse
    {
        public DeleteForeignKeyOnNameResponse()
        {
        }

        /// <summary>
        /// Only the time zone header is passed on, since this operation returns no data.
        /// </summary>
        public DeleteForeignKeyOnNameResponse(SoTimeZoneHeader timeZone)
        :
            base(timeZone)
        {
        }
    }

    /// <summary>
    /// The message shape matches SaveForeignKeyResponse, and only the wrapper name differs, which
    /// lets clients tell the two operations apart.
    /// </summary>
    [MessageContract(WrapperName = "GetKeyByValueResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class GetKeyByValueResponse : SoWcfResponse
    {
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignKey Response;

        public GetKeyByValueResponse()
        {
        }

        public GetKeyByValueResponse(SoTimeZoneHeader timeZone, ForeignKey response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetKeyByValueAndIdentifierResponse",
     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
     IsWrapped = true)]
    public class GetKeyByValueAndIdentifierResponse : SoWcfResponse
    {
        /// <summary>
        /// The attribute is written on one line here but has the same Order and namespace as the
        /// other body members in this file.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignKey Response;

        public GetKeyByValueAndIdentifierResponse()
        {
        }

        public GetKeyByValueAndIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetForeignDeviceResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class GetForeignDeviceResponse : SoWcfResponse
    {
        /// <summary>
        /// The single ForeignDevice result is serialized inside the GetForeignDeviceResponse
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignDevice Response;

        public GetForeignDeviceResponse()
        {
        }

        public GetForeignDeviceResponse(SoTimeZoneHeader timeZone, ForeignDevice response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveForeignDeviceResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class SaveForeignDeviceResponse : SoWcfResponse
    {
        /// <summary>
        /// The saved ForeignDevice is serialized the same way as in GetForeignDeviceResponse, under
        /// its own wrapper name.
        /// </summary>
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignDevice Response;

        public SaveForeignDeviceResponse()
        {
        }

        public SaveForeignDeviceResponse(SoTimeZoneHeader timeZone, ForeignDevice response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Like the other delete responses, this class has only the two constructors and carries no
    /// result.
    /// </summary>
    [MessageContract(WrapperName = "DeleteForeignDeviceResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class DeleteForeignDeviceResponse : SoWcfResponse
    {
        public DeleteForeignDeviceResponse()
        {
        }

        public DeleteForeignDeviceResponse(SoTimeZoneHeader timeZone)
        :
            base(timeZone)
        {
        }
    }

    /// <summary>
    /// This delete response also carries no body member, so the operation returns only the wrapper
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "DeleteForeignKeyResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class DeleteForeignKeyResponse : SoWcfResponse
    {
        public DeleteForeignKeyResponse()
        {
        }

        public DeleteForeignKeyResponse(SoTimeZoneHeader timeZone)
        :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetDeviceKeysResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class GetDeviceKeysResponse : SoWcfResponse
    {
        /// <summary>
        /// Several keys are returned as one array member, so every key appears under the single
        /// Response element inside the wrapper.
        /// </summary>
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignKey[] Response;

        public GetDeviceKeysResponse()
        {
        }

        /// <summary>
        /// The array is stored as passed, with no copy and no check for null or empty input.
        /// </summary>
        public GetDeviceKeysResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetApplicationKeysResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class GetApplicationKeysResponse : SoWcfResponse
    {
        /// <summary>
        /// This member has the same array shape as GetDeviceKeysResponse, and only the wrapper name
        /// differs.
        /// </summary>
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignKey[] Response;

        public GetApplicationKeysResponse()
        {
        }

        public GetApplicationKeysResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class GetDeviceKeysOnDeviceIdentifierResponse : SoWcfResponse
    {
        /// <summary>
        /// The result is again a ForeignKey array in the Services87 namespace.
        /// </summary>
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignKey[] Response;

        public GetDeviceKeysOnDeviceIdentifierResponse()
        {
        }

        public GetDeviceKeysOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierTableResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class GetDeviceKeysOnDeviceIdentifierTableResponse : SoWcfResponse
    {
        /// <summary>
        /// This follows the same pattern: one ForeignKey array at Order 0, stored unchanged by the
        /// constructor.
        /// </summary>
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignKey[] Response;

        public GetDeviceKeysOnDeviceIdentifierTableResponse()
        {
        }

        public GetDeviceKeysOnDeviceIdentifierTableResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
        :
            base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse",
                     WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services87",
                     IsWrapped = true)]
    public class GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the last of the array responses and has the same member layout as the ones above
        /// it.
        /// </summary>
        [MessageBodyMember(Order = 0,
                           Namespace = "http://www.netserver.example/ws/crm/NetServer/Services87")]
        public ForeignKey[] Response;

        public GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse()
        {
        }

        public GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
        :
            base(timeZone)
        {
            // The given array becomes the sole body content of the
            // GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse wrapper.
            Response = response;
        }
    }
}
