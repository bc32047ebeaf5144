/*
 * Defines the WCF reply messages for the import operations. Each one is a wrapped message contract
 * with one Response body member at Order 0 in the Services87 namespace. The two-argument
 * constructors pass the time-zone header to the SoWcfResponse base and store the result unchanged,
 * while the parameterless ones leave Response null. Two replies carry arrays (ImportLine and int)
 * and two carry single objects (ImportLine and ImportErpData).
 */
namespace ZenreTix.Services87.Wcf.WcfImportService
{
    using System.ServiceModel;
    using ZenreTix.Services87.Wcf;

    [MessageContract(WrapperName = "PreviewImportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class PreviewImportResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ImportLine[] Response;

        public PreviewImportResponse() { }

        public PreviewImportResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ImportLine[] response) :
                base(timeZone)
        {
            // Assigns the array reference itself, so a later change to that array before
            // serialization shows up in the reply.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveImportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveImportResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] Response;

        public SaveImportResponse() { }

        public SaveImportResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultImportLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultImportLineResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ImportLine Response;

        public CreateDefaultImportLineResponse() { }

        public CreateDefaultImportLineResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ImportLine response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateErpImportDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateErpImportDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ImportErpData Response;

        public CreateErpImportDataResponse() { }

        public CreateErpImportDataResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ImportErpData response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
