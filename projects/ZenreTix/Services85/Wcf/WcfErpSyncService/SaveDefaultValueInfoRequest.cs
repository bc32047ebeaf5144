/*
 * Wraps one ErpSyncDefaultValue object in a SaveDefaultValueInfo message as the single body member
 * at Order 0, alongside the credential and time-zone headers from SoWcfAuthenticatedRequest.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Saves the default values for the given mapping.
    /// </summary>
    [MessageContract(WrapperName = "SaveDefaultValueInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveDefaultValueInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Object containing information about how to save a field.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ErpSyncDefaultValue ErpSyncDefaultValue;

        public SaveDefaultValueInfoRequest() : base() { }
        /// <summary>
        /// With this constructor ErpSyncDefaultValue is sent null unless it is assigned afterwards.
        /// </summary>
        public SaveDefaultValueInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public SaveDefaultValueInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ErpSyncDefaultValue erpSyncDefaultValue)
            : base(soCredentials, timeZone)
        {
            // The object reference is kept as passed, so edits made to that object before sending
            // are carried in the message too.
            this.ErpSyncDefaultValue = erpSyncDefaultValue;
        }
    }
}
