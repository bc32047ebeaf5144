using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Saves the ActorTypeMapping used for automatic synchronization between CRM actor types and ERP actor types.
    /// </summary>

    [MessageContract(WrapperName = "SaveActorTypeMapping", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveActorTypeMappingRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Object defining which crm actor should be mapped with which erp actor type
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ErpSyncActorTypeMapping Mapping;

        public SaveActorTypeMappingRequest() : base() { }
        public SaveActorTypeMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Mapping is stored without checks, so a null mapping reaches the service as is. The
        /// wrapper element is named SaveActorTypeMapping; renaming the class does not change the
        /// name on the wire.
        /// </summary>
        public SaveActorTypeMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ErpSyncActorTypeMapping mapping)
            : base(soCredentials, timeZone)
        {
            this.Mapping = mapping;
        }
    }

    /// <summary>
    /// A separate request kept in this file. ListOwner names the archive by ProgId and
    /// ErpConnectionId names the connection.
    /// </summary>
    [MessageContract(WrapperName = "ValidateArchiveColumnConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ValidateArchiveColumnConfigRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProgId of the archive (Enterprise.Administrator etc.)
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string ListOwner;

        /// <summary>
        /// Id of the ERP connection.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int ErpConnectionId;

        public ValidateArchiveColumnConfigRequest() : base() { }
        public ValidateArchiveColumnConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// A null or empty ListOwner and a zero id are not rejected here.
        /// </summary>
        public ValidateArchiveColumnConfigRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string listOwner, int erpConnectionId ) : base(soCredentials, timeZone) {
            this.ListOwner = listOwner;
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
