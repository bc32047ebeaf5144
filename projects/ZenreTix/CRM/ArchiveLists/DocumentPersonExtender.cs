namespace ZenreTix.CRM.ArchiveLists
{
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Logic;
	using ZenreTix.Diagnostics.Ssx;
	using ZenreTix.CRM.Search;
	using ZenreTix.Data.Schema;

	/// <summary>
	/// Extender for the Person table for the document table. Extends Documents with persons
	/// </summary>
	public class DocumentPersonExtender : PersonExtenderBase
	{

		/// <summary>
		/// 
		/// </summary>
		/// <param name="features"></param>
		public DocumentPersonExtender(Features features) : base(features) { }

		/// <summary>
		/// 
		/// </summary>
		public DocumentPersonExtender() : base(Features.FindActivity) { }

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override PersonTableInfo SetJoin()
		{
			// Create a query item parameter table
			PersonTableInfo ourPerson = RootQuery.ShadowPersonTableInfo = TablesInfo.GetPersonTableInfo();

			// Parent must be a DocumentExtenderBase. Otherwise this line throws through a null
			// reference.
			AppointmentTableInfo ourAppointment = (Parent as DocumentExtenderBase).AppointmentTable;

			// Make the connection
			SetLeftOuterOrInnerJoin(ourAppointment.PersonId.Equal(ourPerson.PersonId));

			return ourPerson;
		}
	}
}
