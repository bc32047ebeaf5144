/*
 * Defines three wrapped request messages that ask for an image of a person, a project or a chat
 * topic at a given size. Each one carries an integer id, then Width and Height, as ordered body
 * elements. They sit under a wrapper named for the operation, in the shared service namespace.
 * Every constructor passes credentials and time-zone headers straight to the authenticated base
 * request. The id and size fields stay 0 unless the five-argument constructor or a caller fills
 * them.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services87.Wcf.WcfBLOBService;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
    [MessageContract(
        WrapperName="GetPersonImageWithSize",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class GetPersonImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0, 1 and 2 fix the element sequence as id, Width, Height. Changing these values
        /// changes the message layout that both ends must agree on.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)] public int PersonId;
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)] public int Width;
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)] public int Height;
        
        public GetPersonImageWithSizeRequest() : base()
        {
        }

        public GetPersonImageWithSizeRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        /// <summary>
        /// Example: (creds, tz, 42, 100, 80) gives PersonId 42, Width 100 and Height 80. The
        /// two-argument overload leaves all three at 0.
        /// </summary>
        public GetPersonImageWithSizeRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int width, int height ) : base( soCredentials, timeZone )
        {
            PersonId = personId;
            Width = width;
            Height = height;
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
    /// <summary>
    /// Same three-element layout as the person request, but wrapped as GetProjectImageWithSize,
    /// with ProjectId as the first body element.
    /// </summary>
    [MessageContract(
        WrapperName="GetProjectImageWithSize",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class GetProjectImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)] public int ProjectId;
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)] public int Width;
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)] public int Height;
        
        public GetProjectImageWithSizeRequest() : base()
        {
        }

        public GetProjectImageWithSizeRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        public GetProjectImageWithSizeRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int width, int height ) : base( soCredentials, timeZone )
        {
            ProjectId = projectId;
            Width = width;
            Height = height;
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
    /// <summary>
    /// Same layout again, wrapped as GetChatImageWithSize and keyed by ChatTopicId at Order 0.
    /// </summary>
    [MessageContract(
        WrapperName="GetChatImageWithSize",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class GetChatImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)] public int ChatTopicId;
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)] public int Width;
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)] public int Height;
        
        public GetChatImageWithSizeRequest() : base()
        {
        }

        /// <summary>
        /// Only hands the headers to the base. ChatTopicId, Width and Height keep their default of
        /// 0.
        /// </summary>
        public GetChatImageWithSizeRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        public GetChatImageWithSizeRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId, int width, int height ) : base( soCredentials, timeZone )
        {
            ChatTopicId = chatTopicId;
            Width = width;
            Height = height;
        }
    }
}
