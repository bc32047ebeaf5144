/*
 * Defines the reply messages for the preference service's WCF operations, with one message
 * contract class per operation. Each class derives from SoWcfResponse and hands its
 * SoTimeZoneHeader to that base class, so every reply travels with the time zone handling the base
 * provides. Operations that only act, such as saves, deletes and the status update, have no body
 * member, so their reply is just the wrapper element. Operations that return data hold a single
 * public Response field, declared as the only body member at Order 0. Because IsWrapped is true,
 * the body is one element named by WrapperName in the service's shared namespace, with Response
 * nested inside it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService
{
    //------------------------------------------------------------
    // Wcf response objects
    //------------------------------------------------------------
    #region Return messages

    [MessageContract(WrapperName = "DeletePreferenceDescriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeletePreferenceDescriptionResponse : SoWcfResponse
    {
        /// <summary>
        /// With no body member, a caller of this delete gets no value back, only the empty wrapper
        /// element and whatever SoWcfResponse adds to the message.
        /// </summary>
        public DeletePreferenceDescriptionResponse() : base() { }

        /// <summary>
        /// Service code passes the request's time zone header here so the base class carries it
        /// into the reply, while the parameterless overload leaves that to SoWcfResponse's own
        /// parameterless constructor.
        /// </summary>
        public DeletePreferenceDescriptionResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }

    }

    /// <summary>
    /// Unlike every other contract in this file, this one's body member also carries
    /// XmlElement(IsNullable = true).
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultPreferenceDescriptionLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultPreferenceDescriptionLineResponse : SoWcfResponse
    {
        /// <summary>
        /// When the XmlSerializer format is in use, IsNullable makes a null Response go out as an
        /// element marked xsi:nil rather than being omitted, so the element is present in the reply
        /// even when no default line was produced.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [XmlElement(IsNullable = true)]
        public PreferenceDescriptionLine Response;

        public CreateDefaultPreferenceDescriptionLineResponse() : base() { }

        /// <summary>
        /// Response is assigned exactly as given, including null, and nothing here checks or alters
        /// it.
        /// </summary>
        public CreateDefaultPreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : base(timeZone)
        {
            Response = response;
        }

    }

    /// <summary>
    /// Compare SavePreferenceEntityResponse further down, which returns a Preference; this save
    /// reply has no body value at all.
    /// </summary>
    [MessageContract(WrapperName = "SavePreferenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SavePreferenceResponse : SoWcfResponse
    {
        public SavePreferenceResponse() : base() { }

        /// <summary>
        /// Same pattern as the other empty replies: only the time zone header is forwarded to the
        /// base class.
        /// </summary>
        public SavePreferenceResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }

    }

    /// <summary>
    /// Pairs with GetTabOrderResponse below, where saving yields an empty wrapper and reading
    /// yields a TabOrder.
    /// </summary>
    [MessageContract(WrapperName = "SaveTabOrderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveTabOrderResponse : SoWcfResponse
    {
        public SaveTabOrderResponse() : base() { }

        public SaveTabOrderResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }

    }

    [MessageContract(WrapperName = "GetTabOrderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTabOrderResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 places Response as the first and only element inside the wrapper, and any
        /// further body member would need its own Order value to keep the element sequence fixed
        /// for clients.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TabOrder Response;

        public GetTabOrderResponse() : base() { }

        /// <summary>
        /// The TabOrder given here is what the caller reads from the reply's Response element.
        /// </summary>
        public GetTabOrderResponse(SoTimeZoneHeader timeZone, TabOrder response) : base(timeZone)
        {
            Response = response;
        }

    }

    /// <summary>
    /// GetPreferenceResponse, SavePreferenceEntityResponse, GetPreferenceByNameResponse and
    /// GetPreferenceByNameAndIdResponse all have the same shape, a single Preference body member,
    /// and differ only in wrapper name, which is what tells their replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreferenceResponse : SoWcfResponse
    {
        /// <summary>
        /// There is no XmlElement(IsNullable = true) here, so a null Preference is left to the
        /// serializer's default handling of nulls rather than the nil marking used for the default
        /// description line.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Preference Response;

        public GetPreferenceResponse() : base() { }

        public GetPreferenceResponse(SoTimeZoneHeader timeZone, Preference response) : base(timeZone)
        {
            Response = response;
        }

    }

    [MessageContract(WrapperName = "SavePreferenceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SavePreferenceEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Preference Response;

        public SavePreferenceEntityResponse() : base() { }

        /// <summary>
        /// Whatever Preference the service hands over after saving is what the caller gets back.
        /// </summary>
        public SavePreferenceEntityResponse(SoTimeZoneHeader timeZone, Preference response) : base(timeZone)
        {
            Response = response;
        }

    }

    /// <summary>
    /// Both this contract and DeletePreferencesResponse below are empty, and only their singular
    /// and plural wrapper names keep the two delete replies distinct.
    /// </summary>
    [MessageContract(WrapperName = "DeletePreferenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeletePreferenceResponse : SoWcfResponse
    {
        public DeletePreferenceResponse() : base() { }

        public DeletePreferenceResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }

    }

    [MessageContract(WrapperName = "DeletePreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeletePreferencesResponse : SoWcfResponse
    {
        public DeletePreferencesResponse() : base() { }

        public DeletePreferencesResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }

    }

    [MessageContract(WrapperName = "GetPreferenceByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreferenceByNameResponse : SoWcfResponse
    {
        /// <summary>
        /// The lookup by name returns a single Preference, not a list.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Preference Response;

        public GetPreferenceByNameResponse() : base() { }

        public GetPreferenceByNameResponse(SoTimeZoneHeader timeZone, Preference response) : base(timeZone)
        {
            Response = response;
        }

    }

    [MessageContract(WrapperName = "GetPreferenceByNameAndIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreferenceByNameAndIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Preference Response;

        public GetPreferenceByNameAndIdResponse() : base() { }

        /// <summary>
        /// Lookup by both name and id still returns one Preference through the same single body
        /// member.
        /// </summary>
        public GetPreferenceByNameAndIdResponse(SoTimeZoneHeader timeZone, Preference response) : base(timeZone)
        {
            Response = response;
        }

    }

    /// <summary>
    /// This is the only contract here whose body is a plain string, so Response is sent as text
    /// inside the wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetNetServicesStatusUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNetServicesStatusUrlResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GetNetServicesStatusUrlResponse() : base() { }

        public GetNetServicesStatusUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }

    }

    [MessageContract(WrapperName = "UpdateNetServicesStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateNetServicesStatusResponse : SoWcfResponse
    {
        /// <summary>
        /// Updating the status returns nothing in the body, unlike GetNetServicesStatusUrlResponse
        /// just above.
        /// </summary>
        public UpdateNetServicesStatusResponse() : base() { }

        public UpdateNetServicesStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }

    }

    /// <summary>
    /// GetPreferenceDescriptionResponse, GetFromSectionAndKeyResponse and
    /// SaveFromSectionAndKeyResponse all carry one PreferenceDescription and differ only in wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceDescriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreferenceDescriptionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceDescription Response;

        public GetPreferenceDescriptionResponse() : base() { }

        public GetPreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : base(timeZone)
        {
            Response = response;
        }

    }

    [MessageContract(WrapperName = "GetFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFromSectionAndKeyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceDescription Response;

        public GetFromSectionAndKeyResponse() : base() { }

        public GetFromSectionAndKeyResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : base(timeZone)
        {
            Response = response;
        }

    }

    [MessageContract(WrapperName = "GetAllResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceDescription[] Response;

        public GetAllResponse() : base() { }

        /// <summary>
        /// An empty array and null are different values at this level, and each is passed on
        /// exactly as given, with no normalisation in between.
        /// </summary>
        public GetAllResponse(SoTimeZoneHeader timeZone, PreferenceDescription[] response) : base(timeZone)
        {
            Response = response;
        }

    }

    /// <summary>
    /// Same array shape as GetAllResponse, but under its own wrapper name so the section-filtered
    /// reply is distinguishable.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFromSectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllFromSectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceDescription[] Response;

        public GetAllFromSectionResponse() : base() { }

        public GetAllFromSectionResponse(SoTimeZoneHeader timeZone, PreferenceDescription[] response) : base(timeZone)
        {
            Response = response;
        }

    }

    /// <summary>
    /// A save by section and key returns a PreferenceDescription, whereas the delete by section and
    /// key below returns an empty wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveFromSectionAndKeyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceDescription Response;

        public SaveFromSectionAndKeyResponse() : base() { }

        public SaveFromSectionAndKeyResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : base(timeZone)
        {
            Response = response;
        }

    }

    [MessageContract(WrapperName = "DeleteFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteFromSectionAndKeyResponse : SoWcfResponse
    {
        /// <summary>
        /// Like the other deletes, this reply has no body member.
        /// </summary>
        public DeleteFromSectionAndKeyResponse() : base() { }

        public DeleteFromSectionAndKeyResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }

    }

    /// <summary>
    /// These last two contracts return a PreferenceDescriptionLine, the same type as
    /// CreateDefaultPreferenceDescriptionLineResponse, but without the IsNullable marking on
    /// Response.
    /// </summary>
    [MessageContract(WrapperName = "GetPreferenceDescriptionLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreferenceDescriptionLineResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceDescriptionLine Response;

        public GetPreferenceDescriptionLineResponse() : base() { }

        public GetPreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : base(timeZone)
        {
            Response = response;
        }

    }

    [MessageContract(WrapperName = "GetPreferenceDescriptionLineFromIdAndValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreferenceDescriptionLineFromIdAndValueResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceDescriptionLine Response;

        public GetPreferenceDescriptionLineFromIdAndValueResponse() : base() { }

        /// <summary>
        /// The line passed in becomes the reply's only body element, the same as in
        /// GetPreferenceDescriptionLineResponse just above.
        /// </summary>
        public GetPreferenceDescriptionLineFromIdAndValueResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : base(timeZone)
        {
            Response = response;
        }

    }

    #endregion
}
