/*
 * Shapes the GetChatImageWithSize message, a wrapped body carrying a chat topic id followed by a
 * width and a height, all ints. Credentials and time zone go through the base request constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetChatImageWithSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetChatImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        public GetChatImageWithSizeRequest()
        {
        }

        public GetChatImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the three arguments unchanged, so passing 0, 0, 0 sends three zero elements; the
        /// parameterless and header-only constructors also leave all three at 0.
        /// </summary>
        public GetChatImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId, int width, int height) : base(soCredentials, timeZone)
        {
            ChatTopicId = chatTopicId;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Order values 0, 1 and 2 give the element order ChatTopicId, Width, Height inside the
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ChatTopicId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int Width;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int Height;
    }
}
