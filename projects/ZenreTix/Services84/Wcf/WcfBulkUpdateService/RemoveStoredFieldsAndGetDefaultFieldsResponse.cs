/*
 * Returns an array of FieldValueInfo items as the sole body of a wrapped WCF message for the bulk
 * update service. The time zone header is forwarded to the SoWcfResponse base constructor. A
 * default-constructed instance has a null array rather than an empty one.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
 
namespace ZenreTix.Services84.Wcf.WcfBulkUpdateService
{
    /// <summary>
    /// Wcf-SafeObject: RemoveStoredFieldsAndGetDefaultFieldsResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "RemoveStoredFieldsAndGetDefaultFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveStoredFieldsAndGetDefaultFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the one body member at Order 0. The array may be null, empty, or contain null
        /// entries, and this class checks none of these cases.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public FieldValueInfo[] Response;

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public RemoveStoredFieldsAndGetDefaultFieldsResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public RemoveStoredFieldsAndGetDefaultFieldsResponse(SoTimeZoneHeader timeZone, FieldValueInfo[] response)
          : base(timeZone)
        {
            // Only the array reference is stored, so the caller and this response share the same
            // elements.
            this.Response = response;
        }

    }
}
