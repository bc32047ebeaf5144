/*
 * Handler signature taking a message header, the source IP endpoint and the raw message bytes.
 */
using ZenreTix.Messaging.Messages;

namespace ZenreTix.Messaging
{
    public delegate void SoMessageRecieved(SoMessageHeader header, System.Net.IPEndPoint source, byte[] rawMessage);
}
