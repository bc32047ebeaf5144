/*
 * Describes the ConsentPerson database table for the query layer. Each of the eleven columns
 * becomes a typed field object owned by this table and is exposed through a read-only property.
 * The constructor builds all the field objects and passes them to RegisterFields, so every
 * property is set before any join or restriction reads it. Definition looks up the table in the
 * current dictionary on first use and caches it in _definition, and DictionaryTableNumber reads
 * through that cache. The join properties pair this table's foreign-key fields with key fields of
 * tables fetched from SD.TablesInfo.
 */
namespace ZenreTix.CRM.Data
{
	using SD = ZenreTix.Data;
	using SQ = ZenreTix.Data.SQL;

	/// <summary>
	/// Source table for field's comment ConsentPerson
	/// </summary>
	[SQ.DatabaseTable("ConsentPerson")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ConsentPersonTableInfo : SQ.TableInfo
	{
		#region Table field definitions
		/// <summary>
		/// Each DatabaseField attribute names the same column string that the constructor passes to
		/// the matching field object, so a renamed column must change in both places.
		/// </summary>
		[SQ.DatabaseField("consentperson_id")]
		private readonly SQ.Int32FieldInfo _consentPersonId; 

		[SQ.DatabaseField("person_id")]
		private readonly SQ.Int32FieldInfo _personId; 

		[SQ.DatabaseField("consentPurpose_id")]
		private readonly SQ.Int32FieldInfo _consentPurposeId; 

		[SQ.DatabaseField("legalBase_id")]
		private readonly SQ.Int32FieldInfo _legalBaseId; 

		[SQ.DatabaseField("consentSource_id")]
		private readonly SQ.Int32FieldInfo _consentSourceId; 

		[SQ.DatabaseField("comment")]
		private readonly SQ.StringFieldInfo _comment; 

		[SQ.DatabaseField("registered")]
		private readonly SQ.DateTimeFieldInfo _registered; 

		[SQ.DatabaseField("registered_associate_id")]
		private readonly SQ.Int32FieldInfo _registeredAssociateId; 

		[SQ.DatabaseField("updated")]
		private readonly SQ.DateTimeFieldInfo _updated; 

		[SQ.DatabaseField("updated_associate_id")]
		private readonly SQ.Int32FieldInfo _updatedAssociateId; 

		/// <summary>
		/// updatedCount uses UInt16FieldInfo, while the constructor gives it the dictionary type
		/// Short.
		/// </summary>
		[SQ.DatabaseField("updatedCount")]
		private readonly SQ.UInt16FieldInfo _updatedCount; 
		#endregion

		/// <summary>Dictionary table name (SoDbO)</summary>
		public const string DictionaryTableName = "ConsentPerson";
		/// <summary>
		/// Cache for Definition. It stays null until a lookup returns a value, so a lookup that
		/// yields null is repeated on every access.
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
			// Only the lookup and the assignment run inside the lock. Once _definition holds a
			// value, the null check lets reads return it without taking the lock.
			get
			{
				if (_definition == null)
					lock (_defLock)
						_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				return _definition;
			}
		}
		/// <summary>
		/// Per-instance lock object used only by the Definition getter.
		/// </summary>
		private readonly object _defLock = new object();


		/// <summary>
		/// Passes DictionaryTableName to the base constructor, so the base and Definition both work
		/// from the same table name.
		/// </summary>
		internal ConsentPersonTableInfo() : base(DictionaryTableName)
		{
			_consentPersonId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "consentperson_id");
			_personId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "person_id");
			_consentPurposeId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "consentPurpose_id");
			_legalBaseId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "legalBase_id");
			_consentSourceId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "consentSource_id");
			_comment = new SQ.StringFieldInfo(this, SD.FieldDataType.String, "comment");
			_registered = new SQ.DateTimeFieldInfo(this, SD.FieldDataType.Datetime, "registered");
			_registeredAssociateId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "registered_associate_id");
			_updated = new SQ.DateTimeFieldInfo(this, SD.FieldDataType.Datetime, "updated");
			_updatedAssociateId = new SQ.Int32FieldInfo(this, SD.FieldDataType.Int, "updated_associate_id");
			_updatedCount = new SQ.UInt16FieldInfo(this, SD.FieldDataType.Short, "updatedCount");
			// The array lists the fields in declaration order, and each field assigned above
			// appears exactly once.
			RegisterFields(new SQ.FieldInfo[] { _consentPersonId, _personId, _consentPurposeId, _legalBaseId, _consentSourceId, _comment, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}

		#region Table field properties
		public SQ.Int32FieldInfo ConsentPersonId { get { return _consentPersonId; } }
		public SQ.Int32FieldInfo PersonId { get { return _personId; } }
		public SQ.Int32FieldInfo ConsentPurposeId { get { return _consentPurposeId; } }
		public SQ.Int32FieldInfo LegalBaseId { get { return _legalBaseId; } }
		public SQ.Int32FieldInfo ConsentSourceId { get { return _consentSourceId; } }
		public SQ.StringFieldInfo Comment { get { return _comment; } }
		public SQ.DateTimeFieldInfo Registered { get { return _registered; } }
		public SQ.Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public SQ.DateTimeFieldInfo Updated { get { return _updated; } }
		public SQ.Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public SQ.UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		#endregion


		#region Target table definitions for JOINs
		/// <summary>
		/// Each join property builds a new join object on every read. It fetches the target table
		/// info and requires this table's foreign-key field to equal the target's key field. Here
		/// that is ConsentPerson.PersonId equal to Person.PersonId.
		/// </summary>
		public SQ.TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person { get {
			var target = SD.TablesInfo.GetPersonTableInfo();
			return new SQ.TargetedInnerJoin<PersonTableInfo>(this.PersonId.Equal(target.PersonId)); }}

		public SQ.TargetedInnerJoin<ConsentPurposeTableInfo> ConsentPurposeId_InnerJoin_ConsentPurpose { get {
			var target = SD.TablesInfo.GetConsentPurposeTableInfo();
			return new SQ.TargetedInnerJoin<ConsentPurposeTableInfo>(this.ConsentPurposeId.Equal(target.ConsentPurposeId)); }}

		public SQ.TargetedInnerJoin<LegalBaseTableInfo> LegalBaseId_InnerJoin_LegalBase { get {
			var target = SD.TablesInfo.GetLegalBaseTableInfo();
			return new SQ.TargetedInnerJoin<LegalBaseTableInfo>(this.LegalBaseId.Equal(target.LegalBaseId)); }}

		public SQ.TargetedInnerJoin<ConsentSourceTableInfo> ConsentSourceId_InnerJoin_ConsentSource { get {
			var target = SD.TablesInfo.GetConsentSourceTableInfo();
			return new SQ.TargetedInnerJoin<ConsentSourceTableInfo>(this.ConsentSourceId.Equal(target.ConsentSourceId)); }}

		/// <summary>
		/// Both associate joins compare against AssociateId. This one starts from the registering
		/// associate column, and the next one starts from the updating associate column.
		/// </summary>
		public SQ.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
			var target = SD.TablesInfo.GetAssociateTableInfo();
			return new SQ.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(target.AssociateId)); }}

		public SQ.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
			var target = SD.TablesInfo.GetAssociateTableInfo();
			return new SQ.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(target.AssociateId)); }}
		#endregion


		#region Table index helper methods
		/// <summary>Helper method for index 'IdxPersonId' on databasetable 'ConsentPerson'. Members in sequence: person_id</summary>
		public SQ.Restriction IdxPersonId(int personId)
		{
			// Compares person_id with the value wrapped by SD.S.Parameter, matching the single
			// member of index IdxPersonId. For example, IdxPersonId(42) restricts the query to
			// rows whose person_id equals 42.
			return PersonId.Equal(SD.S.Parameter(personId));
		}
		#endregion
	}	//	End of generated class 'ConsentPersonTableInfo'
}
