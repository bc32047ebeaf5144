using System;
using System.Collections.Generic;

namespace CentralServices.Data.Pocket
{
	/// <summary>
	/// Various notification types and their corresponding values.
	/// </summary>
	public enum PushNotificationType
	{
		/// <summary>
		/// Members after Message take implicit values counting up from 0, as the trailing comments
		/// show. Add new types only at the end so existing numeric values stay the same.
		/// </summary>
		Message = 0,
		ImportantMessage, //1
		RemoteAction, //2
		YesNoQuestion, //3
		ShowWebPage, //4
		MeetingInvitation, //5
		MeetingCancelled, //6
		MeetingChanged, //7
		QuoteApprovalNeeded, //8
		Alarm, //9
		NewTicket, //10
		NewTicketMessage, //11
		TicketActivated, //12
		TicketEscalated, //13
		NotificationHandled, //14
		QuoteApprovalDenied, //15
		QuoteApprovalApproved, //16
		MeetingInvitationDeclined //17
    }

	/// <summary>
	/// Notification message to be sent to a recipient.
	/// </summary>
	public class PushNotificationMessage
	{		
		/// <summary>
		/// Type of the message to be sent. Used to determine the action to be performed 
		/// when the notification is processed on the device.
		/// </summary>
		public PushNotificationType Type { get; set; }

		/// <summary>
		/// Content of the 'Title' property when the notification is displayed on the client
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Content of the 'Message' property when the notifcation is displayed on the client.
		/// </summary>
		public string Message { get; set; }

		/// <summary>
		/// An Uri to be used with the message, as determined by its type.
		/// </summary>
		public Uri Uri { get; set; }

		/// <summary>
		/// Id of a record that is associated with the message. If the Uri is not populated, this
		/// id and the relevant type will be used to construct one.
		/// </summary>
		public int RecordIdentifier { get; set; }

        /// <summary>
        /// The date and time of the event. For alarms, this is the time of the activity. For Meetings, this is the time of the appointment.
        /// </summary>
        public DateTime EventDate { get; set; }
        
		/// <summary>
		/// Used for notifications to be relevant only for a set amount of time.
		/// Unit is 'seconds'.
		/// </summary>
		/// <seealso cref="EventDate"/>
		public int TimeToLive { get; set; }
        
		/// <summary>
		/// Assume an event (alarm, meeting, and such) is to take a certain amount of time.
		/// Stored in TimeSpan->TotalMinutes, TotalHours and TotalDays, respectively.
		/// </summary>
		public TimeSpan EventDuration { get; set; }

        public bool Silent { get; set; }
		
		/// <summary>
		/// Additional values that can be stored in a message. This is a free-form section, 
		/// where each 'notification type' can store any amount of information, as needed.
		/// </summary>
		public Dictionary<string, string> ExtraValues { get; set; }

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		public PushNotificationMessage Clone()
		{
			// Every property is copied by value or by reference. A new property must be added here
			// too, or clones will silently drop it.
			PushNotificationMessage copy = new PushNotificationMessage();
			copy.EventDate = EventDate;
			copy.EventDuration = EventDuration;
			// The copy gets the same ExtraValues dictionary, not a new one, so adding or removing
			// entries through either message shows up in both.
			copy.ExtraValues = ExtraValues;
			copy.Message = Message;
			copy.RecordIdentifier = RecordIdentifier;
            copy.Silent = Silent;
			copy.TimeToLive = TimeToLive;
			copy.Title = Title;
			copy.Type = Type;
			copy.Uri = Uri;

			return copy;
		}

		public override string ToString()
		{
            // Only the main identifying fields appear here. The record id, timing values, Silent
            // and ExtraValues are left out of this text.
            return String.Format("Type: '{0}',\nUri: '{1}',\nTitle: '{2}',\nEventDate: '{3}'\nMessage: '{4}',\n", Type, Uri, Title, EventDate, Message);
		}
	}

	/// <summary>
	/// Receiving platforms of notification recipients.
	/// </summary>
	public enum PushNotificationPlatform
	{
		/// <summary>
		/// These values are implicit (0 to 5), so reordering or inserting members changes the
		/// number stored for each platform.
		/// </summary>
		Apple, Google, Microsoft, AppleDeveloper, AppleAdHoc, GoogleDeveloper
	}

}
