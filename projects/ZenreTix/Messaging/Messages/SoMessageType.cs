namespace ZenreTix.Messaging.Messages {
	/// <summary>
	/// The type is uint, and Partner is 0x10000000, which is 268435456. Custom categories count up
	/// from there, far above the built-in values 0 to 3.
	/// </summary>
	public enum SoMessageType : uint 
	{ 
		/// <summary>
		/// Generic Unknown message type
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// General TEST category
		/// </summary>
		Test = 1,
		/// <summary>
		/// Heart Beat category
		/// </summary>
		Alive = 2,
		/// <summary>
		/// Acknowledge message
		/// </summary>
		Acknowledge = 3,
		/// <summary>
		/// Partner classification.  Used as a starting point for custom message categories.
		/// </summary>
		Partner = 0x10000000

	}
}
