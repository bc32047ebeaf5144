/*
 * Defines two wrapped request messages for heading entities. CreateDefaultHeadingEntity has no
 * body members. SaveHeadingEntity carries one HeadingEntity as its only body element. Each
 * constructor that takes credentials and time zone forwards them to the authenticated base
 * request.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services87.Wcf.WcfListService;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="CreateDefaultHeadingEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class CreateDefaultHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultHeadingEntityRequest() : base()
        {
        }

        /// <summary>
        /// Only forwards the headers, because this request has no body fields to set.
        /// </summary>
        public CreateDefaultHeadingEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="SaveHeadingEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class SaveHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public HeadingEntity HeadingEntity;
        
        public SaveHeadingEntityRequest() : base()
        {
        }

        public SaveHeadingEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        /// <summary>
        /// The entity is kept by reference in the body field. The shorter constructors leave
        /// HeadingEntity null.
        /// </summary>
        public SaveHeadingEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, HeadingEntity headingEntity ) : base( soCredentials, timeZone )
        {
            this.HeadingEntity = headingEntity;
        }
    }
}
