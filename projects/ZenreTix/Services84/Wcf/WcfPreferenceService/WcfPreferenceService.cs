/*
 * Declares two WCF message contracts that add no body members. Each sends only what the
 * authenticated base request carries, inside its own wrapper element.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;


namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    #region Messages

    /// <summary>
    /// IsWrapped wraps the body in an element named CreateDefaultPreference in this namespace. That
    /// element name, not the class name, is what appears on the wire.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "CreateDefaultPreference", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class CreateDefaultPreferenceRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultPreferenceRequest()
        {
        }

        public CreateDefaultPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "CreateDefaultPreferenceDescription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class CreateDefaultPreferenceDescriptionRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultPreferenceDescriptionRequest()
        {
        }

        public CreateDefaultPreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
    #endregion
}
