namespace ZenreTix.CRM
{
	/// <summary >
	/// This is introduced version 6.0.21 and used to supply row details from an  appointment card.
	/// </summary>
	public interface IAppointmentInfo2 : IAppointmentInfo
	{
        /// <summary >
        /// This is introduced version 6.0.21 and used to indicate the value of Milestone field. 1 = Milestone, 0 = not a milestone .
        /// </summary>
        string IsMilestone { get; }
        /// <summary>
        /// This is introduced version 6.0.21 and used to indicate if this appointment is created from an appointment suggestion..
        /// </summary>
        int SuggestedAppointmentId { get; }
        /// <summary>
        /// This is introduced version 6.0.21 and used to define the old date for this appointment.
        /// </summary>
        string OldStartDate { get; }
        /// <summary>
        /// This is introduced version 6.0.21 and used to define the start time for this appointment.
        /// </summary>
        string OldStartTime { get; }
        /// <summary>
        /// List of attendees for meeting.
        /// </summary>
        string InvitedList { get; }
    }
    /// <summary>
    /// This is introduced version 9.0.56360 and used to supply row details from appointment card.
    /// </summary>
    public interface IAppointmentInfo3 : IAppointmentInfo2, IAppointmentInfo
    {
        /// <summary>
        /// Gets the URL to join the meeting.
        /// </summary>
        string JoinMeetingUrl { get; }
    }
}
