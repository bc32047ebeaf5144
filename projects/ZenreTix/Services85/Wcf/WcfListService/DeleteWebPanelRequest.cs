/*
 * Defines the DeleteWebPanel request message, whose wrapper element in the service namespace holds
 * one integer Id next to the credentials and time zone passed to the base request.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "DeleteWebPanel",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class DeleteWebPanelRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32 Id;

        public DeleteWebPanelRequest() { }

        /// <summary>
        /// Leaves Id at its default of 0 until the public field is assigned, so a request built
        /// here sends 0 if nothing else is set.
        /// </summary>
        public DeleteWebPanelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public DeleteWebPanelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 id)
            : base(soCredentials, timeZone)
        {
            this.Id = id;
        }
    }
}
