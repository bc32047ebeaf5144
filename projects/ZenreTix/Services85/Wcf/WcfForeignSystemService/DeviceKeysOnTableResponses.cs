/*
 * Declares the WCF reply contracts for two device-key lookups in the foreign-system service. Each
 * reply wraps a ForeignKey array in an element named after its operation, inside the shared
 * namespace, and passes the time-zone header to SoWcfResponse.
 */
using System.ServiceModel;
using System.Xml.Serialization;



namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
    [MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierTableResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDeviceKeysOnDeviceIdentifierTableResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ForeignKey[] Response;

        public GetDeviceKeysOnDeviceIdentifierTableResponse()
        {
        }

        public GetDeviceKeysOnDeviceIdentifierTableResponse(SoTimeZoneHeader timeZone, ForeignKey[] response) :
                base(timeZone)
        {
            // The array reference is stored rather than copied, and a null array is accepted
            // unchecked.
            this.Response = response;
        }
    }


    /// <summary>
    /// Identical to the previous contract apart from its wrapper name, which alone distinguishes
    /// the two replies in the XML.
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ForeignKey[] Response;

        public GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse()
        {
        }

        public GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse(SoTimeZoneHeader timeZone, ForeignKey[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
