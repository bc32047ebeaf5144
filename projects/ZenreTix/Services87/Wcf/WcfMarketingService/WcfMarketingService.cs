/*
 * Holds six request messages for form submission and form operations. Each derives from
 * SoWcfAuthenticatedRequest and gives its credentials and time-zone headers to the base
 * constructor. Most carry a single body member: a whole FormSubmissionEntity to save, or an int id
 * to read or delete. One class has no body at all, and one carries a pair of strings. The classes
 * share no state and need no call order.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services87;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfMarketingService
{
    /// <summary>
    /// Has no body members, so the request sends only the base headers inside an empty wrapper
    /// element named CreateDefaultFormSubmissionEntity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultFormSubmissionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultFormSubmissionEntityRequest : SoWcfAuthenticatedRequest
    {

        public CreateDefaultFormSubmissionEntityRequest()
        {
        }

        public CreateDefaultFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveFormSubmissionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveFormSubmissionEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Sends the whole entity object as one body element. Its inner shape comes from the
        /// FormSubmissionEntity type, not from this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.FormSubmissionEntity FormSubmissionEntity;

        public SaveFormSubmissionEntityRequest()
        {
        }

        public SaveFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SaveFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services87.FormSubmissionEntity formSubmissionEntity) : 
                base(soCredentials, timeZone)
        {
            this.FormSubmissionEntity = formSubmissionEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteFormSubmissionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteFormSubmissionEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Defaults to 0 when not set by a constructor, and the request still sends that 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int FormSubmissionEntityId;

        public DeleteFormSubmissionEntityRequest()
        {
        }

        public DeleteFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public DeleteFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formSubmissionEntityId) : 
                base(soCredentials, timeZone)
        {
            this.FormSubmissionEntityId = formSubmissionEntityId;
        }
    }

    /// <summary>
    /// Has the same shape as GetFormSubmissionEntityRequest, but the wrapper name and the field
    /// name FormEntityId differ. The two are separate messages on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFormEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFormEntityRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int FormEntityId;

        public GetFormEntityRequest()
        {
        }

        public GetFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formEntityId) : 
                base(soCredentials, timeZone)
        {
            this.FormEntityId = formEntityId;
        }
    }

    /// <summary>
    /// Carries two strings in a fixed order, Token first and then OptionalSecretKey. Neither is
    /// checked here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "VerifyGoogleRecaptcha", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class VerifyGoogleRecaptchaRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Token;

        /// <summary>
        /// Despite its name, the field is always serialized as an element at Order 1. When the
        /// caller gives nothing, it goes out as null rather than being left out by this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string OptionalSecretKey;

        public VerifyGoogleRecaptchaRequest()
        {
        }

        public VerifyGoogleRecaptchaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns token and optionalSecretKey exactly as passed. Null or empty values are not
        /// rejected.
        /// </summary>
        public VerifyGoogleRecaptchaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string token, string optionalSecretKey) : 
                base(soCredentials, timeZone)
        {
            this.Token = token;
            this.OptionalSecretKey = optionalSecretKey;
        }
    }

    /// <summary>
    /// Its body matches DeleteFormSubmissionEntityRequest, a single int FormSubmissionEntityId.
    /// Only the wrapper name GetFormSubmissionEntity separates the two operations.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFormSubmissionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFormSubmissionEntityRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int FormSubmissionEntityId;

        public GetFormSubmissionEntityRequest()
        {
        }

        public GetFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the single id after the base headers. Passing 0 gives the same body as the
        /// two-argument constructor.
        /// </summary>
        public GetFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formSubmissionEntityId) : 
                base(soCredentials, timeZone)
        {
            this.FormSubmissionEntityId = formSubmissionEntityId;
        }
    }
}
