namespace ZenreTix.CRM.Rows
{
	/// <summary>
	///   Add new values to the end of section EndInvariant
	/// </summary>
	/// <remarks>
	/// These strings can not be modified as there are values stored in the database that depend on the strings.
	/// </remarks>
	public enum MDOType
	{
		// Company-level 
		Category = 0,
		/// <summary>
		/// The numbers are stored in the database, so existing values must never be renumbered.
		/// </summary>
		Business = 1,
		ProjectType = 2,
		ProjectStatus = 3,
		DocumentType = 4,

		// Appointment types
		AppointmentTask = 6,
		/// <summary>
		/// Value 5 is unused, so it should not be reassigned to a new type.
		/// </summary>
		PhoneCallTask = 7, 
		TodoTask = 8, 

		// Selection search category
		SelectionSearchCategory = 9,

		//Sale type
		SaleType = 10,

		/// <summary>
		/// Short (at most one minute) appointment; no default task preference exists for it.
		/// </summary>
		Event = 20
	}
}
