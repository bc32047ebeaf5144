using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.SI;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using ZenreTix.Globalization;
using ZenreTix.Security;
using ZenreTix.UDDescriptor;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Text;
using ZenreTix.Topics;
using ZenreTix.CRM.Services.BusinessRules;
using ZenreTix.CRM;
using Zomp.SyncMethodGenerator;
using System.Threading;
using System.Collections.Immutable;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents one row in the AudienceVisibility table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AudienceVisibilityRow: TableRowBase
	{
		private AudienceVisibilityTableInfo _tableInfo;

		// Persisted values
		
        /// <summary>
        ///AudienceVisibilityId
        /// </summary>
		protected int _persistedAudienceVisibilityId;

        /// <summary>
        ///SourceTable
        /// </summary>
		protected short _persistedSourceTable;

        /// <summary>
        ///SourceRecord
        /// </summary>
		protected int _persistedSourceRecord;

        /// <summary>
        ///ControllingTable
        /// </summary>
		protected short _persistedControllingTable;

        /// <summary>
        ///ControllingRecord
        /// </summary>
		protected int _persistedControllingRecord;

        /// <summary>
        ///ConstraintEnabled
        /// </summary>
		protected short _persistedConstraintEnabled;

        /// <summary>
        ///Comment
        /// </summary>
		protected string _persistedComment = string.Empty;

        /// <summary>
        ///ExtraInfo
        /// </summary>
		protected int _persistedExtraInfo;

        /// <summary>
        ///Registered
        /// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;

        /// <summary>
        ///RegisteredAssociateId
        /// </summary>
		protected int _persistedRegisteredAssociateId;

        /// <summary>
        ///Updated
        /// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;

        /// <summary>
        ///UpdatedAssociateId
        /// </summary>
		protected int _persistedUpdatedAssociateId;

        /// <summary>
        ///UpdatedCount
        /// </summary>
		protected short _persistedUpdatedCount;

		// Current values
		
        /// <summary>
        ///AudienceVisibilityId
        /// </summary>
		protected int _currentAudienceVisibilityId;

        /// <summary>
        ///SourceTable
        /// </summary>
		protected short _currentSourceTable;

        /// <summary>
        ///SourceRecord
        /// </summary>
		protected int _currentSourceRecord;

        /// <summary>
        ///ControllingTable
        /// </summary>
		protected short _currentControllingTable;

        /// <summary>
        ///ControllingRecord
        /// </summary>
		protected int _currentControllingRecord;

        /// <summary>
        ///ConstraintEnabled
        /// </summary>
		protected short _currentConstraintEnabled;

        /// <summary>
        ///Comment
        /// </summary>
		protected string _currentComment = string.Empty;

        /// <summary>
        ///ExtraInfo
        /// </summary>
		protected int _currentExtraInfo;

        /// <summary>
        ///Registered
        /// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;

        /// <summary>
        ///RegisteredAssociateId
        /// </summary>
		protected int _currentRegisteredAssociateId;

        /// <summary>
        ///Updated
        /// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        ///UpdatedAssociateId
        /// </summary>
		protected int _currentUpdatedAssociateId;

        /// <summary>
        ///UpdatedCount
        /// </summary>
		protected short _currentUpdatedCount;


		/// <summary>
		/// Gets or sets the current value of a field, given its name.
		/// </summary>
		/// <param name="fieldName">Name of the field; case and underscores are ignored.</param>
		public override object this[string fieldName]
		{
			get
			{
				// Lookup ignores case and underscores, so "Source_Table" and "sourcetable" refer
				// to the same field.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "audiencevisibilityid":
						return AudienceVisibilityId;
					case "sourcetable":
						return SourceTable;
					case "sourcerecord":
						return SourceRecord;
					case "controllingtable":
						return ControllingTable;
					case "controllingrecord":
						return ControllingRecord;
					case "constraintenabled":
						return ConstraintEnabled;
					case "comment":
						return Comment;
					case "extrainfo":
						return ExtraInfo;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			set
			{
				InternalSetValue(fieldName, value);
			}
		}

		/// <summary>
		/// Sets the current value of a field, given its name.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "audiencevisibilityid":
					// The key can only be set by loading or saving, never through the indexer.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "sourcetable":
					// The cast is an unboxing and has to match exactly; an int passed for a short
					// field throws InvalidCastException instead of being converted.
					SourceTable = (short)value;
					return;
				case "sourcerecord":
					SourceRecord = (int)value;
					return;
				case "controllingtable":
					ControllingTable = (short)value;
					return;
				case "controllingrecord":
					ControllingRecord = (int)value;
					return;
				case "constraintenabled":
					ConstraintEnabled = (short)value;
					return;
				case "comment":
					Comment = (string)value;
					return;
				case "extrainfo":
					ExtraInfo = (int)value;
					return;
				case "registered":
					Registered = (DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					return;
				case "updatedcount":
					UpdatedCount = (short)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns true if the field of this row may be read by the current user.
		/// </summary>
		private bool CanRead(FieldInfo field)
		{
			return _sentries.FieldRight(field).CanDo(EFieldRight.Read);
		}

		/// <summary>
		/// Returns true if the given field belongs to the table of this row.
		/// </summary>
		private bool IsOwnField(FieldInfo field)
		{
			// A loaded row only accepts the very same table info instance, while a new row accepts
			// any table info that describes the same table, since a new row may not yet share the
			// instance used by a search.
			return ((object)field.Parent == (object)TableInfo && !IsNew)
				|| (field.Parent.IsSameTable(TableInfo) && IsNew);
		}

		/// <summary>
		/// Gets the persisted value of a field, or the default value if the field may not be read.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A field from another table gives null rather than an exception, so a caller can ask
			// any row about any field. A field name this row does not know throws.
			if (IsOwnField(field))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "audiencevisibilityid":
						// When the field may not be read, the default for its type is returned
						// instead of the stored value, so hidden data never leaves the row.
						return CanRead(_tableInfo.AudienceVisibilityId) ? _persistedAudienceVisibilityId : 0;
					case "sourcetable":
						return CanRead(_tableInfo.SourceTable) ? _persistedSourceTable : (short)0;
					case "sourcerecord":
						return CanRead(_tableInfo.SourceRecord) ? _persistedSourceRecord : 0;
					case "controllingtable":
						return CanRead(_tableInfo.ControllingTable) ? _persistedControllingTable : (short)0;
					case "controllingrecord":
						return CanRead(_tableInfo.ControllingRecord) ? _persistedControllingRecord : 0;
					case "constraintenabled":
						return CanRead(_tableInfo.ConstraintEnabled) ? _persistedConstraintEnabled : (short)0;
					case "comment":
						return CanRead(_tableInfo.Comment) ? _persistedComment : string.Empty;
					case "extrainfo":
						return CanRead(_tableInfo.ExtraInfo) ? _persistedExtraInfo : 0;
					case "registered":
						return CanRead(_tableInfo.Registered) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return CanRead(_tableInfo.RegisteredAssociateId) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return CanRead(_tableInfo.Updated) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return CanRead(_tableInfo.UpdatedAssociateId) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return CanRead(_tableInfo.UpdatedCount) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Gets a value indicating whether the persisted value of a field is known and may be read.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Unlike GetPersistedFieldValue, an unknown field name here returns false rather than
			// throwing.
			if (IsOwnField(field))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "audiencevisibilityid":
						return CanRead(_tableInfo.AudienceVisibilityId);
					case "sourcetable":
						return CanRead(_tableInfo.SourceTable);
					case "sourcerecord":
						return CanRead(_tableInfo.SourceRecord);
					case "controllingtable":
						return CanRead(_tableInfo.ControllingTable);
					case "controllingrecord":
						return CanRead(_tableInfo.ControllingRecord);
					case "constraintenabled":
						return CanRead(_tableInfo.ConstraintEnabled);
					case "comment":
						return CanRead(_tableInfo.Comment);
					case "extrainfo":
						return CanRead(_tableInfo.ExtraInfo);
					case "registered":
						return CanRead(_tableInfo.Registered);
					case "registeredassociateid":
						return CanRead(_tableInfo.RegisteredAssociateId);
					case "updated":
						return CanRead(_tableInfo.Updated);
					case "updatedassociateid":
						return CanRead(_tableInfo.UpdatedAssociateId);
					case "updatedcount":
						return CanRead(_tableInfo.UpdatedCount);
				}
			}
			return false;
		}
		
		/// <summary>
		/// Initializes a new instance of the <c>AudienceVisibilityRow</c> class.
		/// </summary>
		protected internal AudienceVisibilityRow(AudienceVisibilityRowIdxBase idx) : base(idx)
		{
			// A row built by an index search shares that search's table info; a row built without
			// one gets the default table info for the table.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = ZenreTix.Data.TablesInfo.GetAudienceVisibilityTableInfo();
		}

		/// <summary>
		/// Creates a new row.
		/// </summary>
		public static AudienceVisibilityRow CreateNew()
		{
			return (AudienceVisibilityRow)ZenreTix.Factory.ClassFactory.Create(typeof(AudienceVisibilityRow));
		}

		/// <summary>
		/// Returns an AudienceVisibilityRow object with the data of the current record of the specific ZalnoZaReader control.
		/// </summary>
		/// <param name="reader">The ZalnoZaReader control from which to get the data.</param>
		/// <param name="tableInfo">Internal table info object.</param>
		/// <returns></returns>
		public static AudienceVisibilityRow GetFromReader(SoDataReader reader, AudienceVisibilityTableInfo tableInfo)
		{
			AudienceVisibilityRow audienceVisibilityRow = AudienceVisibilityRow.CreateNew();
			// The row is loaded only when the reader has a value for the key column. Otherwise a
			// new, empty row is returned, with every field at its default.
			if (reader[tableInfo.AudienceVisibilityId] != null)
				audienceVisibilityRow.Load(reader, tableInfo);
			return audienceVisibilityRow;
		}

		/// <summary>
		/// Returns a row where the customizable properties are set to represent the specified link.
		/// <para>Note: The columns/properties explicitly mentioned in the <c>CustomSearch</c> class will have 
		/// the value defined in the <b>query</b> object. All other primary key columns will get the value <b>-1</b> and
		/// all other columns will get the default value for their corresponding type (e.g. <b>0</b> for numeric columns,
		/// <c>DateTime.MinValue</c> for date and time columns etc.</para>
		/// </summary>
		/// <param name="query">A custom search object - an easy way to specify the values of any combination of columns.</param>
		public static async Task<AudienceVisibilityRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToAudienceVisibilityRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns a row using the idx_AudienceVisibility_audiencevisibilityid search.
		/// The returned row will be initialized with values from the database.
		/// </summary>
		/// <param name="audienceVisibilityId">Value to be used for audiencevisibilityid in the search.</param>
		public static async Task<AudienceVisibilityRow> GetFromIdxAudienceVisibilityIdAsync(int audienceVisibilityId, CancellationToken cancellationToken = default)
		{
			IdxAudienceVisibilityId query = new IdxAudienceVisibilityId(audienceVisibilityId);
			return await query.ToAudienceVisibilityRowAsync(cancellationToken);
		}

		/// <summary>
		/// Get a reference to the <c>AudienceVisibilityTableInfo</c> table info object.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Gets a value indicating the SQL restriction belonging to the table info object, so that its value is not lost through the inheritance chain
		/// </summary>
		public AudienceVisibilityTableInfo AudienceVisibilityTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Gets a default string representation of the row.
		/// </summary>
		public override string ToString()
		{
			var sb = "AudienceVisibility ";
			if (IsNew)
				sb += "[New] ";
			if (IsDirty)
				sb += "[Dirty] ";

			// Example: a new row whose current id is -1 and that has no comment prints
			// "AudienceVisibility [New] [Dirty] (-1) ".
			sb += "(" + this.AudienceVisibilityId.ToString() + ") ";

			// The comment is added only when it is not empty, so a row without one prints as just
			// the table name, its flags and the id.
			if (_currentComment != string.Empty)
			    sb += _currentComment + ", ";

			return sb;
		}

		/// <summary>
		/// Gets the JalvoLorValue representation of the primary key of this row.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentAudienceVisibilityId));
			}
		}

		/// <summary>
		/// Gets the primary key name of this row.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.AudienceVisibilityId;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this is a new table row.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while the persisted key is zero; loading a record or
				// a successful insert sets it, and SetRowAsNew clears it.
				return _persistedAudienceVisibilityId == 0;
			}
		}

		/// <summary>
		/// Sets the value(s) of the primary keys to 0 (zero) telling the object that is was a new row.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedAudienceVisibilityId = 0;
			// The current key is set to -1 rather than 0, so the current and persisted keys differ
			// and IsDirty reports the row as changed until it is saved.
			_currentAudienceVisibilityId = -1;
		}

		/// <summary>
		/// Gets a value indicating whether this is a dirty table row.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every column is compared, including the key and the audit fields, so changing
				// any one of them marks the row dirty.
				return
					_currentAudienceVisibilityId != _persistedAudienceVisibilityId
					|| _currentSourceTable != _persistedSourceTable
					|| _currentSourceRecord != _persistedSourceRecord
					|| _currentControllingTable != _persistedControllingTable
					|| _currentControllingRecord != _persistedControllingRecord
					|| _currentConstraintEnabled != _persistedConstraintEnabled
					|| _currentComment != _persistedComment
					|| _currentExtraInfo != _persistedExtraInfo
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Gets the field value(s) of this row that was specified as 'dirty'.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fields = new ArgumentParameterCollection();

				// For a new row every column is sent so that the insert fills the whole record;
				// for an existing row only columns whose current value differs from the persisted
				// one are sent.
				if (IsNew)
				{
					// The key is written only on insert; for an existing row it is left out of the
					// field list, because the update command never changes the primary key.
					fields[_tableInfo.AudienceVisibilityId] = S.Parameter(_currentAudienceVisibilityId); // SQL Update command does not update the Primary Key
					fields[_tableInfo.SourceTable] = S.Parameter(_currentSourceTable, true);
					fields[_tableInfo.SourceRecord] = S.Parameter(_currentSourceRecord);
					fields[_tableInfo.ControllingTable] = S.Parameter(_currentControllingTable, true);
					fields[_tableInfo.ControllingRecord] = S.Parameter(_currentControllingRecord);
					fields[_tableInfo.ConstraintEnabled] = S.Parameter(_currentConstraintEnabled, true);
					fields[_tableInfo.Comment] = S.Parameter(_currentComment);
					fields[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
					fields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update is keyed on the persisted id, so a changed current id would make
					// the UPDATE target a different record than the one the row holds.
					if (_currentAudienceVisibilityId != _persistedAudienceVisibilityId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. AudienceVisibility.AudienceVisibilityId) should be the same for an SQL UPDATE command!", true);

					if (_currentSourceTable != _persistedSourceTable)
						fields[_tableInfo.SourceTable] = S.Parameter(_currentSourceTable, true);
					if (_currentSourceRecord != _persistedSourceRecord)
						fields[_tableInfo.SourceRecord] = S.Parameter(_currentSourceRecord);
					if (_currentControllingTable != _persistedControllingTable)
						fields[_tableInfo.ControllingTable] = S.Parameter(_currentControllingTable, true);
					if (_currentControllingRecord != _persistedControllingRecord)
						fields[_tableInfo.ControllingRecord] = S.Parameter(_currentControllingRecord);
					if (_currentConstraintEnabled != _persistedConstraintEnabled)
						fields[_tableInfo.ConstraintEnabled] = S.Parameter(_currentConstraintEnabled, true);
					if (_currentComment != _persistedComment)
						fields[_tableInfo.Comment] = S.Parameter(_currentComment);
					if (_currentExtraInfo != _persistedExtraInfo)
						fields[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
					if (_currentRegistered != _persistedRegistered)
						fields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				return fields;
			}
		}

		// Properties
		
        /// <summary>
        ///AudienceVisibilityId
        /// </summary>
        /// <value>
        ///Gets the <c>AudienceVisibilityId</c> value.
        ///</value>
		public virtual int AudienceVisibilityId
		{
			get
			{
				return _currentAudienceVisibilityId;
			}
		}

        /// <summary>
        ///SourceTable
        /// </summary>
        /// <value>
        ///Gets or sets the <c>SourceTable</c> value.
        ///</value>
		public virtual short SourceTable
		{
			get
			{
				return _currentSourceTable;
			}

			set
			{
				if (_currentSourceTable != value)
				{
					_currentSourceTable = value;
				}
			}
		}

        /// <summary>
        ///SourceRecord
        /// </summary>
        /// <value>
        ///Gets or sets the <c>SourceRecord</c> value.
        ///</value>
		public virtual int SourceRecord
		{
			get
			{
				return _currentSourceRecord;
			}

			set
			{
				if (_currentSourceRecord != value)
				{
					_currentSourceRecord = value;
				}
			}
		}

        /// <summary>
        ///ControllingTable
        /// </summary>
        /// <value>
        ///Gets or sets the <c>ControllingTable</c> value.
        ///</value>
		public virtual short ControllingTable
		{
			get
			{
				return _currentControllingTable;
			}

			set
			{
				if (_currentControllingTable != value)
				{
					_currentControllingTable = value;
				}
			}
		}

        /// <summary>
        ///ControllingRecord
        /// </summary>
        /// <value>
        ///Gets or sets the <c>ControllingRecord</c> value.
        ///</value>
		public virtual int ControllingRecord
		{
			get
			{
				return _currentControllingRecord;
			}

			set
			{
				if (_currentControllingRecord != value)
				{
					_currentControllingRecord = value;
				}
			}
		}

        /// <summary>
        ///ConstraintEnabled
        /// </summary>
        /// <value>
        ///Gets or sets the <c>ConstraintEnabled</c> value.
        ///</value>
		public virtual short ConstraintEnabled
		{
			get
			{
				return _currentConstraintEnabled;
			}

			set
			{
				if (_currentConstraintEnabled != value)
				{
					_currentConstraintEnabled = value;
				}
			}
		}

        /// <summary>
        ///Comment
        /// </summary>
        /// <value>
        ///Gets or sets the <c>Comment</c> value.
        ///</value>
		public virtual string Comment
		{
			get
			{
				return _currentComment;
			}

			set
			{
				if (_currentComment != value)
				{
					_currentComment = value;
				}
			}
		}

        /// <summary>
        ///ExtraInfo
        /// </summary>
        /// <value>
        ///Gets or sets the <c>ExtraInfo</c> value.
        ///</value>
		public virtual int ExtraInfo
		{
			get
			{
				return _currentExtraInfo;
			}

			set
			{
				if (_currentExtraInfo != value)
				{
					_currentExtraInfo = value;
				}
			}
		}

        /// <summary>
        ///Registered
        /// </summary>
        /// <value>
        ///Gets or sets the <c>Registered</c> value.
        ///</value>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}

			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

        /// <summary>
        ///RegisteredAssociateId
        /// </summary>
        /// <value>
        ///Gets or sets the <c>RegisteredAssociateId</c> value.
        ///</value>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}

			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

        /// <summary>
        ///Updated
        /// </summary>
        /// <value>
        ///Gets or sets the <c>Updated</c> value.
        ///</value>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}

			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

        /// <summary>
        ///UpdatedAssociateId
        /// </summary>
        /// <value>
        ///Gets or sets the <c>UpdatedAssociateId</c> value.
        ///</value>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}

			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

        /// <summary>
        ///UpdatedCount
        /// </summary>
        /// <value>
        ///Gets or sets the <c>UpdatedCount</c> value.
        ///</value>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}

			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

        /// <summary>
        ///Resets all changes to the original values.
        ///</summary>
		protected override void Reset()
		{
			_currentAudienceVisibilityId = _persistedAudienceVisibilityId;
			_currentSourceTable = _persistedSourceTable;
			_currentSourceRecord = _persistedSourceRecord;
			_currentControllingTable = _persistedControllingTable;
			_currentControllingRecord = _persistedControllingRecord;
			_currentConstraintEnabled = _persistedConstraintEnabled;
			_currentComment = _persistedComment;
			_currentExtraInfo = _persistedExtraInfo;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Loads a row from a data reader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info passed by the reader replaces the one chosen in the constructor, so
			// later field lookups and IsOwnField compare against the instance that was used to
			// load the row.
			_tableInfo = (AudienceVisibilityTableInfo)tableInfo;
			// Each cast assumes the reader returns the exact column type. A value of another type,
			// or a database null, makes the cast throw.
			_persistedAudienceVisibilityId = (int)reader[_tableInfo.AudienceVisibilityId];
			_persistedSourceTable = (short)reader[_tableInfo.SourceTable];
			_persistedSourceRecord = (int)reader[_tableInfo.SourceRecord];
			_persistedControllingTable = (short)reader[_tableInfo.ControllingTable];
			_persistedControllingRecord = (int)reader[_tableInfo.ControllingRecord];
			_persistedConstraintEnabled = (short)reader[_tableInfo.ConstraintEnabled];
			_persistedComment = (string)reader[_tableInfo.Comment];
			_persistedExtraInfo = (int)reader[_tableInfo.ExtraInfo];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// After loading, the current values are copied from the persisted ones, so a freshly
			// loaded row is never dirty.
			Reset();
		}

		/// <summary>
		/// Assign the primary key received.
		/// </summary>
		/// <param name="primaryKey">Value of the primary key for the row that has just been saved.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here; the persisted key is copied from it in
			// OnSavedAsync, and until that happens IsNew stays true.
			_currentAudienceVisibilityId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Gets called when a row has been saved.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Current values become persisted only after a successful insert or update, so a
				// failed save leaves the row dirty and the same changes can be saved again. Other
				// statement types leave the persisted values as they are.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedAudienceVisibilityId = _currentAudienceVisibilityId;
					_persistedSourceTable = _currentSourceTable;
					_persistedSourceRecord = _currentSourceRecord;
					_persistedControllingTable = _currentControllingTable;
					_persistedControllingRecord = _currentControllingRecord;
					_persistedConstraintEnabled = _currentConstraintEnabled;
					_persistedComment = _currentComment;
					_persistedExtraInfo = _currentExtraInfo;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// The base handler runs after the persisted values are brought up to date, so anything
			// it triggers already sees a clean row.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// This method validates current values according to columns in the table. 
		/// </summary>
		/// <param name="rowValidator">Row validator.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Validation takes each current value by reference, so the validator can adjust values
			// in place before they are saved.
			rowValidator.ValidateField(ref _currentAudienceVisibilityId, _tableInfo.AudienceVisibilityId);
			rowValidator.ValidateField(ref _currentSourceTable, _tableInfo.SourceTable);
			rowValidator.ValidateField(ref _currentSourceRecord, _tableInfo.SourceRecord);
			rowValidator.ValidateField(ref _currentControllingTable, _tableInfo.ControllingTable);
			rowValidator.ValidateField(ref _currentControllingRecord, _tableInfo.ControllingRecord);
			rowValidator.ValidateField(ref _currentConstraintEnabled, _tableInfo.ConstraintEnabled);
			rowValidator.ValidateField(ref _currentComment, _tableInfo.Comment);
			rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		public static AudienceVisibilityRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToAudienceVisibilityRow();
		}

		[ExcludeFromCodeCoverage]
		public abstract class AudienceVisibilityRowIdxBase : IdxBase<AudienceVisibilityTableInfo>
		{
			public static implicit operator AudienceVisibilityRow(AudienceVisibilityRowIdxBase pThis)
			{
			    return pThis.ToAudienceVisibilityRow();
			}

			public static implicit operator AudienceVisibilityRows(AudienceVisibilityRowIdxBase pThis)
			{
			    return pThis.ToAudienceVisibilityRows();
			}

			/// <summary>
			/// Every index of this table starts from the default table info for the table.
			/// </summary>
			protected AudienceVisibilityRowIdxBase() : base(TablesInfo.GetAudienceVisibilityTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public AudienceVisibilityTableInfo AudienceVisibilityTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Creates and returns a <c>AudienceVisibilityRow</c> object based on the search of this object.
			/// </summary>
			public async Task<AudienceVisibilityRow> ToAudienceVisibilityRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToAudienceVisibilityRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// Creates and returns a <c>AudienceVisibilityRow</c> object based on the search of this object.
			/// </summary>
			/// <param name="handler">A handler for loading rows using a custom strategy.</param> 
			public async Task<AudienceVisibilityRow> ToAudienceVisibilityRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory receives this search object, so the row's constructor takes its
				// table info from it.
				AudienceVisibilityRow row = (AudienceVisibilityRow)ZenreTix.Factory.ClassFactory.Create(typeof(AudienceVisibilityRow), new object[] { this });
				// Loading happens right after creation, so the returned row already holds the
				// search result, or empty defaults when nothing matched.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Creates and returns a <c>AudienceVisibilityRows</c> object based on the search of this object.
			/// </summary>
			public async Task<AudienceVisibilityRows> ToAudienceVisibilityRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToAudienceVisibilityRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			/// <summary>
			/// Creates and returns a <c>AudienceVisibilityRows</c> object based on the search of this object.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A table row handler factory.</param>
			public async Task<AudienceVisibilityRows> ToAudienceVisibilityRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				AudienceVisibilityRows rows = new AudienceVisibilityRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public AudienceVisibilityRow ToAudienceVisibilityRow()
			{
				return ToAudienceVisibilityRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// Creates and returns a <c>AudienceVisibilityRow</c> object based on the search of this object.
			/// </summary>
			/// <param name="handler">A handler for loading rows using a custom strategy.</param> 
			public AudienceVisibilityRow ToAudienceVisibilityRow(ITableRowLoadHandler handler)
			{
				AudienceVisibilityRow row = (AudienceVisibilityRow)ZenreTix.Factory.ClassFactory.Create(typeof(AudienceVisibilityRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public AudienceVisibilityRows ToAudienceVisibilityRows()
			{
				return ToAudienceVisibilityRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Creates and returns a <c>AudienceVisibilityRows</c> object based on the search of this object.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A table row handler factory.</param>
			public AudienceVisibilityRows ToAudienceVisibilityRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				AudienceVisibilityRows rows = new AudienceVisibilityRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class AudienceVisibilityRowIdx : AudienceVisibilityRowIdxBase
		{
			protected AudienceVisibilityRowIdx() : base()
			{
			}
		}

		/// <summary>
		/// Idx class for AudienceVisibility_AudienceVisibilityId index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxAudienceVisibilityId : AudienceVisibilityRowIdx
		{
			private int _audienceVisibilityId;

			public IdxAudienceVisibilityId(int audienceVisibilityId)
			{
				_audienceVisibilityId = audienceVisibilityId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AudienceVisibilityRow row = (AudienceVisibilityRow)baseRow;
				// Only the current key is set, from the value the search was made with; the
				// persisted key is left at zero, so the row stays new until it is saved or loaded.
				row._currentAudienceVisibilityId = _audienceVisibilityId;
			}

			/// <summary>
			/// The search matches rows whose key equals the id given to the constructor.
			/// </summary>
			protected override Restriction InnerRestriction { get { return TableInfo.AudienceVisibilityId.Equal(S.Parameter(_audienceVisibilityId)); } }
		}

		/// <summary>
		/// Helps make custom searches for rows in the <c>AudienceVisibility</c> table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AudienceVisibilityRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by is created at construction, so OrderBy is never null and callers
				// can add sort terms to it directly.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no fixed key value, so nothing is copied into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// Nothing special to do.
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Without any restriction this returns null, and the search is then run with
					// no filter of its own.
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets or sets the restriction to be used by the current search.
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}

				set
				{
					_restriction = value;
				}
			}

			/// <summary>
			/// Gets a refrence to the order by segment to be used by the current search.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Appends restrictions to the current restriction using AND, or if the current restriction is empty, adds the source restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// While no restriction exists, the first one given becomes the restriction on its
				// own; later ones are combined with it using AND.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Appends restrictions to the current restriction using OR, or if the current restriction is empty, adds the source restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Combining with OR wraps everything collected so far; for example, an A added
				// with AND followed by a B added with OR gives (A) OR B.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
