/*
 * Describes the CopyContactSelectionMembers message, whose wrapped body holds two selection ids,
 * the source first and the destination second, while the headers go to the authenticated base.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CopyContactSelectionMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CopyContactSelectionMembersRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Both ids are plain ints, so swapping the arguments or passing the same id twice still
        /// compiles and serializes without any complaint from this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int FromSelectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int ToSelectionId;

        public CopyContactSelectionMembersRequest()
        {
        }

        public CopyContactSelectionMembersRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The argument order matches the field order, from and then to, after the base constructor
        /// has taken the headers.
        /// </summary>
        public CopyContactSelectionMembersRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int fromSelectionId, int toSelectionId) :
                base(soCredentials, timeZone)
        {
            this.FromSelectionId = fromSelectionId;
            this.ToSelectionId = toSelectionId;
        }
    }
}
