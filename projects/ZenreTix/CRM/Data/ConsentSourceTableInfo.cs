/*
 * Describes the ConsentSource database table for the query layer. The constructor builds and
 * registers twelve typed field objects, one per column, and properties expose them read-only. Join
 * properties relate sources to mail templates, associates and ConsentPerson rows. Definition
 * resolves the table from the current dictionary on first use and keeps it in _definition for
 * later reads, including those made by DictionaryTableNumber. Compared with
 * ConsentPurposeTableInfo, this table adds mailTemplate_id and has no text, privacy statement or
 * active columns.
 */
namespace ZenreTix.CRM.Data
{
	using SD = ZenreTix.Data;
	using SQ = ZenreTix.Data.SQL;

	/// <summary>
	/// Source table for field's comment ConsentSource
	/// </summary>
	[SQ.DatabaseTable("ConsentSource")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ConsentSourceTableInfo : SQ.TableInfo
	{
		#region Table field definitions
		[SQ.DatabaseField("consentsource_id")]
		private readonly SQ.Int32FieldInfo _consentSourceId; 

		[SQ.DatabaseField("name")]
		private readonly SQ.StringFieldInfo _name; 

		[SQ.DatabaseField("rank")]
		private readonly SQ.UInt16FieldInfo _rank; 

		[SQ.DatabaseField("tooltip")]
		private readonly SQ.StringFieldInfo _tooltip; 

		[SQ.DatabaseField("deleted")]
		private readonly SQ.UInt16FieldInfo _deleted; 

		[SQ.DatabaseField("key")]
		private readonly SQ.StringFieldInfo _key; 

		/// <summary>
		/// Foreign key read by MailTemplateId_InnerJoin_DocTmpl, which pairs it with DocTmplId of
		/// DocTmplTableInfo.
		/// </summary>
		[SQ.DatabaseField("mailTemplate_id")]
		private readonly SQ.Int32FieldInfo _mailTemplateId; 

		[SQ.DatabaseField("registered")]
		private readonly SQ.DateTimeFieldInfo _registered; 

		[SQ.DatabaseField("registered_associate_id")]
		private readonly SQ.Int32FieldInfo _registeredAssociateId; 

		[SQ.DatabaseField("updated")]
		private readonly SQ.DateTimeFieldInfo _updated; 

		[SQ.DatabaseField("updated_associate_id")]
		private readonly SQ.Int32FieldInfo _updatedAssociateId; 

		[SQ.DatabaseField("updatedCount")]
		private readonly SQ.UInt16FieldInfo _updatedCount; 
		#endregion

		/// <summary>Dictionary table name (SoDbO)</summary>
		public const string DictionaryTableName = "ConsentSource";
		/// <summary>
		/// Cache for Definition. It remains null until a lookup returns a value, so a null result
		/// is looked up again on every access.
		/// </summary>
		private SD.Dictionary.SoTable _definition;

		/// <summary>Dictionary table number (SoDbO)</summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>Dictionary definition for this table (readonly)</summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SD.Dictionary.SoTable RuntimeDefinition => ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>Internal dictionary definition for this table</summary>
		public override SD.Dictionary.SoTable Definition
		{
			// The lock surrounds only the lookup and assignment. The earlier null check lets reads
			// after the first successful lookup skip the lock.
			get
			{
				if (_definition == null)
					lock (_defLock)
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				return _definition;
			}
		}
		private readonly object _defLock = new object();


		/// <summary>
		/// Passes DictionaryTableName to the base constructor, so the base and Definition agree on
		/// the table name.
		/// </summary>
		internal ConsentSourceTableInfo() : base(DictionaryTableName)
		{
			_consentSourceId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "consentsource_id");
			_name = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "name");
			_rank = new SQ.UInt16FieldInfo(this, SD.FieldDataType.Short, "rank");
			_tooltip = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "tooltip");
			_deleted = new SQ.UInt16FieldInfo(this, SD.FieldDataType.Short, "deleted");
			_key = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "key");
			_mailTemplateId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "mailTemplate_id");
			_registered = new SQ.DateTimeFieldInfo(this, SD.FieldDataType.Datetime, "registered");
			_registeredAssociateId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "registered_associate_id");
			_updated = new SQ.DateTimeFieldInfo(this, SD.FieldDataType.Datetime, "updated");
			_updatedAssociateId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "updated_associate_id");
			_updatedCount = new SQ.UInt16FieldInfo(this, SD.FieldDataType.Short, "updatedCount");
			// The array follows the declaration order, and each of the twelve fields appears once.
			RegisterFields(new SQ.FieldInfo[] { _consentSourceId, _name, _rank, _tooltip, _deleted, _key, _mailTemplateId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}

		#region Table field properties
		public SQ.Int32FieldInfo ConsentSourceId { get { return _consentSourceId; } }
		public SQ.StringFieldInfo Name { get { return _name; } }
		public SQ.UInt16FieldInfo Rank { get { return _rank; } }
		public SQ.StringFieldInfo Tooltip { get { return _tooltip; } }
		public SQ.UInt16FieldInfo Deleted { get { return _deleted; } }
		public SQ.StringFieldInfo Key { get { return _key; } }
		public SQ.Int32FieldInfo MailTemplateId { get { return _mailTemplateId; } }
		public SQ.DateTimeFieldInfo Registered { get { return _registered; } }
		public SQ.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public SQ.DateTimeFieldInfo Updated { get { return _updated; } }
		public SQ.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public SQ.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		#endregion


		#region Target table definitions for JOINs
		/// <summary>
		/// The column name mailTemplate_id and the target field DocTmplId differ, so this join
		/// pairs them explicitly. Each read builds a new join object.
		/// </summary>
		public SQ.TargetedInnerJoin<DocTmplTableInfo> MailTemplateId_InnerJoin_DocTmpl { get {
			var target = SD.TablesInfo.GetDocTmplTableInfo();
			return new SQ.TargetedInnerJoin<DocTmplTableInfo>(this.MailTemplateId.Equal(target.DocTmplId)); }}

		/// <summary>
		/// Both associate joins compare against AssociateId, one from the registering associate
		/// column and one from the updating associate column.
		/// </summary>
		public SQ.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
			var target = SD.TablesInfo.GetAssociateTableInfo();
			return new SQ.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(target.AssociateId)); }}

		public SQ.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
			var target = SD.TablesInfo.GetAssociateTableInfo();
			return new SQ.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(target.AssociateId)); }}

		/// <summary>
		/// Requires ConsentSourceId to equal ConsentPerson.ConsentSourceId, as a left outer join.
		/// It mirrors ConsentPerson's inner join back to this table on the same key.
		/// </summary>
		public SQ.TargetedLeftOuterJoin<ConsentPersonTableInfo> LeftOuterJoin_ConsentPerson_ConsentSourceId { get {
			var target = SD.TablesInfo.GetConsentPersonTableInfo();
			return new SQ.TargetedLeftOuterJoin<ConsentPersonTableInfo>(this.ConsentSourceId.Equal(target.ConsentSourceId)); }}
		#endregion
	}	//	End of generated class 'ConsentSourceTableInfo'
}
