


/*
 * Defines the request message contracts for the audience service, one class per operation, each
 * carrying its inputs as body members wrapped in an element named after that operation. Each class
 * derives from SoWcfAuthenticatedRequest and hands the credentials and time-zone headers to its
 * base constructor, so authentication data travels beside, not inside, the operation's own fields.
 * Callers normally use the widest constructor, which fills every body field in one step; the
 * shorter constructors leave those fields at their defaults for the caller to assign before the
 * message is sent. The classes hold no shared state and impose no order of calls beyond setting
 * fields before sending.
 */
namespace ZenreTix.Services85.Wcf.WcfAudienceService {
    /// <summary>
    /// Because IsWrapped is true, WCF puts the body members inside one element named by WrapperName
    /// in WrapperNamespace. Renaming either value changes the XML that clients must send, so it
    /// breaks existing callers without any compile error.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// The body member's Namespace matches the wrapper namespace, so the child element is
        /// qualified the same way as its wrapper. Order 0 places it first in the wrapped body; with
        /// only one member here, the order has no visible effect.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public AudienceLayoutEntity AudienceLayoutEntity;

        /// <summary>
        /// With no base arguments, this chains to the base parameterless constructor, and the
        /// entity stays null until assigned. Serializers that build the object empty, then fill it
        /// from the wire, need a constructor like this.
        /// </summary>
        public SaveAudienceLayoutEntityRequest() {
        }

        /// <summary>
        /// Passes only the two headers to the base, leaving AudienceLayoutEntity null. The caller
        /// must set the field before sending, or the body element carries no entity.
        /// </summary>
        public SaveAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The base constructor runs first with the headers, then the body field is set. The entity
        /// reference is stored as given, with no copy or null check, so later changes to that
        /// object before sending are still visible.
        /// </summary>
        public SaveAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AudienceLayoutEntity audienceLayoutEntity) :
                base(soCredentials, timeZone) {
            this.AudienceLayoutEntity = audienceLayoutEntity;
        }
    }
}


namespace ZenreTix.Services85.Wcf.WcfAudienceService {
    /// <summary>
    /// Shares the namespace and wrapping pattern of the save request but identifies the target by
    /// integer id instead of sending a whole entity.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// An int body member can't be null. If it is never set, it goes out as 0, so a request
        /// built with the two-argument constructor asks to delete id 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int AudienceLayoutEntityId;

        public DeleteAudienceLayoutEntityRequest() {
        }

        public DeleteAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Chains the headers to the base first, then stores the id. No range check is made here,
        /// so negative or zero ids pass through unchanged.
        /// </summary>
        public DeleteAudienceLayoutEntityRequest(
                SoCredentialsHeader soCredentials, 
                SoTimeZoneHeader timeZone, 
                int audienceLayoutEntityId) : base(soCredentials, timeZone) {
            this.AudienceLayoutEntityId = audienceLayoutEntityId;
        }
    }
}


namespace ZenreTix.Services85.Wcf.WcfAudienceService {
    /// <summary>
    /// Carries two body members whose Order values fix their sequence on the wire: LayoutName (0)
    /// comes before ConfigParameter (1) inside the SaveConfigParameter wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveConfigParameterRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// The name of the layout that the parameter belongs to. It is sent as given, and null is
        /// kept if the caller never sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// Order 1 places this element after LayoutName. Swapping the two Order values would
        /// reverse the elements and change the contract that existing clients rely on.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public AudienceConfigParameter ConfigParameter;

        public SaveConfigParameterRequest() {
        }

        public SaveConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Sets both body fields after the base receives the headers. Neither argument is checked,
        /// so null for either is sent as an absent or nil element, depending on the serializer.
        /// </summary>
        public SaveConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, AudienceConfigParameter configParameter) :
            base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.ConfigParameter = configParameter;
        }
    }
}


namespace ZenreTix.Services85.Wcf.WcfAudienceService {
    /// <summary>
    /// Same two string members as GetConfigParameterRequest, in the same order. Only the wrapper
    /// name tells the two operations apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetConfigParameterValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConfigParameterValueRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// Order 1 places the parameter name after LayoutName, so a body of LayoutName then
        /// ParameterName matches this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string ParameterName;

        public GetConfigParameterValueRequest() {
        }

