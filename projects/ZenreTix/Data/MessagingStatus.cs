using System;

namespace ZenreTix.Data
{
	[Flags]
	public enum MessagingStatus
	{
		// The messages was not processed correct
		Error = 0,
		// A message has been sent.
		Sent = 1,

		// The mail de livery service returned an error
		DeliveryError = 2,
		// A message has been received
		Received = 3,
		// A message has been replied
		Replied = 4
	}
}
