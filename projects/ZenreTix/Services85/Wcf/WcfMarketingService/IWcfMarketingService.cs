/*
 * Declares the wrapped request contracts for creating, saving and deleting form entities and form
 * submission entities, all in the same namespace as the other service requests and all deriving
 * from SoWcfAuthenticatedRequest. The two CreateDefault requests have no body members; each Save
 * request carries one entity object and each Delete request one integer id, each at Order 0. Every
 * class can be built empty, with headers only, or with headers plus its body value.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfMarketingService
{
    /// <summary>
    /// With no body members, the wrapper element is sent empty.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultFormEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultFormEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultFormEntityRequest() { }

        public CreateDefaultFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }

    [MessageContract(WrapperName = "SaveFormEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveFormEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field name becomes the element name inside the wrapper, since no Name is given on
        /// the attribute.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FormEntity FormEntity;

        public SaveFormEntityRequest() { }

        public SaveFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SaveFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, FormEntity formEntity)
            : base(soCredentials, timeZone)
        {
            // The entity object is assigned by reference, so edits made to it after construction
            // are reflected in the request.
            this.FormEntity = formEntity;
        }
    }

    [MessageContract(WrapperName = "DeleteFormEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteFormEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int field, so an id left unset holds 0 rather than null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int FormEntityId;

        public DeleteFormEntityRequest() { }

        public DeleteFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public DeleteFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formEntityId)
            : base(soCredentials, timeZone) 
        {
            // No range check is made here, so 0 or negative ids pass through unchanged.
            this.FormEntityId = formEntityId;
        }
    }

    /// <summary>
    /// Same empty-body pattern as CreateDefaultFormEntityRequest, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultFormSubmissionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultFormSubmissionEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultFormSubmissionEntityRequest() { }

        public CreateDefaultFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }

    [MessageContract(WrapperName = "SaveFormSubmissionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveFormSubmissionEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FormSubmissionEntity FormSubmissionEntity;

        public SaveFormSubmissionEntityRequest() { }

        public SaveFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SaveFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, FormSubmissionEntity formSubmissionEntity)
            : base(soCredentials, timeZone)
        {
            // Like SaveFormEntityRequest, this keeps the caller's object reference rather than a
            // copy.
            this.FormSubmissionEntity = formSubmissionEntity;
        }
    }

    [MessageContract(WrapperName = "DeleteFormSubmissionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteFormSubmissionEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As with FormEntityId, an unset value holds 0 and the constructor stores any int given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int FormSubmissionEntityId;

        public DeleteFormSubmissionEntityRequest() { }

        public DeleteFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public DeleteFormSubmissionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int formSubmissionEntityId)
            : base(soCredentials, timeZone)
        {
            this.FormSubmissionEntityId = formSubmissionEntityId;
        }
    }
}
