/*
 * Describes the GetPersonImageWithSize message, whose wrapped body carries a person id, a width
 * and a height as ints, in that order. The credential and time-zone headers are set through the
 * base authenticated request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetPersonImageWithSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetPersonImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        public GetPersonImageWithSizeRequest()
        {
        }

        public GetPersonImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id and both dimensions as given, so a width of 100 and height of 0 travel as
        /// 100 and 0; the shorter constructors leave every body member at 0.
        /// </summary>
        public GetPersonImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int width, int height) : base(soCredentials, timeZone)
        {
            PersonId = personId;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Order 0 puts PersonId first, ahead of Width (1) and Height (2).
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int Width;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int Height;
    }
}
