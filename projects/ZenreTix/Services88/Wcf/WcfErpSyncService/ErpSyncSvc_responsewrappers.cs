/*
 * Reply message contracts for the ERP sync service operations on connector entities and
 * connections. The create, save and get replies carry one Response body member holding the entity
 * or connection, while the delete replies carry none. Each two-argument constructor passes the
 * time zone header to SoWcfResponse. Only the create-default reply marks its member nullable for
 * XML serialization.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace ZenreTix.Services88.Wcf.WcfErpSyncService
{
    #region WcfErpSyncService Response Classes

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultErpSyncConnectorEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// When the XmlSerializer handles this member, IsNullable=true makes it write a null
        /// Response as an element marked xsi:nil instead of leaving the element out. A client
        /// therefore sees an explicit empty value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ErpSyncConnectorEntity Response;

        /// <summary>
        /// Parameterless so the contract can be built first and filled when a reply message is
        /// read.
        /// </summary>
        public CreateDefaultErpSyncConnectorEntityResponse()
        {
        }

        public CreateDefaultErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncConnectorEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveErpSyncConnectorEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Unlike the create-default reply, this member has no IsNullable marking, so under the
        /// XmlSerializer a null Response is left out of the body rather than written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ErpSyncConnectorEntity Response;

        public SaveErpSyncConnectorEntityResponse()
        {
        }

        public SaveErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncConnectorEntity response) : base(timeZone)
        {
            // The entity reference is stored as passed, without a copy.
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so the wrapper element is empty and the reply carries only what
    /// SoWcfResponse contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteErpSyncConnectorEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteErpSyncConnectorEntityResponse : SoWcfResponse
    {

        public DeleteErpSyncConnectorEntityResponse()
        {
        }

        public DeleteErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// GetConnectionResponse and SaveConnectionResponse share the ErpConnection shape, and only the
    /// wrapper name tells them apart in the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetConnectionResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ErpConnection Response;

        public GetConnectionResponse()
        {
        }


        public GetConnectionResponse(SoTimeZoneHeader timeZone, ErpConnection response) : base(timeZone)
        {
            Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveConnectionResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ErpConnection Response;

        public SaveConnectionResponse()
        {
        }


        public SaveConnectionResponse(SoTimeZoneHeader timeZone, ErpConnection response) : base(timeZone)
        {
            Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteConnectionResponse : SoWcfResponse
    {

        public DeleteConnectionResponse()
        {
        }

        public DeleteConnectionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    #endregion
}
