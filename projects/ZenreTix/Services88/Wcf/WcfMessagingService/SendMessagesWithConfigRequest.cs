/*
 * Builds the SendMessagesWithConfig request for the messaging service. The wrapped body holds, in
 * order, a plugin name, an array of OutgoingMessage items and a StringDictionary of settings,
 * while credentials and time zone go to the SoWcfAuthenticatedRequest base. All three are set
 * together by the five-argument constructor or assigned one by one after a shorter one.
 */
namespace ZenreTix.Services88.Wcf.WcfMessagingService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (SendMessagesWithConfig) of message SendMessagesWithConfigRequest does not match the default value (SendMessagesWithConfigRequest)
    [MessageContract(WrapperName = "SendMessagesWithConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SendMessagesWithConfigRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Plugin;

        /// <summary>
        /// The array goes out as given; a null or empty array is not rejected here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public OutgoingMessage[] OutgoingMessages;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public StringDictionary Config;

        public SendMessagesWithConfigRequest()
        {
        }

        public SendMessagesWithConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters follow body order, plugin then messages then config, matching Order 0, 1 and
        /// 2.
        /// </summary>
        public SendMessagesWithConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config) :
                base(soCredentials, timeZone)
        {
            this.Plugin = plugin;
            this.OutgoingMessages = outgoingMessages;
            this.Config = config;
        }
    }
}
