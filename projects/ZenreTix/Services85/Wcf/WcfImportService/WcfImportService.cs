/*
 * Defines the reply messages of the import operations as wrapped message contracts that derive
 * from SoWcfResponse. Each reply's two-argument constructor passes the time-zone header to the
 * base and stores the result in its single Response body member. The parameterless constructor
 * leaves Response null. The payload type differs per operation: an ImportLine array for the
 * preview, an int array for the save, and a single ImportLine or ImportErpData object for the two
 * creation calls.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfImportService
{
    [MessageContract(WrapperName = "PreviewImportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class PreviewImportResponse : SoWcfResponse
    {

        /// <summary>
        /// The array travels as one Response element inside the PreviewImportResponse wrapper, and
        /// Order 0 places it first.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ImportLine[] Response;

        public PreviewImportResponse()
        {
        }

        public PreviewImportResponse(SoTimeZoneHeader timeZone,
                 ImportLine[] response) :
                base(timeZone)
        {
            // The array reference is stored as passed, not copied, so any changes the caller makes
            // to it show up in this reply until it is serialized.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveImportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveImportResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] Response;

        public SaveImportResponse()
        {
        }

        public SaveImportResponse(SoTimeZoneHeader timeZone,
                 int[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultImportLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultImportLineResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ImportLine Response;

        public CreateDefaultImportLineResponse()
        {
        }

        public CreateDefaultImportLineResponse(SoTimeZoneHeader timeZone,
                 ImportLine response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateErpImportDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateErpImportDataResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ImportErpData Response;

        public CreateErpImportDataResponse()
        {
        }

        public CreateErpImportDataResponse(SoTimeZoneHeader timeZone,
                 ImportErpData response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
