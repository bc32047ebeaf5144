/*
 * Exposes the messaging settings (broker and client addresses, ports, alive-message switches and
 * intervals, and a password) as static properties. Each property forwards to whatever
 * IMessagingConfiguration ClassFactory.CreateRequired returns. No state is held here: every get
 * and every set resolves the interface again, so a value set here shows up on a later get only if
 * the factory hands back the same instance. A compound assignment such as BrokerBroadcastPort += 1
 * therefore resolves twice, once to read and once to write.
 */
using System.Net;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    public static partial class Messaging
    {
        /// <summary>
        /// The password is passed through as a plain string; this wrapper neither hides nor checks
        /// it.
        /// </summary>
        public static string MessagingSoPassword
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().MessagingSoPassword;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().MessagingSoPassword = value;
        }

        /// <summary>
        /// Each address pairs by name with a port property further down, such as
        /// BrokerBroadcastAddress with BrokerBroadcastPort. The wrapper keeps no link between them,
        /// so setting one leaves the other as it was.
        /// </summary>
        public static IPAddress BrokerBroadcastAddress
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerBroadcastAddress;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerBroadcastAddress = value;
        }

        public static IPAddress BrokerExternalListeningAddress
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerExternalListeningAddress;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerExternalListeningAddress = value;
        }

        public static IPAddress BrokerInternalListeningAddress
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerInternalListeningAddress;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerInternalListeningAddress = value;
        }

        public static IPAddress ClientBroadcastAddress
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientBroadcastAddress;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientBroadcastAddress = value;
        }

        /// <summary>
        /// Unlike the broker addresses, this one pairs with a range, ClientListeningPortStart and
        /// ClientListeningPortEnd, rather than with a single port.
        /// </summary>
        public static IPAddress ClientListeningAddress
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientListeningAddress;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientListeningAddress = value;
        }

        /// <summary>
        /// Ports are plain ints with no range check in this wrapper, so a value outside 0 to 65535
        /// reaches the implementation unchanged.
        /// </summary>
        public static int BrokerBroadcastPort
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerBroadcastPort;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerBroadcastPort = value;
        }

        public static int BrokerExternalListeningPort
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerExternalListeningPort;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerExternalListeningPort = value;
        }

        public static int BrokerInternalListeningPort
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerInternalListeningPort;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerInternalListeningPort = value;
        }

        public static int ClientBroadcastPort
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientBroadcastPort;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientBroadcastPort = value;
        }

        /// <summary>
        /// Start and End are set independently and nothing here keeps Start at or below End. When
        /// changing the range, set both; a read between the two sets sees one old bound and one new
        /// one.
        /// </summary>
        public static int ClientListeningPortStart
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientListeningPortStart;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientListeningPortStart = value;
        }

        public static int ClientListeningPortEnd
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientListeningPortEnd;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientListeningPortEnd = value;
        }

        public static bool ClientAutoCreateBroker
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientAutoCreateBroker;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientAutoCreateBroker = value;
        }

        /// <summary>
        /// The broker and client alive-message switches are separate from their interval properties
        /// below, so turning a switch off leaves its interval value in place.
        /// </summary>
        public static bool BrokerAutoAliveMessage
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerAutoAliveMessage;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerAutoAliveMessage = value;
        }

        public static bool ClientAutoAliveMessage
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientAutoAliveMessage;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientAutoAliveMessage = value;
        }

        /// <summary>
        /// Intervals are plain ints whose unit is not fixed by this wrapper, and zero or negative
        /// values are not rejected here.
        /// </summary>
        public static int BrokerAutoAliveMessageInterval
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerAutoAliveMessageInterval;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().BrokerAutoAliveMessageInterval = value;
        }

        public static int ClientAutoAliveMessageInterval
        {
            get => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientAutoAliveMessageInterval;
            set => ClassFactory.CreateRequired<IMessagingConfiguration>().ClientAutoAliveMessageInterval = value;
        }
    }

}
