namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Logic;
	using ZenreTix.Diagnostics.Ssx;
	using ZenreTix.CRM.Search;

	/// <summary>
	/// Extender for the project table for the document table. Extends Documents with projects
	/// </summary>
	public class DocumentProjectExtender : ProjectExtenderBase {
		/// <summary>
		/// 
		/// </summary>
		/// <param name="features"></param>
		public DocumentProjectExtender(Features features) : base(features) { }

		/// <summary>
		/// 
		/// </summary>
		public DocumentProjectExtender() : base(Features.FindActivity) { }

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override ProjectTableInfo SetJoin() {
			ProjectTableInfo ourProject = TablesInfo.GetProjectTableInfo();

			// Documents keep their project link on the appointment row, so the join goes through
			// the parent's AppointmentTable.
			AppointmentTableInfo ourAppointment =
						(Parent as DocumentExtenderBase).AppointmentTable;

			// A document without a project has a ProjectId that matches no row, and whether it
			// stays depends on the join type chosen.
			SetLeftOuterOrInnerJoin(ourAppointment.ProjectId.Equal(ourProject.ProjectId));

			return ourProject;
		}
	}
}
