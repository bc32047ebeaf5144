/*
 * Declares the WCF message contracts returned by operations that read, add, save or delete
 * ForeignKey and ForeignDevice values. Each class derives from SoWcfResponse and has two
 * constructors. One is parameterless. The other hands a SoTimeZoneHeader to the base constructor
 * and, where the class has a body, stores the result in its Response field. Because IsWrapped is
 * true, each message body is emitted inside an element named by WrapperName in the shared
 * Services85 namespace. The delete responses declare no body member, so only what SoWcfResponse
 * contributes travels with them.
 */
#pragma warning disable 1591

namespace ZenreTix.Services85.Wcf.WcfForeignSystemService {
    /// <summary>
    /// The WrapperName must match the name the client expects for this operation's reply; renaming
    /// it here changes the wire format without any compile error.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetKeyOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetKeyOnDeviceIdentifierResponse : SoWcfResponse {
        /// <summary>
        /// Order=0 makes Response the first body element; with a single member it fixes only its
        /// position relative to anything the base class adds.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignKey Response;

        /// <summary>
        /// Leaves Response at its default of null, so an instance built this way serialises an
        /// empty or nil result until the field is set.
        /// </summary>
        public GetKeyOnDeviceIdentifierResponse() {
        }

        /// <summary>
        /// Time zone handling is delegated entirely to the base constructor; this class only
        /// records the looked-up key.
        /// </summary>
        public GetKeyOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey response):
                base(timeZone) {
            // The reference is stored as given, so a null key passes through unchanged.
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as the key response above, but the result is a plain string rather than a
    /// ForeignKey, so callers receive only the value.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetKeyValueOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetKeyValueOnDeviceIdentifierResponse : SoWcfResponse {
        /// <summary>
        /// A null string here is serialised as a missing or nil element rather than an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string Response;

        public GetKeyValueOnDeviceIdentifierResponse() {
        }

        public GetKeyValueOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, string response):
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns the ForeignKey after an add, so the caller sees the stored form of the key.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="AddForeignKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AddForeignKeyResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignKey Response;

        public AddForeignKeyResponse() {
        }

        public AddForeignKeyResponse(SoTimeZoneHeader timeZone, ForeignKey response):
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Mirrors the add response; the two differ only in wrapper name, so both must be kept in step
    /// if ForeignKey's contract changes.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveForeignKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveForeignKeyResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignKey Response;

        public SaveForeignKeyResponse() {
        }

        public SaveForeignKeyResponse(SoTimeZoneHeader timeZone, ForeignKey response):
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no MessageBodyMember, so the wrapper element is sent empty and success is signalled only
    /// by the absence of a fault.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteForeignKeyOnNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteForeignKeyOnNameResponse : SoWcfResponse {
        public DeleteForeignKeyOnNameResponse() {
        }

        /// <summary>
        /// Only the time zone header is forwarded; there is no result to store.
        /// </summary>
        public DeleteForeignKeyOnNameResponse(SoTimeZoneHeader timeZone):
                base(timeZone) {
        }
    }

    /// <summary>
    /// Carries a single ForeignKey found by value; a lookup with no match would surface as a null
    /// Response unless the caller faults first.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetKeyByValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetKeyByValueResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignKey Response;

        public GetKeyByValueResponse() {
        }

        public GetKeyByValueResponse(SoTimeZoneHeader timeZone, ForeignKey response):
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same payload as the by-value response, kept as a separate class so its wrapper element
    /// carries its own operation name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetKeyByValueAndIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetKeyByValueAndIdentifierResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignKey Response;

        public GetKeyByValueAndIdentifierResponse() {
        }

        public GetKeyByValueAndIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey response):
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The payload switches from ForeignKey to ForeignDevice; the same namespace and Order rules
    /// still apply.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetForeignDeviceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetForeignDeviceResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignDevice Response;

        public GetForeignDeviceResponse() {
        }

        public GetForeignDeviceResponse(SoTimeZoneHeader timeZone, ForeignDevice response):
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns the ForeignDevice after saving, so clients can read back any values the save filled
    /// in.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveForeignDeviceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveForeignDeviceResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignDevice Response;

        public SaveForeignDeviceResponse() {
        }

        public SaveForeignDeviceResponse(SoTimeZoneHeader timeZone, ForeignDevice response):
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like the other delete responses, it carries only the base header with an empty wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteForeignDeviceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteForeignDeviceResponse : SoWcfResponse {
        public DeleteForeignDeviceResponse() {
        }

        public DeleteForeignDeviceResponse(SoTimeZoneHeader timeZone):
                base(timeZone) {
        }
    }

    /// <summary>
    /// Differs from DeleteForeignKeyOnNameResponse only in WrapperName; the distinct name keeps the
    /// two operations apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteForeignKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteForeignKeyResponse : SoWcfResponse {
        public DeleteForeignKeyResponse() {
        }

        public DeleteForeignKeyResponse(SoTimeZoneHeader timeZone):
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="GetDeviceKeysResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDeviceKeysResponse : SoWcfResponse {
        /// <summary>
        /// An array payload; a null array and an empty one can serialise differently, so callers
        /// should handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignKey[] Response;

        public GetDeviceKeysResponse() {
        }

        /// <summary>
        /// The array reference is stored without copying, so later changes to it by the caller show
        /// up in this response.
        /// </summary>
        public GetDeviceKeysResponse(SoTimeZoneHeader timeZone, ForeignKey[] response):
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same array shape as the device keys response, under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetApplicationKeysResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetApplicationKeysResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignKey[] Response;

        public GetApplicationKeysResponse() {
        }

        public GetApplicationKeysResponse(SoTimeZoneHeader timeZone, ForeignKey[] response):
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The third array-returning response; the element type is again ForeignKey.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetDeviceKeysOnDeviceIdentifierResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDeviceKeysOnDeviceIdentifierResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMember(Order=0, Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ForeignKey[] Response;

        public GetDeviceKeysOnDeviceIdentifierResponse() {
        }

        public GetDeviceKeysOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey[] response):
                base(timeZone) {
            // As in the other array responses, the reference is kept as passed.
            this.Response = response;
        }
    }
}
#pragma warning restore 1591
