namespace ZenreTix.Messaging.Messages {
	/// <summary>
	/// The header of a message between running instances, as a message serializer reads and writes
	/// it: the message's category.
	/// </summary>
	public class SoMessageHeader
	{
		public SoMessageType MessageType { get; set; }
	}
}
