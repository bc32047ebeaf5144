/*
 * Plugin contract that converts raw message bytes to a SoMessageHeader and back again.
 */
using System.Runtime.Remoting;

namespace ZenreTix.Messaging.Messages
{
    public interface ISoMessageSerializer : ZenreTix.Factory.IPlugin
    {
        ZenreTix.Messaging.Messages.SoMessageHeader Deserialize(byte[] rawMessage);
        byte[] Serialize(ZenreTix.Messaging.Messages.SoMessageHeader message);
    }
}
