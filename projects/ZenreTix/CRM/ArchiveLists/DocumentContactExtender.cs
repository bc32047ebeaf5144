// Used by the Archive List for Document object Contact property
namespace ZenreTix.CRM.ArchiveLists {
	using System.Collections.Generic;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Extender for the Contact table for the document table. Extends Documents with contacts
	/// </summary>
	public class DocumentContactExtender : ContactExtenderBase {
		/// <summary>
		/// A new document Contact extender
		/// </summary>
		/// <param name="features">features</param>
		public DocumentContactExtender(Features features) : base(features) { }

		/// <summary>
		/// A new document Contact extender
		/// </summary>
		public DocumentContactExtender() : base(Features.Shallow) { }

		/// <summary>
		/// Initialize query when this extender is enabled
		/// </summary>
		/// <returns>The new shadow contact table</returns>
		protected override ContactTableInfo SetJoin() {
			// Create a query item parameter table
			ContactTableInfo ourContact = RootQuery.ShadowContactTableInfo = TablesInfo.GetContactTableInfo();

			// Parent is assumed to be a DocumentExtenderBase. If it is not, the "as" cast yields
			// null and AppointmentTable throws.
			AppointmentTableInfo ourAppointment = (Parent as DocumentExtenderBase).AppointmentTable;

			// Make the connection
			SetLeftOuterOrInnerJoin(ourAppointment.ContactId.Equal(ourContact.ContactId));

			// The same table info was also stored as RootQuery.ShadowContactTableInfo, so other
			// extenders can use this contact table.
			return ourContact;
		}
	}
}
