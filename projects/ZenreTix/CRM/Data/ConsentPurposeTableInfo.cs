/*
 * Describes the ConsentPurpose database table for the query layer. The constructor builds and
 * registers sixteen typed field objects, one per column, and read-only properties expose them.
 * Join properties relate purposes to associates and to ConsentPerson rows. Definition resolves the
 * table from the current dictionary on first use and caches it for later reads, including the
 * reads made by DictionaryTableNumber. The left outer join runs from this table to ConsentPerson,
 * the opposite direction to ConsentPersonTableInfo's inner join on the same purpose key.
 */
namespace ZenreTix.CRM.Data
{
	using SD = ZenreTix.Data;
	using SQ = ZenreTix.Data.SQL;

	/// <summary>
	/// Source table for field's comment ConsentPurpose
	/// </summary>
	[SQ.DatabaseTable("ConsentPurpose")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ConsentPurposeTableInfo : SQ.TableInfo
	{
		#region Table field definitions
		/// <summary>
		/// The key column is spelled consentpurpose_id here, while ConsentPerson spells its foreign
		/// key consentPurpose_id. The join compares field objects, not these strings.
		/// </summary>
		[SQ.DatabaseField("consentpurpose_id")]
		private readonly SQ.Int32FieldInfo _consentPurposeId; 

		[SQ.DatabaseField("name")]
		private readonly SQ.StringFieldInfo _name; 

		[SQ.DatabaseField("rank")]
		private readonly SQ.UInt16FieldInfo _rank; 

		[SQ.DatabaseField("tooltip")]
		private readonly SQ.StringFieldInfo _tooltip; 

		/// <summary>
		/// deleted and active are held as UInt16 fields with dictionary type Short, not as
		/// booleans.
		/// </summary>
		[SQ.DatabaseField("deleted")]
		private readonly SQ.UInt16FieldInfo _deleted; 

		[SQ.DatabaseField("key")]
		private readonly SQ.StringFieldInfo _key; 

		[SQ.DatabaseField("consentText")]
		private readonly SQ.StringFieldInfo _consentText; 

		[SQ.DatabaseField("formText")]
		private readonly SQ.StringFieldInfo _formText; 

		[SQ.DatabaseField("privacyStatementDesc")]
		private readonly SQ.StringFieldInfo _privacyStatementDesc; 

		[SQ.DatabaseField("privacyStatementUrl")]
		private readonly SQ.StringFieldInfo _privacyStatementUrl; 

		[SQ.DatabaseField("active")]
		private readonly SQ.UInt16FieldInfo _active; 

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
		public const string DictionaryTableName = "ConsentPurpose";
		/// <summary>
		/// Stays null until the dictionary lookup returns a value, so a null result is looked up
		/// again on the next access.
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
			// The null check comes before the lock, so after the first successful lookup every
			// read returns the cached definition without locking.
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
		/// Passes DictionaryTableName to the base constructor, so the base and Definition refer to
		/// the same table name.
		/// </summary>
		internal ConsentPurposeTableInfo() : base(DictionaryTableName)
		{
			_consentPurposeId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "consentpurpose_id");
			_name = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "name");
			_rank = new SQ.UInt16FieldInfo(this, SD.FieldDataType.Short, "rank");
			_tooltip = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "tooltip");
			_deleted = new SQ.UInt16FieldInfo(this, SD.FieldDataType.Short, "deleted");
			_key = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "key");
			_consentText = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "consentText");
			// formText is the only field here given dictionary type Text; it still uses
			// StringFieldInfo like the String-typed columns.
			_formText = new SQ.StringFieldInfo(this, SD.FieldDataType.Text, "formText");
			_privacyStatementDesc = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "privacyStatementDesc");
			_privacyStatementUrl = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "privacyStatementUrl");
			_active = new SQ.UInt16FieldInfo(this, SD.FieldDataType.Short, "active");
			_registered = new SQ.DateTimeFieldInfo(this, SD.FieldDataType.Datetime, "registered");
			_registeredAssociateId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "registered_associate_id");
			_updated = new SQ.DateTimeFieldInfo(this, SD.FieldDataType.Datetime, "updated");
			_updatedAssociateId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "updated_associate_id");
			_updatedCount = new SQ.UInt16FieldInfo(this, SD.FieldDataType.Short, "updatedCount");
			// The array follows the declaration order, and each of the sixteen fields assigned
			// above appears once.
			RegisterFields(new SQ.FieldInfo[] { _consentPurposeId, _name, _rank, _tooltip, _deleted, _key, _consentText, _formText, _privacyStatementDesc, _privacyStatementUrl, _active, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}

		#region Table field properties
		public SQ.Int32FieldInfo ConsentPurposeId { get { return _consentPurposeId; } }
		public SQ.StringFieldInfo Name { get { return _name; } }
		public SQ.UInt16FieldInfo Rank { get { return _rank; } }
		public SQ.StringFieldInfo Tooltip { get { return _tooltip; } }
		public SQ.UInt16FieldInfo Deleted { get { return _deleted; } }
		public SQ.StringFieldInfo Key { get { return _key; } }
		public SQ.StringFieldInfo ConsentText { get { return _consentText; } }
		public SQ.StringFieldInfo FormText { get { return _formText; } }
		public SQ.StringFieldInfo PrivacyStatementDesc { get { return _privacyStatementDesc; } }
		public SQ.StringFieldInfo PrivacyStatementUrl { get { return _privacyStatementUrl; } }
		public SQ.UInt16FieldInfo Active { get { return _active; } }
		public SQ.DateTimeFieldInfo Registered { get { return _registered; } }
		public SQ.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public SQ.DateTimeFieldInfo Updated { get { return _updated; } }
		public SQ.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public SQ.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		#endregion


		#region Target table definitions for JOINs
		/// <summary>
		/// Both associate joins compare against AssociateId. One starts from the registering
		/// associate column and the other from the updating associate column, and each read builds
		/// a new join object.
		/// </summary>
		public SQ.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
			var target = SD.TablesInfo.GetAssociateTableInfo();
			return new SQ.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(target.AssociateId)); }}

		public SQ.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
			var target = SD.TablesInfo.GetAssociateTableInfo();
			return new SQ.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(target.AssociateId)); }}

		/// <summary>
		/// Requires this table's ConsentPurposeId to equal ConsentPerson.ConsentPurposeId, as a
		/// left outer join. It is the reverse of ConsentPerson's inner join to this table on the
		/// same key.
		/// </summary>
		public SQ.TargetedLeftOuterJoin<ConsentPersonTableInfo> LeftOuterJoin_ConsentPerson_ConsentPurposeId { get {
			var target = SD.TablesInfo.GetConsentPersonTableInfo();
			return new SQ.TargetedLeftOuterJoin<ConsentPersonTableInfo>(this.ConsentPurposeId.Equal(target.ConsentPurposeId)); }}
		#endregion
	}	//	End of generated class 'ConsentPurposeTableInfo'
}
