namespace ZenreTix.CRM.ArchiveLists
{
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;

	/// <summary>
	/// email item extender for email item table type (extender for picking up the email item)
	/// </summary>
	public class EMailItemEMailItemExtender : EmailItemExtenderBase
	{
		private EmailItemTableInfo _primaryTable;

		/// <summary>
		/// 
		/// </summary>
		public EMailItemEMailItemExtender() {
			// The table info is created once per instance, so TableToExtend and SetJoin return the
			// same object.
			_primaryTable = TablesInfo.GetEmailItemTableInfo();
		}

		/// <summary>
		/// Returns the primary email item table; no join is needed.
		/// </summary>
		protected override EmailItemTableInfo SetJoin() {
			// This is the primary table: no join is made, and the instance from the constructor is
			// returned.
			return (EmailItemTableInfo)TableToExtend;
		}

		/// <summary>
		/// 
		/// </summary>
		public override TableInfo TableToExtend
		{
			get { return _primaryTable; }
		}
	}
}
