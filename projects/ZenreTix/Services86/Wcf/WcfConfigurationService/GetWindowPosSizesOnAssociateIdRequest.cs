/*
 * Builds the wrapped GetWindowPosSizesOnAssociateId request message, whose single body member is
 * the integer AssociateId, serialized at Order 0 inside the wrapper element. The credentials and
 * time zone headers are passed to the SoWcfAuthenticatedRequest base constructor, and AssociateId
 * stays 0 unless it is supplied.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetWindowPosSizesOnAssociateId", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetWindowPosSizesOnAssociateIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int AssociateId;

        public GetWindowPosSizesOnAssociateIdRequest()
        {
        }

        public GetWindowPosSizesOnAssociateIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetWindowPosSizesOnAssociateIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
}
