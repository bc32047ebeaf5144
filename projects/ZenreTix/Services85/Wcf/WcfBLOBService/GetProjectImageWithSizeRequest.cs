/*
 * Shapes the GetProjectImageWithSize message, a wrapped body carrying a project id, a width and a
 * height as ints. The credentials and time-zone headers are passed to the base request
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetProjectImageWithSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetProjectImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        public GetProjectImageWithSizeRequest()
        {
        }

        public GetProjectImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns all three body members unchanged, so negative or zero sizes are carried as
        /// given; the shorter constructors leave all three at 0.
        /// </summary>
        public GetProjectImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int width, int height) : base(soCredentials, timeZone)
        {
            ProjectId = projectId;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Order values 0, 1 and 2 make the wrapper list ProjectId, then Width, then Height.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int Width;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int Height;
    }
}
