
/*
 * Defines the wrapped SOAP replies for the row delete, insert, read and update operations. Each
 * reply derives from SoWcfResponse and adds at most one body element, named Response, in the
 * shared service namespace. The delete and update replies add no body element of their own.
 */
namespace ZenreTix.Services87.Wcf.WcfDatabaseTableService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteRowResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class InsertRowResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the only body element of the insert reply, at Order 0 inside the
        /// InsertRowResponse wrapper. As an int it cannot be null, and its default is 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ReadRowResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This holds a TableRecord reference, so it can be null. The element name on the wire is
        /// taken from the field name Response, so renaming the field changes the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.TableRecord Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class UpdateRowResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
    }
}
