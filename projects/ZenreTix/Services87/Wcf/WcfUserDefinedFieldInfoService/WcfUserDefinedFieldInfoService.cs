/*
 * Defines the reply messages of the user-defined field operations as WCF wrapped message contracts
 * in the Services87 namespace. Each reply's wrapper element is named by WrapperName and holds at
 * most one Response body member at Order 0, which is either a single UserDefinedFieldInfo or an
 * array of them; DeleteUserDefinedFieldInfoResponse holds none. Each class pairs a parameterless
 * constructor with one that passes a SoTimeZoneHeader to the SoWcfResponse base and then stores
 * the result. Only CreateDefaultUserDefinedFieldInfoResponse marks its Response with an
 * XmlSerializer nullability attribute, which is why the System.Xml.Serialization import is needed.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService {
    /// <summary>
    /// Changing WrapperName or WrapperNamespace renames the element clients receive; every reply in
    /// this file uses the same namespace.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultUserDefinedFieldInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultUserDefinedFieldInfoResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [XmlElement(IsNullable=true)]
        public UserDefinedFieldInfo Response;

        /// <summary>
        /// Leaves Response null, which under XmlSerializer is written as a nil element because of
        /// the attribute above.
        /// </summary>
        public CreateDefaultUserDefinedFieldInfoResponse() {}
        
        public CreateDefaultUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="SaveUserDefinedFieldInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveUserDefinedFieldInfoResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserDefinedFieldInfo Response;

        public SaveUserDefinedFieldInfoResponse() {}
        
        public SaveUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="DeleteUserDefinedFieldInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteUserDefinedFieldInfoResponse : SoWcfResponse {

        /// <summary>
        /// The delete reply has no body member; its wrapper element carries no result, only
        /// whatever the SoWcfResponse base defines.
        /// </summary>
        public DeleteUserDefinedFieldInfoResponse() {}
        
        /// <summary>
        /// The time zone header is the only argument and goes straight to the base constructor.
        /// </summary>
        public DeleteUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
        }
    }

    [MessageContract(WrapperName="GetUserDefinedFieldInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserDefinedFieldInfoResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserDefinedFieldInfo Response;

        public GetUserDefinedFieldInfoResponse() {}
        
        public GetUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="GetUserDefinedFieldListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserDefinedFieldListResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldListResponse() {}
        
        public GetUserDefinedFieldListResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo[] response) : base(timeZone) {
            // The array reference is stored as given, not copied, so later changes to the caller's
            // array show in this reply until it is serialized.
            Response = response;
        }
    }

    [MessageContract(WrapperName="GetPublishedUserDefinedFieldListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPublishedUserDefinedFieldListResponse : SoWcfResponse {

        /// <summary>
        /// Same shape as the full list reply; only the wrapper element name separates the two on
        /// the wire.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserDefinedFieldInfo[] Response;

        public GetPublishedUserDefinedFieldListResponse() {}
        
        public GetPublishedUserDefinedFieldListResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo[] response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="GetUserDefinedFieldFromFieldLabelResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserDefinedFieldFromFieldLabelResponse : SoWcfResponse {

        /// <summary>
        /// A single field looked up by label; as with the other non-array replies except the
        /// create-default one, there is no nullability attribute here.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserDefinedFieldInfo Response;

        public GetUserDefinedFieldFromFieldLabelResponse() {}
        
        public GetUserDefinedFieldFromFieldLabelResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="GetPublishedUserDefinedFieldFromFieldLabelResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPublishedUserDefinedFieldFromFieldLabelResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserDefinedFieldInfo Response;

        public GetPublishedUserDefinedFieldFromFieldLabelResponse() {}
        
        public GetPublishedUserDefinedFieldFromFieldLabelResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="GetUserDefinedFieldFromProgIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserDefinedFieldFromProgIdResponse : SoWcfResponse {

        /// <summary>
        /// The ProgId lookup reply has the same body layout as the label lookup; only the wrapper
        /// name differs.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserDefinedFieldInfo Response;

        public GetUserDefinedFieldFromProgIdResponse() {}
        
        public GetUserDefinedFieldFromProgIdResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="GetPublishedUserDefinedFieldFromProgIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPublishedUserDefinedFieldFromProgIdResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserDefinedFieldInfo Response;

        public GetPublishedUserDefinedFieldFromProgIdResponse() {}
        
        public GetPublishedUserDefinedFieldFromProgIdResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="GetUserDefinedFieldFromIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserDefinedFieldFromIdsResponse : SoWcfResponse {

        /// <summary>
        /// Order=0 places the array as the first body element within the wrapper; a second body
        /// member would need a distinct Order to fix its position.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldFromIdsResponse() {}
        
        public GetUserDefinedFieldFromIdsResponse(SoTimeZoneHeader timeZone,
                UserDefinedFieldInfo[] response) : base(timeZone) {
            Response = response;
        }
    }
}
