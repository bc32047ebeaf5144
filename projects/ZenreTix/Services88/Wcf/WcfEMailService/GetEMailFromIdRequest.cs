/*
 * Request message for GetEMailFromId, carrying five body fields written inside one wrapper element
 * in the fixed order 0 to 4. The seven-argument constructor fills all five from its arguments
 * after passing credentials and time zone to the base class; the two shorter constructors leave
 * every field at its type's default, so the booleans are false and the id is 0 unless the caller
 * sets them.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetEMailFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEMailFromIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Order values fix each element's position inside the wrapper, so renumbering any of
        /// these changes the XML layout of the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// Integer id sent as the second element; no range check is made here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 MessageServerId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public bool LookupAddresses;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public EMailFlags Flags;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public bool IncludeAttachments;

        /// <summary>
        /// Leaves all five body fields at their defaults for the caller to fill in afterwards.
        /// </summary>
        public GetEMailFromIdRequest()
        {
        }

        public GetEMailFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies each argument into the field of the same name in declaration order; no argument
        /// is validated or transformed.
        /// </summary>
        public GetEMailFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo, Int32 messageServerId, bool lookupAddresses, EMailFlags flags, bool includeAttachments)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
            MessageServerId = messageServerId;
            LookupAddresses = lookupAddresses;
            Flags = flags;
            IncludeAttachments = includeAttachments;
        }
    }
}
