/*
 * Authenticated GetPocketStartupData request that sends a list of table names and the client's
 * current time in a wrapped Services87 body. The full constructor stores the array by reference,
 * so edits to it before sending are reflected in the message.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPocketStartupData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPocketStartupDataRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Tables;

        /// <summary>
        /// A DateTime field cannot be null; when not set it holds DateTime.MinValue, and that value
        /// is what gets serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public System.DateTime CurrentClientTime;

        public GetPocketStartupDataRequest()
        {
        }

        public GetPocketStartupDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPocketStartupDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] tables, System.DateTime currentClientTime)
            : base(soCredentials, timeZone)
        {
            this.Tables = tables;
            this.CurrentClientTime = currentClientTime;
        }
    }
}