        public GetConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Fills both lookup keys at once. Either can be null or empty, because no validation is
        /// done here.
        /// </summary>
        public GetConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName)
            : base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.ParameterName = parameterName;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Same body layout as the GetConfigParameterValue request. A handler tells them apart only by
    /// the wrapper element name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConfigParameterRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string ParameterName;

        public GetConfigParameterRequest() {
        }

        public GetConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The base receives the headers before the layout and parameter names are stored. Values
        /// are taken exactly as passed.
        /// </summary>
        public GetConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName) 
                :base( soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.ParameterName = parameterName;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Uses the same LayoutName-then-ParameterName body as the get requests, so one layout and
    /// parameter name pair picks out the entry to delete.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteConfigParameterRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string ParameterName;

        public DeleteConfigParameterRequest() {
        }

        public DeleteConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores both keys unchanged. A null LayoutName or ParameterName is passed through to the
        /// operation as is.
        /// </summary>
        public DeleteConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName) :
            base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.ParameterName = parameterName;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Unlike GetConfigParameterRequest, the body has only ParameterName and no layout or person.
    /// Anything else that picks the entry has to come from outside this body, such as the
    /// credentials header.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetMyConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyConfigParameterRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string ParameterName;

        public GetMyConfigParameterRequest() {
        }

        public GetMyConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Sets the single body field after the base constructor has taken the headers.
        /// </summary>
        public GetMyConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName) :
            base(soCredentials, timeZone) {
            this.ParameterName = parameterName;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Same single ParameterName body as GetMyConfigParameterRequest. Only the wrapper name
    /// GetMyConfigParameterValue distinguishes it.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetMyConfigParameterValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyConfigParameterValueRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string ParameterName;

        public GetMyConfigParameterValueRequest() {
        }

        public GetMyConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        public GetMyConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName) :
            base(soCredentials, timeZone) {
            this.ParameterName = parameterName;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Adds PersonId to the parameter name so the lookup targets a given person, where the "My"
    /// variants carry no person field at all.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetConfigParameterValueOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConfigParameterValueOnPersonRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string ParameterName;

        /// <summary>
        /// An int at Order 1, following ParameterName. Left unset, it serializes as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int PersonId;

        public GetConfigParameterValueOnPersonRequest() {
        }

        public GetConfigParameterValueOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Chains headers to the base, then stores the name and person id. For example, ("Theme",
        /// 42) yields a body of ParameterName "Theme" followed by PersonId 42.
        /// </summary>
        public GetConfigParameterValueOnPersonRequest(
            SoCredentialsHeader soCredentials, 
            SoTimeZoneHeader timeZone, 
            string parameterName, 
            int personId) : base(soCredentials, timeZone) {
            this.ParameterName = parameterName;
            this.PersonId = personId;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Same body layout as GetConfigParameterValueOnPersonRequest (ParameterName at 0, PersonId at
    /// 1). Only the wrapper name differs.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetConfigParameterOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConfigParameterOnPersonRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string ParameterName;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int PersonId;

        public GetConfigParameterOnPersonRequest() {
        }

        public GetConfigParameterOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores both fields unchanged. A personId of 0 or a negative number is not rejected here.
        /// </summary>
        public GetConfigParameterOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName, int personId) :
            base(soCredentials, timeZone) {
            this.ParameterName = parameterName;
            this.PersonId = personId;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {


    /// <summary>
    /// Asks by layout alone with no parameter name, in contrast to the single-parameter requests
    /// that pair LayoutName with ParameterName.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetConfigParametersByLayoutName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConfigParametersByLayoutNameRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        public GetConfigParametersByLayoutNameRequest() {
        }

        public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) :
            base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Declares no body members, so the GetMyConfigParameters wrapper element is empty. All the
    /// request carries beyond it comes from what the base class adds.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetMyConfigParameters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyConfigParametersRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// With no body fields to fill, both constructors differ only in whether the headers reach
        /// the base.
        /// </summary>
        public GetMyConfigParametersRequest() {
        }

        public GetMyConfigParametersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Carries only PersonId, making it the person-scoped counterpart of
    /// GetMyConfigParametersRequest, which carries nothing in its body.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetConfigParametersOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConfigParametersOnPersonRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// Defaults to 0 when the two-argument constructor is used and the field is never assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        public GetConfigParametersOnPersonRequest() {
        }

        public GetConfigParametersOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        public GetConfigParametersOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
            base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Looks up a layout entity by the same kind of integer id used by
    /// DeleteAudienceLayoutEntityRequest.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int AudienceLayoutEntityId;

        public GetAudienceLayoutEntityRequest() {
        }

        public GetAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        public GetAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int audienceLayoutEntityId) :
            base(soCredentials, timeZone) {
            this.AudienceLayoutEntityId = audienceLayoutEntityId;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Selects a layout by its name string rather than by numeric id. The name is sent exactly as
    /// the caller supplied it.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAudienceLayoutByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAudienceLayoutByNameRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        public GetAudienceLayoutByNameRequest() {
        }

        public GetAudienceLayoutByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        public GetAudienceLayoutByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) :
            base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Like GetMyConfigParametersRequest, it has no body members, so its wrapper element is empty.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetMyAudienceLayout", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyAudienceLayoutRequest : SoWcfAuthenticatedRequest {

        public GetMyAudienceLayoutRequest() {
        }

        public GetMyAudienceLayoutRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Person-scoped variant of GetMyAudienceLayoutRequest, adding PersonId as its only body
    /// member.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAudienceLayoutOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAudienceLayoutOnPersonRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        public GetAudienceLayoutOnPersonRequest() {
        }

        public GetAudienceLayoutOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        public GetAudienceLayoutOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
            base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }
}



namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// Takes only a layout name. It pairs with SetDefaultProjectImageRequest, which uses the same
    /// LayoutName member plus the image data.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDefaultProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDefaultProjectImageRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        public GetDefaultProjectImageRequest() {
        }

        public GetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        public GetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) :
            base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
        }
    }
}




namespace ZenreTix.Services85.Wcf.WcfAudienceService {

    /// <summary>
    /// LayoutName at Order 0 is followed by the raw image bytes at Order 1 inside the
    /// SetDefaultProjectImage wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetDefaultProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDefaultProjectImageRequest : SoWcfAuthenticatedRequest {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// Serialized as base64 text inside the XML body, so the encoded element is about
        /// four-thirds the size of the array. For example, 3,000 bytes become 4,000 characters.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;

        public SetDefaultProjectImageRequest() {
        }

        public SetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores the array reference without copying it, so changing the array after construction
        /// but before sending changes the bytes that go out.
        /// </summary>
        public SetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image) :
            base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.Image = image;
        }
    }
}
