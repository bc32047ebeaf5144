namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Extender for the Person table for the email item table. Extends email items with persons
	/// </summary>
	public class EmailItemPersonExtender : PersonExtenderBase {
		/// <summary>
		/// 
		/// </summary>
		/// <param name="features"></param>
		public EmailItemPersonExtender(Features features) : base(features) {
			// The icon hint is "Appointment" even though the parent is an email item.
			SetIconHint("Appointment");
		}

		/// <summary>
		/// 
		/// </summary>
		public EmailItemPersonExtender() :
			this(Features.NoContact | Features.Udef | Features.Email | Features.Phones | Features.Address) { }

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override PersonTableInfo SetJoin() {
			// The person is linked through the email item's PersonId. The default features leave
			// out the contact.
			PersonTableInfo mainTable = TablesInfo.GetPersonTableInfo();

			EmailItemTableInfo ourEmailItem = (EmailItemTableInfo)Parent.TableToExtend;

			SetLeftOuterOrInnerJoin(ourEmailItem.PersonId.Equal(mainTable.PersonId));

			return mainTable;
		}
	}
}
