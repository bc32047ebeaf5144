/*
 * Defines the reply messages for the replication operations as wrapped message contracts deriving
 * from SoWcfResponse. One returns a Satellite and the other two return LicenseOwner arrays. Each
 * non-default constructor passes the time zone to the base class and stores its result argument in
 * Response unchanged.
 */
namespace ZenreTix.Services86.Wcf.WcfReplicationService
{
    using System.ServiceModel;

    using ZenreTix.Services86;


    [MessageContract(WrapperName = "GetSatelliteResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetSatelliteResponse
        : SoWcfResponse
    {
        
        public GetSatelliteResponse()
        {
        }

        public GetSatelliteResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.Satellite response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.Satellite Response;
    }

    [MessageContract(WrapperName = "GetCentralLicenseResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetCentralLicenseResponse
        : SoWcfResponse
    {
        
        public GetCentralLicenseResponse()
        {
        }

        /// <summary>
        /// Stores the array reference it is given, so later changes the caller makes to that array
        /// show in Response; a null array stays null.
        /// </summary>
        public GetCentralLicenseResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.LicenseOwner[] response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.LicenseOwner[] Response;
    }

    [MessageContract(WrapperName = "SaveCentralLicenseResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveCentralLicenseResponse
        : SoWcfResponse
    {
        
        public SaveCentralLicenseResponse()
        {
        }

        /// <summary>
        /// The save reply returns the same LicenseOwner[] type as the get reply, so both share one
        /// body shape under different wrapper names.
        /// </summary>
        public SaveCentralLicenseResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.LicenseOwner[] response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.LicenseOwner[] Response;
    }
}
