/*
 * Maps one row of a link table that ties a relation definition to a heading, with eight columns
 * including audit stamps and an update counter. Each column is held twice, as a persisted value
 * from the last load or save and as a current value that callers edit; the row counts as dirty
 * whenever any pair differs, and as new while the persisted key is 0. Loading fills the persisted
 * side and copies it to the current side, saving builds SQL parameters from the current side, and
 * a successful insert or update copies current back to persisted. Nested index classes describe
 * which rows to fetch, either by primary key or by a free restriction and ordering, and build the
 * row or rows from themselves.
 */
namespace ZenreTix.CRM.Rows;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Localization;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/Class/*"/>
[ExcludeFromCodeCoverage]
public class RelationDefinitionHeadingLinkRow : TableRowBase
{
	/// <summary>
	/// Set by the constructor from the index or the shared table description, and replaced in
	/// OnLoad by the table info the reader was read with. Every field lookup in the switch
	/// statements and SQL parameter builders goes through it.
	/// </summary>
	private RelationDefinitionHeadingLinkTableInfo _tableInfo;

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/Item_string/*"/>
	public override object this[string fieldName]
	{
		get
		{
			// Names are lower-cased and stripped of underscores before matching, so "Reldef_Id",
			// "RELDEFID" and "reldefid" all reach the same case. A null name throws a
			// NullReferenceException here, and a name outside the eight columns throws
			// ArgumentException.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "reldefheadinglinkid":
					return ReldefheadinglinkId;

				case "reldefid":
					return ReldefId;

				case "headingid":
					return HeadingId;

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
			// Values are unboxed with direct casts, so the boxed type must match exactly: a boxed
			// long or short for an int column throws InvalidCastException, and null throws
			// NullReferenceException. Only current values change; persisted values stay, so a
			// successful set usually makes the row dirty.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "reldefheadinglinkid":
					// The key can't be written through the indexer. It changes only through
					// SetPrimaryKey, an index's UpdateRow, or SetRowAsNew.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "reldefid":
					ReldefId = (int)value;
					break;

				case "headingid":
					HeadingId = (int)value;
					break;

				case "registered":
					Registered = (System.DateTime)value;
					break;

				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;

				case "updated":
					Updated = (System.DateTime)value;
					break;

				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;

				case "updatedcount":
					UpdatedCount = (short)value;
					break;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
	}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/SetValue/*"/>
	protected override void InternalSetValue(string fieldName, object value)
	{
		// Applies the same name normalization, key refusal and exact-type unboxing as the indexer
		// setter.
		switch (fieldName.ToLowerInvariant().Replace("_", ""))
		{
			case "reldefheadinglinkid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "reldefid":
				ReldefId = (int)value;
				break;

			case "headingid":
				HeadingId = (int)value;
				break;

			case "registered":
				Registered = (System.DateTime)value;
				break;

			case "registeredassociateid":
				RegisteredAssociateId = (int)value;
				break;

			case "updated":
				Updated = (System.DateTime)value;
				break;

			case "updatedassociateid":
				UpdatedAssociateId = (int)value;
				break;

			case "updatedcount":
				UpdatedCount = (short)value;
				break;

			default:
				throw new ArgumentException("Unknown field: " + fieldName);
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/GetPersistedFieldValue/*"/>
	public override object GetPersistedFieldValue(FieldInfo field)
	{
		// A field counts only if it belongs to this row's table. For a loaded row the field's
		// parent must be this very TableInfo instance; for a new row any table info that
		// IsSameTable accepts will do. A field from another table gives null rather than an
		// exception.
		if ((field.Parent == TableInfo && IsNew == false) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew == true))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "reldefheadinglinkid":
					// Each column is gated by the read right on its field. Without that right the
					// caller gets the type's empty value (0, DateTime.MinValue or a short 0)
					// rather than the stored one, so a 0 here doesn't prove the stored value is 0.
					return this._sentries.FieldRight(_tableInfo.ReldefheadinglinkId).CanDo(EFieldRight.Read) ? this._persistedReldefheadinglinkId : 0;
				case "reldefid":
					return this._sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read) ? this._persistedReldefId : 0;
				case "headingid":
					return this._sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? this._persistedHeadingId : 0;
				case "registered":
					return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : System.DateTime.MinValue;
				case "registeredassociateid":
					return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
				case "updated":
					return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : System.DateTime.MinValue;
				case "updatedassociateid":
					return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
				case "updatedcount":
					return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
				default:
					// Reached only when the field belongs to this table but its name matches none
					// of the eight columns.
					throw new ArgumentException("Unknown field: " + field.Name);
			}
		}
		else
			return null;
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/IsPersistedFieldValueKnown/*"/>
	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		// Uses the same table test and read-right check as GetPersistedFieldValue. Here an unknown
		// name or a foreign table gives false instead of null or an exception.
		if ((field.Parent == TableInfo && IsNew == false) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew == true))
		{
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "reldefheadinglinkid":
					return this._sentries.FieldRight(_tableInfo.ReldefheadinglinkId).CanDo(EFieldRight.Read);
				case "reldefid":
					return this._sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read);
				case "headingid":
					return this._sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
				case "registered":
					return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
				case "registeredassociateid":
					return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
				case "updated":
					return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
				case "updatedassociateid":
					return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
				case "updatedcount":
					return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				default:
					return false;
			}
		}
		else
			return false;
	}

	/// <summary>
	/// Values as last read from or written to the database. _persistedReldefheadinglinkId also
	/// decides IsNew, since 0 means the row has no stored key yet.
	/// </summary>
	protected int _persistedReldefheadinglinkId;
	protected int _persistedReldefId;
	protected int _persistedHeadingId;
	protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
	protected int _persistedRegisteredAssociateId;
	protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
	protected int _persistedUpdatedAssociateId;
	protected short _persistedUpdatedCount;
	/// <summary>
	/// Working values that properties and setters edit. Because each pair starts out equal (0 or
	/// DateTime.MinValue), a freshly built row is new but not dirty.
	/// </summary>
	protected int _currentReldefheadinglinkId;
	protected int _currentReldefId;
	protected int _currentHeadingId;
	protected System.DateTime _currentRegistered = System.DateTime.MinValue;
	protected int _currentRegisteredAssociateId;
	protected System.DateTime _currentUpdated = System.DateTime.MinValue;
	protected int _currentUpdatedAssociateId;
	protected short _currentUpdatedCount;

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/Ctor_RelationDefinitionHeadingLinkRowIdxBase/*"/>
	protected internal RelationDefinitionHeadingLinkRow(RelationDefinitionHeadingLinkRowIdxBase idx)
		: base(idx)
	{
		// A row built from an index takes that index's table info so that it matches the
		// restriction being loaded. Without an index it falls back to the shared description for
		// this table.
		if (idx != null)
		{
			_tableInfo = idx.TableInfo;
		}
		else
		{
			_tableInfo = TablesInfo.GetRelationDefinitionHeadingLinkTableInfo();
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CreateNew/*"/>
	public static RelationDefinitionHeadingLinkRow CreateNew()
	{
		// Goes through ClassFactory instead of the constructor, so whatever type the factory is
		// set to produce is cast back to this class.
		return (RelationDefinitionHeadingLinkRow)ClassFactory.Create(typeof(RelationDefinitionHeadingLinkRow));
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/GetFromReader/*"/>
	public static RelationDefinitionHeadingLinkRow GetFromReader(SoDataReader reader, RelationDefinitionHeadingLinkTableInfo tableInfo)
	{
		RelationDefinitionHeadingLinkRow row = RelationDefinitionHeadingLinkRow.CreateNew();

		// When the key column reads as null the row is returned without loading. It stays new,
		// with every field at its initial value.
		if (reader[tableInfo.ReldefheadinglinkId] != null)
		{
			row.Load(reader, tableInfo);
		}

		return row;
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/GetFromCustomSearchAsync/*"/>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<RelationDefinitionHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
	{
		// Delegates to the CustomSearch index, which builds the row and loads it through its own
		// restriction and ordering.
		return await query.ToRelationDefinitionHeadingLinkRowAsync(cancellationToken);
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/GetFromReldefheadinglinkIdAsync/*"/>
	public static async Task<RelationDefinitionHeadingLinkRow> GetFromIdxReldefheadinglinkIdAsync(int reldefheadinglinkId, CancellationToken cancellationToken = default(CancellationToken))
	{
		// Wraps the key in a primary-key index whose restriction matches only that id. The index's
		// load path then builds and fills the row.
		IdxReldefheadinglinkId idx = new IdxReldefheadinglinkId(reldefheadinglinkId);

		return await idx.ToRelationDefinitionHeadingLinkRowAsync(cancellationToken);
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/TableInfo/*"/>
	public override TableInfo TableInfo { get { return this._tableInfo; } }

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkTableInfo/*"/>
	public RelationDefinitionHeadingLinkTableInfo RelationDefinitionHeadingLinkTableInfo { get { return this._tableInfo; } }

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/SetDefaultsAsync/*"/>
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
	{
		// Hands the row to RowDefaulter together with the given strategy. What gets filled in is
		// decided there and not in this class.
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/ToString/*"/>
	public override string ToString()
	{
		// For a row with all fields at their initial values the result is
		// "RelationDefinitionHeadingLink [New] (0) ". After SetRowAsNew it becomes
		// "RelationDefinitionHeadingLink [New] [Dirty] (-1) ". The trailing space is always
		// present.
		string retVal = "RelationDefinitionHeadingLink ";
		if (this.IsNew)
			retVal += "[New] ";
		if (this.IsDirty)
			retVal += "[Dirty] ";
		retVal += "(" + this.ReldefheadinglinkId + ") ";
		return retVal;
	}

	/// <summary>
	/// Built from the current key, not the persisted one. After SetPrimaryKey the new id is used
	/// before OnSavedAsync has copied it over.
	/// </summary>
	protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(this._currentReldefheadinglinkId)); } }
	protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ReldefheadinglinkId; } }

	/// <include file="doc/CRM.docs.xml" path="CRM/ReldefheadinglinkRow/IsNew/*"/>
	public override bool IsNew { get { return this._persistedReldefheadinglinkId == 0; } }
	/// <summary>
	/// Forces the row back to insert mode: persisted 0 makes IsNew true, and current -1 differs
	/// from it, so IsDirty is true even if nothing else changed. This lets a loaded row be saved
	/// again as a copy.
	/// </summary>
	public override void SetRowAsNew() { this._persistedReldefheadinglinkId = 0; this._currentReldefheadinglinkId = -1; }

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/IsDirty/*"/>
	public override bool IsDirty
	{
		get
		{
			// Dirtiness is derived by comparing every current value with its persisted twin, not
			// tracked by a flag. Setting a field back to its original value therefore makes the
			// row clean again.
			return
				this._currentReldefheadinglinkId != this._persistedReldefheadinglinkId ||
				this._currentReldefId != this._persistedReldefId ||
				this._currentHeadingId != this._persistedHeadingId ||
				this._currentRegistered != this._persistedRegistered ||
				this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||
				this._currentUpdated != this._persistedUpdated ||
				this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||
				this._currentUpdatedCount != this._persistedUpdatedCount;
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/InnerFieldValuePairs/*"/>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			// Decides between insert and update only through IsNew, that is, whether the persisted
			// key is 0.
			ArgumentParameterCollection retVal = new ArgumentParameterCollection();

			if (IsNew)
			{
				// An insert sends every column, the current key included, whatever it holds,
				// whether 0, -1 after SetRowAsNew, or a value set through SetPrimaryKey.
				retVal[_tableInfo.ReldefheadinglinkId] = S.Parameter(this._currentReldefheadinglinkId);
				retVal[_tableInfo.ReldefId] = S.Parameter(this._currentReldefId);
				retVal[_tableInfo.HeadingId] = S.Parameter(this._currentHeadingId);
				retVal[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
				retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
				retVal[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
				retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
				retVal[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
			}
			else
			{
				// An update must target the key the row was loaded with. If the current key has
				// drifted, the save fails here rather than writing to a different row.
				if (this._currentReldefheadinglinkId != this._persistedReldefheadinglinkId)
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. RelationDefinitionHeadingLink.ReldefheadinglinkId) should be the same for an SQL UPDATE command!", true);
				// Only columns whose current value differs from the persisted one are sent. With
				// ReldefId changed from 5 to 7 and nothing else touched, the collection holds just
				// ReldefId. An unchanged row yields an empty collection.
				if (this._currentReldefId != this._persistedReldefId)
					retVal[_tableInfo.ReldefId] = S.Parameter(this._currentReldefId);
				if (this._currentHeadingId != this._persistedHeadingId)
					retVal[_tableInfo.HeadingId] = S.Parameter(this._currentHeadingId);
				if (this._currentRegistered != this._persistedRegistered)
					retVal[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
				if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
					retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
				if (this._currentUpdated != this._persistedUpdated)
					retVal[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
				if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
					retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
				if (this._currentUpdatedCount != this._persistedUpdatedCount)
					retVal[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
			}

			return retVal;
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/ReldefheadinglinkRow/ReldefheadinglinkId/*"/>
	public virtual int ReldefheadinglinkId { get { return this._currentReldefheadinglinkId; } }

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/ReldefId/*"/>
	public virtual int ReldefId
	{
		get
		{
			return this._currentReldefId;
		}
		set
		{
			// The setters only write the current value. Nothing is flagged or validated here,
			// because dirtiness is worked out later by IsDirty and InnerFieldValuePairs.
			if (this._currentReldefId != value)
			{
				this._currentReldefId = value;
			}
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/HeadingId/*"/>
	public virtual int HeadingId
	{
		get
		{
			return this._currentHeadingId;
		}
		set
		{
			if (this._currentHeadingId != value)
			{
				this._currentHeadingId = value;
			}
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/Registered/*"/>
	public virtual System.DateTime Registered
	{
		get
		{
			return this._currentRegistered;
		}
		set
		{
			if (this._currentRegistered != value)
			{
				this._currentRegistered = value;
			}
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RegisteredAssociateId/*"/>
	public virtual int RegisteredAssociateId
	{
		get
		{
			return this._currentRegisteredAssociateId;
		}
		set
		{
			if (this._currentRegisteredAssociateId != value)
			{
				this._currentRegisteredAssociateId = value;
			}
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/Updated/*"/>
	public virtual System.DateTime Updated
	{
		get
		{
			return this._currentUpdated;
		}
		set
		{
			if (this._currentUpdated != value)
			{
				this._currentUpdated = value;
			}
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/UpdatedAssociateId/*"/>
	public virtual int UpdatedAssociateId
	{
		get
		{
			return this._currentUpdatedAssociateId;
		}
		set
		{
			if (this._currentUpdatedAssociateId != value)
			{
				this._currentUpdatedAssociateId = value;
			}
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/UpdatedCount/*"/>
	public virtual short UpdatedCount
	{
		get
		{
			return this._currentUpdatedCount;
		}
		set
		{
			if (this._currentUpdatedCount != value)
			{
				this._currentUpdatedCount = value;
			}
		}
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/Reset/*"/>
	protected override void Reset()
	{
		// Throws away every unsaved edit, the current key included, by copying each persisted
		// value over its current twin. After this IsDirty is false.
		this._currentReldefheadinglinkId = this._persistedReldefheadinglinkId;
		this._currentReldefId = this._persistedReldefId;
		this._currentHeadingId = this._persistedHeadingId;
		this._currentRegistered = this._persistedRegistered;
		this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
		this._currentUpdated = this._persistedUpdated;
		this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
		this._currentUpdatedCount = this._persistedUpdatedCount;
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/OnLoad/*"/>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{
		// Each column is unboxed straight to its .NET type, so the reader must supply exactly int,
		// DateTime or short, or the cast throws. Reset runs last so the freshly loaded row starts
		// clean, with current equal to persisted.
		this._tableInfo = (RelationDefinitionHeadingLinkTableInfo)tableInfo;

		this._persistedReldefheadinglinkId = (int)reader[_tableInfo.ReldefheadinglinkId];
		this._persistedReldefId = (int)reader[_tableInfo.ReldefId];
		this._persistedHeadingId = (int)reader[_tableInfo.HeadingId];
		this._persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
		this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
		this._persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
		this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
		this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
		Reset();
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/SetPrimaryKey/*"/>
	protected override void SetPrimaryKey(int primaryKey)
	{
		// Only the current key changes here, so IsNew stays true until a successful save copies it
		// into the persisted key.
		this._currentReldefheadinglinkId = primaryKey;
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/OnSaveAsync/*"/>
	protected override async Task OnSaveAsync(BatchSave batchSave)
	{
		// Adds nothing to the base save step. It exists only as an override point.
		await base.OnSaveAsync(batchSave);
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/OnSavedAsync/*"/>
	protected override async Task OnSavedAsync(bool bSucceeded)
	{
		// Persisted values catch up only after a successful insert or update. A failed save leaves
		// them alone, so the row stays new or dirty and can be retried. A successful save of any
		// other type also leaves them unchanged.
		if (bSucceeded)
		{
			if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
			{
				// Copying the key is what turns a saved new row into an existing one. IsNew
				// becomes false as long as the saved key isn't 0.
				this._persistedReldefheadinglinkId = this._currentReldefheadinglinkId;
				this._persistedReldefId = this._currentReldefId;
				this._persistedHeadingId = this._currentHeadingId;
				this._persistedRegistered = this._currentRegistered;
				this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
				this._persistedUpdated = this._currentUpdated;
				this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
				this._persistedUpdatedCount = this._currentUpdatedCount;
			}
		}
		// Runs after the persisted values are updated, so anything in the base step already sees a
		// clean row.
		await base.OnSavedAsync(bSucceeded);
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/Validate/*"/>
	public override void Validate(RowValidator rowValidator)
	{
		// Each current value is passed by reference, so the validator can replace it in place, not
		// just report on it. Persisted values aren't touched, so such a change shows up as
		// dirtiness.
		rowValidator.ValidateField(ref this._currentReldefheadinglinkId, _tableInfo.ReldefheadinglinkId);
		rowValidator.ValidateField(ref this._currentReldefId, _tableInfo.ReldefId);
		rowValidator.ValidateField(ref this._currentHeadingId, _tableInfo.HeadingId);
		rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
		rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
		rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
		rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
		rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
	}

	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/GetFromCustomSearch/*"/>
	public static RelationDefinitionHeadingLinkRow GetFromCustomSearch(CustomSearch query) => query.ToRelationDefinitionHeadingLinkRow();

	#region RelationDefinitionHeadingLinkRowIdxBase
	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdxBase/Class/*"/>
	[ExcludeFromCodeCoverage]
	public abstract class RelationDefinitionHeadingLinkRowIdxBase : IdxBase<RelationDefinitionHeadingLinkTableInfo>
	{
		/// <summary>
		/// Converting an index to a row runs a synchronous load right away, so a plain assignment
		/// causes a database read.
		/// </summary>
		public static implicit operator RelationDefinitionHeadingLinkRow(RelationDefinitionHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToRelationDefinitionHeadingLinkRow();
		}

		/// <summary>
		/// Likewise, converting an index to a row collection loads it synchronously at the point of
		/// conversion.
		/// </summary>
		public static implicit operator RelationDefinitionHeadingLinkRows(RelationDefinitionHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToRelationDefinitionHeadingLinkRows();
		}

		/// <summary>
		/// Every index starts with the shared table description for this table. Rows built from an
		/// index take that same instance in their constructor.
		/// </summary>
		protected RelationDefinitionHeadingLinkRowIdxBase()
			: base(TablesInfo.GetRelationDefinitionHeadingLinkTableInfo())
		{
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkTableInfo/*"/>
		[Obsolete("Use the inherited TableInfo property instead.", false)]
		public RelationDefinitionHeadingLinkTableInfo RelationDefinitionHeadingLinkTableInfo { get { return TableInfo; } }

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdxBase/ToRelationDefinitionHeadingLinkRowAsync/*"/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<RelationDefinitionHeadingLinkRow> ToRelationDefinitionHeadingLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			// ReSharper disable once RedundantArgumentDefaultValue
			return await ToRelationDefinitionHeadingLinkRowAsync(null, cancellationToken);
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdxBase/ToRelationDefinitionHeadingLinkRowAsync2/*"/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<RelationDefinitionHeadingLinkRow> ToRelationDefinitionHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Passes the index itself as the constructor argument, so the row gets the index's
			// table info, then loads through the row's own load routine with an optional handler.
			RelationDefinitionHeadingLinkRow row = (RelationDefinitionHeadingLinkRow)ClassFactory.Create(typeof(RelationDefinitionHeadingLinkRow), new object[] { this });
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdxBase/ToRelationDefinitionHeadingLinkRowsAsync/*"/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<RelationDefinitionHeadingLinkRows> ToRelationDefinitionHeadingLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			// ReSharper disable once RedundantArgumentDefaultValue
			return await ToRelationDefinitionHeadingLinkRowsAsync(null, cancellationToken);
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdxBase/ToRelationDefinitionHeadingLinkRowsAsync2/*"/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<RelationDefinitionHeadingLinkRows> ToRelationDefinitionHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The collection is built around this index and loaded in one call. The factory
			// argument may be null, as the overload without it shows.
			RelationDefinitionHeadingLinkRows rows = new RelationDefinitionHeadingLinkRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdxBase/ToRelationDefinitionHeadingLinkRow/*"/>
		public RelationDefinitionHeadingLinkRow ToRelationDefinitionHeadingLinkRow() => ToRelationDefinitionHeadingLinkRow(null);

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdxBase/ToRelationDefinitionHeadingLinkRow2/*"/>
		public RelationDefinitionHeadingLinkRow ToRelationDefinitionHeadingLinkRow(ITableRowLoadHandler handler)
		{
			// The synchronous twin of the async builder, with the same construction and load
			// steps.
			RelationDefinitionHeadingLinkRow row = (RelationDefinitionHeadingLinkRow)ClassFactory.Create(typeof(RelationDefinitionHeadingLinkRow), new object[] { this });
			row.RowLoad(handler);
			return row;
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdxBase/ToRelationDefinitionHeadingLinkRows/*"/>
		public RelationDefinitionHeadingLinkRows ToRelationDefinitionHeadingLinkRows() => ToRelationDefinitionHeadingLinkRows(null);

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdxBase/ToRelationDefinitionHeadingLinkRows2/*"/>
		public RelationDefinitionHeadingLinkRows ToRelationDefinitionHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
		{
			// The synchronous counterpart of the async collection builder.
			RelationDefinitionHeadingLinkRows rows = new RelationDefinitionHeadingLinkRows(this);
			rows.RowsLoad(tableRowHandlerFactory);
			return rows;
		}
	}
	#endregion

	#region RelationDefinitionHeadingLinkRowIdx
	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRowIdx/Class/*"/>
	[ExcludeFromCodeCoverage]
	public abstract class RelationDefinitionHeadingLinkRowIdx : RelationDefinitionHeadingLinkRowIdxBase
	{
		/// <summary>
		/// Adds no members of its own. It is the shared base of both the key index and
		/// CustomSearch.
		/// </summary>
		protected RelationDefinitionHeadingLinkRowIdx() { }
	}
	#endregion


	#region IdxReldefheadinglinkId
	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/IdxReldefheadinglinkId/Class/*"/>
	[ExcludeFromCodeCoverage]
	public class IdxReldefheadinglinkId : RelationDefinitionHeadingLinkRowIdx
	{
		/// <summary>
		/// The key this index looks up. It is used both in the SQL restriction and to stamp the row
		/// in UpdateRow.
		/// </summary>
		private int _reldefheadinglinkId;

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/IdxReldefheadinglinkId/Ctor/*"/>
		public IdxReldefheadinglinkId(int reldefheadinglinkId)
		{
			// No check is made on the value. An id of 0 gives a restriction that matches stored
			// key 0.
			this._reldefheadinglinkId = reldefheadinglinkId;
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/IdxReldefheadinglinkId/UpdateRow/*"/>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((RelationDefinitionHeadingLinkRow)baseRow)._currentReldefheadinglinkId = this._reldefheadinglinkId;
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/IdxReldefheadinglinkId/InnerRestriction/*"/>
		protected override Restriction InnerRestriction { get { return this.TableInfo.ReldefheadinglinkId.Equal(S.Parameter(this._reldefheadinglinkId)); } }
	}
	#endregion

	#region CustomSearch
	/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CustomSearch/Class/*"/>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : RelationDefinitionHeadingLinkRowIdx
	{
		/// <summary>
		/// Starts as null and is built up by RestrictionAnd and RestrictionOr, or replaced whole
		/// through the Restriction setter.
		/// </summary>
		private Restriction _restriction;
		/// <summary>
		/// Created once in the constructor. The OrderBy property has no setter, so callers work on
		/// this instance.
		/// </summary>
		private OrderBy _orderBy;

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CustomSearch/Ctor/*"/>
		public CustomSearch()
		{
			// The ordering exists from the start, so InnerOrderBy never returns null for this
			// search.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CustomSearch/UpdateRow/*"/>
		public override void UpdateRow(TableRowBase row)
		{
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CustomSearch/InnerRestriction/*"/>
		protected override Restriction InnerRestriction { get { return _restriction; } }

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CustomSearch/InnerOrderBy/*"/>
		protected override OrderBy InnerOrderBy { get { return this._orderBy; } }

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CustomSearch/Restriction/*"/>
		public Restriction Restriction
		{
			get { return this._restriction; }
			set { this._restriction = value; }
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CustomSearch/OrderBy/*"/>
		public OrderBy OrderBy { get { return this._orderBy; } }

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CustomSearch/RestrictionAnd/*"/>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first restriction added becomes the whole filter. Later calls combine it with
			// the existing one.
			if (this._restriction == null)
			{
				this._restriction = rightHandSide;
			}
			else
			{
				// Combining follows call order: RestrictionOr(a), then RestrictionOr(b), then
				// RestrictionAnd(c) gives (a OR b) AND c.
				this._restriction = this._restriction.And(rightHandSide);
			}
		}

		/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/CustomSearch/RestrictionOr/*"/>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// Behaves like RestrictionAnd for the first restriction, and then joins with Or.
			if (this._restriction == null)
			{
				this._restriction = rightHandSide;
			}
			else
			{
				this._restriction = this._restriction.Or(rightHandSide);
			}
		}
	}
	#endregion
}

/// <include file="doc/CRM.docs.xml" path="CRM/RelationDefinitionHeadingLinkRow/RelationDefinitionHeadingLinkRecordData/Class/*"/>
[ExcludeFromCodeCoverage]
public class RelationDefinitionHeadingLinkRecordData
{
	/// <summary>
	/// A plain field-for-field copy of the eight columns, with the same DateTime.MinValue starting
	/// values as the row. It holds no persisted or current split and no dirtiness.
	/// </summary>
	public int ReldefheadinglinkId;
	public int ReldefId;
	public int HeadingId;
	public System.DateTime Registered = System.DateTime.MinValue;
	public int RegisteredAssociateId;
	public System.DateTime Updated = System.DateTime.MinValue;
	public int UpdatedAssociateId;
	public short UpdatedCount;
}
