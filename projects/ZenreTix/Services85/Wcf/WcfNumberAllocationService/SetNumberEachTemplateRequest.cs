/*
 * Declares one wrapped request, SetNumberEachTemplate, whose single boolean body member SetValue
 * is written at Order 0, with the credential and time zone headers handed to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfNumberAllocationService
{
    [MessageContract(WrapperName = "SetNumberEachTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetNumberEachTemplateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool SetValue;

        /// <summary>
        /// SetValue stays false unless assigned, so an empty request holds false.
        /// </summary>
        public SetNumberEachTemplateRequest() { }

        public SetNumberEachTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SetNumberEachTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool setValue)
            : base(soCredentials, timeZone)
        {
            this.SetValue = setValue;
        }
    }
}
