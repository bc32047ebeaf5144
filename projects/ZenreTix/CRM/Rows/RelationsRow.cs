/*
 * Holds one record of the relations table as two parallel sets of field values: persisted values
 * as last loaded or saved, and current values edited through the properties. OnLoad fills the
 * persisted set and copies it to the current set through Reset. Saving builds insert or update
 * parameters in InnerFieldValuePairs from the differences between the two sets, and after a
 * successful insert or update OnSavedAsync copies current into persisted. Field reads and writes
 * pass through per-field rights in _sentries, and the nested index classes locate rows by primary
 * key or by a caller-built restriction and load them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.Entities;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Cache;
using ZenreTix.Logging;
using ZenreTix.Diagnostics.Eventing;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Eventing;
using ZenreTix.CRM.Rows;
using ZenreTix.Sql;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a single record in the sales relation table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class RelationsRow : TableRowBase
	{
		/// <summary>
		/// Returns the table information for <see cref="RelationsRow">RelationsRows</see>.
		/// </summary>
		override public TableInfo TableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}

		/// <summary>
		/// Returns the table information for the Relations table.
		/// </summary>
		public RelationsTableInfo RelationsTableInfo
		{
			get
			{
				return this._tableInfo;
			}
		}
		/// <summary>
		/// Set in the constructor from the index or the global relations table info, and replaced
		/// in OnLoad by the table info the reader was built with. Every rights lookup and every
		/// parameter in this class goes through this object.
		/// </summary>
		private RelationsTableInfo _tableInfo;

		#region untouched fields' row data
		/// <summary>
		/// Values as last loaded or saved. They are compared with the _current fields to decide
		/// IsDirty and which columns an update sends, and a zero _persistedRelationId is what makes
		/// IsNew true.
		/// </summary>
		protected int _persistedRelationId;
		protected int _persistedReldefId;
		protected short _persistedSourceTable;
		protected int _persistedSourceRecord;
		protected short _persistedDestinationTable;
		protected int _persistedDestinationRecord;
		
		protected short _persistedReversed;
		protected int _persistedGroupIdx;
		
		protected uint _persistedRelFlags;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _persistedAssociateId;
		#endregion

		#region unsaved fields' row data

		/// <summary>
		/// Values as edited through the properties. Reset overwrites them with the persisted
		/// values, and a successful insert or update copies them into the persisted set. Because
		/// RelationId has no setter, _currentRelationId is written only by SetPrimaryKey,
		/// SetRowAsNew, IdxRelationId.UpdateRow, Reset and the validator, which gets it by
		/// reference.
		/// </summary>
		protected int _currentRelationId;
		protected int _currentReldefId;
		protected short _currentSourceTable;
		protected int _currentSourceRecord;
		protected short _currentDestinationTable;
		protected int _currentDestinationRecord;
		
		protected short _currentReversed;
		protected int _currentGroupIdx;
		
		protected uint _currentRelFlags;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected int _currentAssociateId;
		#endregion

		/// <summary>
		/// Gives access to the field value by specifying the name of the field.
		/// </summary>
		public override Object this[string fieldName]
		{
			get
			{
				// The name is lowered and its underscores are dropped, so "Relation_Id",
				// "RELATIONID" and "relationId" all reach the same case. A null name throws from
				// ToLowerInvariant before the switch. Values come through the properties, so a
				// field without read right gives its type default rather than the stored value.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "relationid":
						return this.RelationId;
					case "reldefid":
						return this.ReldefId;
					case "sourcetable":
						return this.SourceTable;
					case "sourcerecord":
						return this.SourceRecord;
					case "destinationtable":
						return this.DestinationTable;
					case "destinationrecord":
						return this.DestinationRecord;
					case "relcomment":
						return this.Relcomment;
					case "reversed":
						return this.Reversed;
					case "groupidx":
						return this.GroupIdx;
					case "startdate":
						return this.StartDate;
					case "enddate":
						return this.EndDate;
					case "relflags":
						return this.RelFlags;
					case "registered":
						return this.Registered;
					case "registeredassociateid":
						return this.RegisteredAssociateId;
					case "updated":
						return this.Updated;
					case "updatedassociateid":
						return this.UpdatedAssociateId;
					case "updatedcount":
						return this.UpdatedCount;
					case "associateid":
						return this.AssociateId;
					default:
						// There is no fallback for an unrecognised name, and it is reported with
						// the caller's spelling rather than the normalized one.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Each value is unboxed to the field's exact type, so passing a boxed int for a
				// short field such as SourceTable throws InvalidCastException. Assignment goes
				// through the property setters, so write right is demanded whenever the value
				// actually changes.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "relationid":
						// The primary key cannot be assigned by name. It changes only through
						// SetPrimaryKey, SetRowAsNew, Reset or an index's UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "reldefid":
						ReldefId = (int)value;
						return;
					case "sourcetable":
						SourceTable = (short)value;
						return;
					case "sourcerecord":
						SourceRecord = (int)value;
						return;
					case "destinationtable":
						DestinationTable = (short)value;
						return;
					case "destinationrecord":
						DestinationRecord = (int)value;
						return;
					case "relcomment":
						Relcomment = (string)value;
						return;
					case "reversed":
						Reversed = (short)value;
						return;
					case "groupidx":
						GroupIdx = (int)value;
						return;
					case "startdate":
						StartDate = (DateTime)value;
						return;
					case "enddate":
						EndDate = (DateTime)value;
						return;
					case "relflags":
						RelFlags = (uint)value;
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
					case "associateid":
						AssociateId = (int)value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Sets the field value by specifying the name of the field.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name normalization, casts and property setters as the indexer setter,
			// so the rights demands and the refusal to set the key apply here as well.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "relationid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "reldefid":
					ReldefId = (int)value;
					return;
				case "sourcetable":
					SourceTable = (short)value;
					return;
				case "sourcerecord":
					SourceRecord = (int)value;
					return;
				case "destinationtable":
					DestinationTable = (short)value;
					return;
				case "destinationrecord":
					DestinationRecord = (int)value;
					return;
				case "relcomment":
					Relcomment = (string)value;
					return;
				case "reversed":
					Reversed = (short)value;
					return;
				case "groupidx":
					GroupIdx = (int)value;
					return;
				case "startdate":
					StartDate = (DateTime)value;
					return;
				case "enddate":
					EndDate = (DateTime)value;
					return;
				case "relflags":
					RelFlags = (uint)value;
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
				case "associateid":
					AssociateId = (int)value;
					return;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted field value corresponding to the given field info.
		/// </summary>
		/// <exception cref="ArgumentException">Thrown if the field is not a valid field</exception>
		public override Object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Because && binds tighter than ||, this reads as two cases. A loaded row needs the
			// field's parent to be the very same TableInfo object, while a new row accepts any
			// table info that IsSameTable matches. A field from any other table falls through to
			// the null return instead of throwing.
			if ((object)field.Parent == (object)this.TableInfo && !this.IsNew
				|| ((field.Parent.IsSameTable(this.TableInfo) && this.IsNew)))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "relationid":
						// Read right is checked against this row's own table info field, not
						// against the field that was passed in. Unlike the property getters there
						// is no IsSaving bypass, so a missing read right always gives the default
						// here.
						return _sentries.FieldRight(_tableInfo.RelationId).CanDo(EFieldRight.Read) ? this._persistedRelationId : 0;
						
					case "reldefid":
						return _sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read) ? this._persistedReldefId : 0;
						
					case "sourcetable":
						// The (short)0 keeps the conditional typed as short, so the boxed result
						// has the field's type whichever branch is taken. A plain 0 would widen
						// both branches to int.
						return _sentries.FieldRight(_tableInfo.SourceTable).CanDo(EFieldRight.Read) ? this._persistedSourceTable : (short)0;
						
					case "sourcerecord":
						return _sentries.FieldRight(_tableInfo.SourceRecord).CanDo(EFieldRight.Read) ? this._persistedSourceRecord : 0;
						
					case "destinationtable":
						return _sentries.FieldRight(_tableInfo.DestinationTable).CanDo(EFieldRight.Read) ? this._persistedDestinationTable : (short)0;
						
					case "destinationrecord":
						return _sentries.FieldRight(_tableInfo.DestinationRecord).CanDo(EFieldRight.Read) ? this._persistedDestinationRecord : 0;
						
					case "relcomment":
						// Without read right the comment is reported as empty rather than null,
						// matching the default the string fields start with.
						return _sentries.FieldRight(_tableInfo.Relcomment).CanDo(EFieldRight.Read) ? this._persistedRelcomment : string.Empty;
						
					case "reversed":
						return _sentries.FieldRight(_tableInfo.Reversed).CanDo(EFieldRight.Read) ? this._persistedReversed : (short)0;
						
					case "groupidx":
						return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read) ? this._persistedGroupIdx : 0;
						
					case "startdate":
						return _sentries.FieldRight(_tableInfo.StartDate).CanDo(EFieldRight.Read) ? this._persistedStartDate : DateTime.MinValue;
						
					case "enddate":
						return _sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read) ? this._persistedEndDate : DateTime.MinValue;
						
					case "relflags":
						return _sentries.FieldRight(_tableInfo.RelFlags).CanDo(EFieldRight.Read) ? this._persistedRelFlags : 0;
						
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
						
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
						
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
						
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
						
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
						
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? this._persistedAssociateId : 0;
						
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Null means the field does not belong to this row's table, as opposed to the type
			// defaults above, which mean the read was denied.
			return null;
		}

		/// <summary>
		/// Returns true if the given field info has a known value, otherwise false.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// Uses the same table-membership test as GetPersistedFieldValue, so both methods agree
			// on which fields they answer for.
			if ((object)field.Parent == (object)this.TableInfo && !this.IsNew
				|| ((field.Parent.IsSameTable(this.TableInfo) && this.IsNew)))
			{
				// Here a value counts as known exactly when the caller has read right on it. An
				// unmatched name falls out of the switch and gives false, whereas
				// GetPersistedFieldValue throws for the same name.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "relationid":
						return _sentries.FieldRight(_tableInfo.RelationId).CanDo(EFieldRight.Read);
					case "reldefid":
						return _sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read);
					case "sourcetable":
						return _sentries.FieldRight(_tableInfo.SourceTable).CanDo(EFieldRight.Read);
					case "sourcerecord":
						return _sentries.FieldRight(_tableInfo.SourceRecord).CanDo(EFieldRight.Read);
					case "destinationtable":
						return _sentries.FieldRight(_tableInfo.DestinationTable).CanDo(EFieldRight.Read);
					case "destinationrecord":
						return _sentries.FieldRight(_tableInfo.DestinationRecord).CanDo(EFieldRight.Read);
					case "relcomment":
						return _sentries.FieldRight(_tableInfo.Relcomment).CanDo(EFieldRight.Read);
					case "reversed":
						return _sentries.FieldRight(_tableInfo.Reversed).CanDo(EFieldRight.Read);
					case "groupidx":
						return _sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read);
					case "startdate":
						return _sentries.FieldRight(_tableInfo.StartDate).CanDo(EFieldRight.Read);
					case "enddate":
						return _sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read);
					case "relflags":
						return _sentries.FieldRight(_tableInfo.RelFlags).CanDo(EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "associateid":
						return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
						
				}
			}
			return false;
		}
		#region untouched fields' row data
		/// <summary>
		/// The string and date fields start at String.Empty and DateTime.MinValue. These are also
		/// the defaults returned for denied reads, so a denied read and a never-set field look the
		/// same.
		/// </summary>
		protected string _persistedRelcomment = String.Empty;
		
		protected DateTime _persistedStartDate = DateTime.MinValue;
		protected DateTime _persistedEndDate = DateTime.MinValue;
		
		protected DateTime _persistedRegistered = DateTime.MinValue;
		
		protected DateTime _persistedUpdated = DateTime.MinValue;
		
		#endregion

		#region unsaved fields' row data
		/// <summary>
		/// These start at the same values as their persisted twins, so a freshly created row
		/// compares clean in IsDirty.
		/// </summary>
		protected string _currentRelcomment = String.Empty;
		
		protected DateTime _currentStartDate = DateTime.MinValue;
		protected DateTime _currentEndDate = DateTime.MinValue;
		
		protected DateTime _currentRegistered = DateTime.MinValue;
		
		protected DateTime _currentUpdated = DateTime.MinValue;
		
		#endregion

		/// <summary>
		/// Creates a row bound to the given index.
		/// If creating a new instance, use the static method CreateNew or the row idx
		/// </summary>
		protected internal RelationsRow(RelationsRowIdxBase idx)
			: base(idx)
		{
			// When an index is given (ToRelationsRow and its async twin pass themselves), the row
			// adopts that index's table info. Otherwise the global relations table info is used.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetRelationsTableInfo();

			// There is one sentry per row, built for the chosen table info. Every per-field rights
			// check in this class goes through _sentries, so this has to run before any property
			// is read or written.
			ZenreTix.CRM.Security.Sentry sentry = ZenreTix.CRM.Security.Sentry.CreateSentry(_tableInfo);
			_sentries.Add(sentry);
		}

		/// <summary>
		/// Creates a new, empty RelationsRow instance.
		/// </summary>
		public static RelationsRow CreateNew()
		{
			// The row is obtained from ClassFactory and cast, which throws if the factory returns
			// anything other than a RelationsRow. It is then registered as a lookup in its own
			// sentries.
			RelationsRow row = (RelationsRow)ClassFactory.Create(typeof(RelationsRow));
			row.Sentries.AddLookup(row);
			return row;
		}

		/// <summary>
		/// Loads UpdateRow instance from a SoDataReader created with respect to the given table info object.
		/// If the SoDataReader tries to retrieve fields that are not loaded, a runtime exception will be raised.
		/// </summary>
		public static RelationsRow GetFromReader(SoDataReader reader, RelationsTableInfo tableInfo)
		{
			// When the reader yields null for RelationId, the row is returned unloaded. It then
			// stays new, with its persisted key at zero and every field at its default.
			RelationsRow row = RelationsRow.CreateNew();
			// only load if data exists
			if (reader[tableInfo.RelationId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Returns a single row that matches a custom search, or null if not found.
		/// <exception cref="SoNotUniqueException">Thrown if the CustomSearch object refers to a non-unique index</exception>
		/// </summary>
		public static Task<RelationsRow> GetFromCustomSearchAsync(RelationsRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Loading is left entirely to the search object. It is the search's restriction and
			// order that decide which record, if any, comes back.
			return query.ToRelationsRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns a single row that matches a custom search, or null if not found.
		/// <exception cref="SoNotUniqueException">Thrown if the CustomSearch object refers to a non-unique index</exception>
		/// </summary>
		public static RelationsRow GetFromCustomSearch(RelationsRow.CustomSearch query)
		{
			return query.ToRelationsRow();
		}

		/// <summary>
		/// Loads UpdateRow instance from a primary key index,
		/// <para>
		/// USAGE:
		/// </para>
		/// <para>
		/// RelationsRow row = await RelationsRow.GetFromIdxRelationIdAsync(myRelationId);
		/// </para>
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<RelationsRow> GetFromIdxRelationIdAsync(int relationId, CancellationToken cancellationToken = default)
		{
			// Builds a primary-key index whose restriction is RelationId equal to the argument,
			// then loads through it. The attribute has a synchronous counterpart generated from
			// this method.
			RelationsRow.IdxRelationId idx = new RelationsRow.IdxRelationId(relationId);
			return await idx.ToRelationsRowAsync(cancellationToken);
		}

		/// <summary>
		/// Sets the default values with respect the specified RowDefaulter strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Which fields receive defaults, and from where, is decided by RowDefaulter and the
			// strategy, not by this class.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a brief ToString representation of this row
		/// </summary>
		public override String ToString()
		{
			// For a freshly created row the result is "Relations [New] (0) ": IsNew is true,
			// nothing differs so IsDirty is false, the key is 0 and the empty comment is skipped.
			String s = "Relations ";
			if (IsNew)
				s += "[New] ";
			if (IsDirty)
				s += "[Dirty] ";
			s += "(" + this.RelationId.ToString() + ") ";
			// The comment is read through the Relcomment getter, so it is hidden without read
			// right. The key comes from RelationId, which has no rights check.
			if (this.Relcomment != string.Empty)
				s += this.Relcomment + ", ";
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			// The value is taken from the current key, so after SetRowAsNew it is -1 and after
			// SetPrimaryKey it is the value that was assigned.
			get { return S.Parameter(Convert.ToInt32(this._currentRelationId)); }
		}

		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.RelationId; }
		}

		public override bool IsNew
		{
			// A row is new exactly when its persisted key is zero. Loading sets the persisted key
			// from the record, a successful save copies the current key into it, and SetRowAsNew
			// zeroes it.
			get { return this._persistedRelationId == 0; }
		}

		/// <summary>
		/// Setting a row to new has to be explicit, so that there will be no mistakes that saves the row as a new row
		/// This method is helpful in situations where the right to revoke an insert is needed in a 'RowSaved' event,
		/// but you want the inserted state to be corrected if you save again, even though exceptions are throwns.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Write right on the key is demanded first. Zeroing the persisted key makes IsNew
			// true, and the -1 current key differs from it, so the row also reads as dirty and the
			// next save takes the insert path with every column.
			_sentries.FieldRight(_tableInfo.RelationId).DemandRight(EFieldRight.Write);
			this._persistedRelationId = 0;
			this._currentRelationId = -1; // Must get a new primary key value on next save()
		}

		public override bool IsDirty
		{
			get
			{
				// Every current field is compared with its persisted twin, strings by value.
				// Setting a field back to its loaded value therefore clears it: a row loaded with
				// GroupIdx 3, set to 5 and then back to 3, is not dirty for that field.
				return this._currentRelationId != this._persistedRelationId
					|| this._currentReldefId != this._persistedReldefId
					|| this._currentSourceTable != this._persistedSourceTable
					|| this._currentSourceRecord != this._persistedSourceRecord
					|| this._currentDestinationTable != this._persistedDestinationTable
					|| this._currentDestinationRecord != this._persistedDestinationRecord
					|| this._currentRelcomment != this._persistedRelcomment
					|| this._currentReversed != this._persistedReversed
					|| this._currentGroupIdx != this._persistedGroupIdx
					|| this._currentStartDate != this._persistedStartDate
					|| this._currentEndDate != this._persistedEndDate
					|| this._currentRelFlags != this._persistedRelFlags
					|| this._currentRegistered != this._persistedRegistered
					|| this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId
					|| this._currentUpdated != this._persistedUpdated
					|| this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId
					|| this._currentUpdatedCount != this._persistedUpdatedCount
					|| this._currentAssociateId != this._persistedAssociateId
					;
			}
		}

		/// <summary>
		/// Collects the field values that have changed for a SQL insert/update command. 
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection set = new ArgumentParameterCollection();

				// if it's a new row, build statement with fieldnames and fieldvalues
				if (IsNew)
				{
					// A new row sends every column, including the current key in whatever state it
					// is in, such as 0 for a fresh row or -1 after SetRowAsNew.
					set[_tableInfo.RelationId] = S.Parameter(this._currentRelationId);
					set[_tableInfo.ReldefId] = S.Parameter(this._currentReldefId);
					set[_tableInfo.SourceTable] = S.Parameter(this._currentSourceTable, true);
					set[_tableInfo.SourceRecord] = S.Parameter(this._currentSourceRecord);
					set[_tableInfo.DestinationTable] = S.Parameter(this._currentDestinationTable, true);
					set[_tableInfo.DestinationRecord] = S.Parameter(this._currentDestinationRecord);
					set[_tableInfo.Relcomment] = S.Parameter(this._currentRelcomment);
					set[_tableInfo.Reversed] = S.Parameter(this._currentReversed, true);
					set[_tableInfo.GroupIdx] = S.Parameter(this._currentGroupIdx);
					set[_tableInfo.StartDate] = S.Parameter(this._currentStartDate);
					set[_tableInfo.EndDate] = S.Parameter(this._currentEndDate);
					set[_tableInfo.RelFlags] = S.Parameter(this._currentRelFlags);
					set[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					set[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					set[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					set[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					set[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
					set[_tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
				}
				else // build an update statement with the changes
				{
					//--PRIMARY KEY CHECK-----------------------------------
					if (this._currentRelationId != this._persistedRelationId)
					{
						// An update is refused when the current key differs from the persisted
						// one, for example after IdxRelationId.UpdateRow has written a different
						// id into a loaded row.
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Relations.RelationId) should be the same for an SQL UPDATE command!", true);
					}

					//-----------------------------------------------
					if (this._currentReldefId != this._persistedReldefId)
					{
						// From here on only changed columns are added. If only EndDate and Updated
						// were edited, the set holds just those two, and an unchanged loaded row
						// yields an empty collection.
						set[_tableInfo.ReldefId] = S.Parameter(this._currentReldefId);
					}
					//-----------------------------------------------
					if (this._currentSourceTable != this._persistedSourceTable)
					{
						set[_tableInfo.SourceTable] = S.Parameter(this._currentSourceTable, true);
					}
					//-----------------------------------------------
					if (this._currentSourceRecord != this._persistedSourceRecord)
					{
						set[_tableInfo.SourceRecord] = S.Parameter(this._currentSourceRecord);
					}
					//-----------------------------------------------
					if (this._currentDestinationTable != this._persistedDestinationTable)
					{
						set[_tableInfo.DestinationTable] = S.Parameter(this._currentDestinationTable, true);
					}
					//-----------------------------------------------
					if (this._currentDestinationRecord != this._persistedDestinationRecord)
					{
						set[_tableInfo.DestinationRecord] = S.Parameter(this._currentDestinationRecord);
					}
					//-----------------------------------------------
					if (this._currentRelcomment != this._persistedRelcomment)
					{
						set[_tableInfo.Relcomment] = S.Parameter(this._currentRelcomment);
					}
					//-----------------------------------------------
					if (this._currentReversed != this._persistedReversed)
					{
						set[_tableInfo.Reversed] = S.Parameter(this._currentReversed, true);
					}
					//-----------------------------------------------
					if (this._currentGroupIdx != this._persistedGroupIdx)
					{
						set[_tableInfo.GroupIdx] = S.Parameter(this._currentGroupIdx);
					}
					//-----------------------------------------------
					if (this._currentStartDate != this._persistedStartDate)
					{
						set[_tableInfo.StartDate] = S.Parameter(this._currentStartDate);
					}
					//-----------------------------------------------
					if (this._currentEndDate != this._persistedEndDate)
					{
						set[_tableInfo.EndDate] = S.Parameter(this._currentEndDate);
					}
					//-----------------------------------------------
					if (this._currentRelFlags != this._persistedRelFlags)
					{
						set[_tableInfo.RelFlags] = S.Parameter(this._currentRelFlags);
					}
					//-----------------------------------------------
					if (this._currentRegistered != this._persistedRegistered)
					{
						set[_tableInfo.Registered] = S.Parameter(this._currentRegistered);
					}
					//-----------------------------------------------
					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
					{
						set[_tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					}
					//-----------------------------------------------
					if (this._currentUpdated != this._persistedUpdated)
					{
						set[_tableInfo.Updated] = S.Parameter(this._currentUpdated);
					}
					//-----------------------------------------------
					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
					{
						set[_tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					}
					//-----------------------------------------------
					if (this._currentUpdatedCount != this._persistedUpdatedCount)
					{
						set[_tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
					}
					//-----------------------------------------------
					if (this._currentAssociateId != this._persistedAssociateId)
					{
						set[_tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
					}
					//-----------------------------------------------
				}
				return set;
			}
		}

		/// <summary>
		/// Auto increment field identifies the relation.
		/// </summary>
		public virtual int RelationId
		{
			get
			{
				// The key has no rights check and no setter, so it can always be read, even by a
				// caller with no other field rights.
				return this._currentRelationId;
			}
		}
		/// <summary>
		/// Reference to a definition of the relation.
		/// </summary>
		public virtual int ReldefId
		{
			get
			{
				// IsSaving bypasses the read check so that save code sees the real values. Outside
				// a save, a missing read right returns 0, which cannot be told apart from a stored
				// 0.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read))
					return 0;

				return this._currentReldefId;
			}
			set
			{
				// Write right is demanded only when the value actually changes, so assigning the
				// current value again succeeds even without write right.
				if (this._currentReldefId != value)
				{
					_sentries.FieldRight(_tableInfo.ReldefId).DemandRight(EFieldRight.Write);

					this._currentReldefId = value;
				}
			}
		}
		/// <summary>
		/// Stores the tabel id for the source record.<para />
		/// </summary>
		public virtual short SourceTable
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.SourceTable).CanDo(EFieldRight.Read))
					return 0;

				return this._currentSourceTable;
			}
			set
			{
				if (this._currentSourceTable != value)
				{
					_sentries.FieldRight(_tableInfo.SourceTable).DemandRight(EFieldRight.Write);

					this._currentSourceTable = value;
				}
			}
		}
		/// <summary>
		/// Stores the primary key (record_id, not sid) for the source record.
		/// </summary>
		public virtual int SourceRecord
		{
			get
			{
				// As with the other fields, a denied read gives 0 here. Code that resolves the
				// source record should not treat 0 as a real key without first checking
				// IsPersistedFieldValueKnown.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.SourceRecord).CanDo(EFieldRight.Read))
					return 0;

				return this._currentSourceRecord;
			}
			set
			{
				if (this._currentSourceRecord != value)
				{
					_sentries.FieldRight(_tableInfo.SourceRecord).DemandRight(EFieldRight.Write);

					this._currentSourceRecord = value;
				}
			}
		}
		/// <summary>
		/// Stores the tabel id for the destination record.
		/// </summary>
		public virtual short DestinationTable
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.DestinationTable).CanDo(EFieldRight.Read))
					return 0;

				return this._currentDestinationTable;
			}
			set
			{
				if (this._currentDestinationTable != value)
				{
					_sentries.FieldRight(_tableInfo.DestinationTable).DemandRight(EFieldRight.Write);

					this._currentDestinationTable = value;
				}
			}
		}
		/// <summary>
		/// Stores the primary key (record_id, not sid) for the destination record.
		/// </summary>
		public virtual int DestinationRecord
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.DestinationRecord).CanDo(EFieldRight.Read))
					return 0;

				return this._currentDestinationRecord;
			}
			set
			{
				if (this._currentDestinationRecord != value)
				{
					_sentries.FieldRight(_tableInfo.DestinationRecord).DemandRight(EFieldRight.Write);

					this._currentDestinationRecord = value;
				}
			}
		}
		/// <summary>
		/// <para>
		/// Some arbitrary information that describes the relationship.
		/// </para>
		/// </summary>
		public virtual string Relcomment
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Relcomment).CanDo(EFieldRight.Read))
					return string.Empty;

				return this._currentRelcomment;
			}
			set
			{
				// The != operator compares strings by value. Null differs from the empty default,
				// so assigning null demands write right and then stores null, which IsDirty will
				// then report as a change.
				if (this._currentRelcomment != value)
				{
					_sentries.FieldRight(_tableInfo.Relcomment).DemandRight(EFieldRight.Write);

					this._currentRelcomment = value;
				}
			}
		}

		/// <summary>
		/// Indicates whether the reversed relation is also active.<para />
		/// </summary>
		public virtual short Reversed
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Reversed).CanDo(EFieldRight.Read))
					return 0;

				return this._currentReversed;
			}
			set
			{
				if (this._currentReversed != value)
				{
					_sentries.FieldRight(_tableInfo.Reversed).DemandRight(EFieldRight.Write);

					this._currentReversed = value;
				}
			}
		}
		/// <summary>
		/// Identifies the group in which which the relation is created and stored.<para />
		/// </summary>
		public virtual int GroupIdx
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.GroupIdx).CanDo(EFieldRight.Read))
					return 0;

				return this._currentGroupIdx;
			}
			set
			{
				if (this._currentGroupIdx != value)
				{
					_sentries.FieldRight(_tableInfo.GroupIdx).DemandRight(EFieldRight.Write);

					this._currentGroupIdx = value;
					// ClearRights runs only after both the demand and the assignment, so the write
					// right above is checked under the state from before the group change.
					_sentries.ClearRights();
				}
			}
		}

		/// <summary>
		/// <para>
		/// The start date for the relationship.
		/// </para>
		/// </summary>
		public virtual DateTime StartDate
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.StartDate).CanDo(EFieldRight.Read))
					return DateTime.MinValue;

				return this._currentStartDate;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs only in Kind
				// counts as unchanged. It is then neither stored nor subject to the write demand.
				if (this._currentStartDate != value)
				{
					_sentries.FieldRight(_tableInfo.StartDate).DemandRight(EFieldRight.Write);

					this._currentStartDate = value;
				}
			}
		}
		/// <summary>
		/// <para>
		/// The end date for the relationship.
		/// </para>
		/// </summary>
		public virtual DateTime EndDate
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.EndDate).CanDo(EFieldRight.Read))
					return DateTime.MinValue;

				return this._currentEndDate;
			}
			set
			{
				if (this._currentEndDate != value)
				{
					_sentries.FieldRight(_tableInfo.EndDate).DemandRight(EFieldRight.Write);

					this._currentEndDate = value;
				}
			}
		}

		/// <summary>
		/// The type of relation that references this relation. Mandration, Syndication
		/// </summary>
		public virtual uint RelFlags
		{
			get
			{
				// The whole flag word is hidden as 0 without read right, so no single flag can be
				// tested without read right on the field.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RelFlags).CanDo(EFieldRight.Read))
					return 0;

				return this._currentRelFlags;
			}
			set
			{
				if (this._currentRelFlags != value)
				{
					_sentries.FieldRight(_tableInfo.RelFlags).DemandRight(EFieldRight.Write);

					this._currentRelFlags = value;
				}
			}
		}

		/// <summary>
		/// Timestamp when relation was created.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
					return DateTime.MinValue;

				return this._currentRegistered;
			}
			set
			{
				if (this._currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);

					this._currentRegistered = value;
				}
			}
		}
		/// <summary>
		/// Associate that registered the relation.
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
					return 0;

				return this._currentRegisteredAssociateId;
			}
			set
			{
				if (this._currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);

					this._currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Timestamp when relation was updated.
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
					return DateTime.MinValue;

				return this._currentUpdated;
			}
			set
			{
				if (this._currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);

					this._currentUpdated = value;
				}
			}
		}
		/// <summary>
		/// Associate that last updated the relation.
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
					return 0;

				return this._currentUpdatedAssociateId;
			}
			set
			{
				if (this._currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);

					this._currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Counter that tracks the number of times that the relation was updated.
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
					return 0;

				return this._currentUpdatedCount;
			}
			set
			{
				if (this._currentUpdatedCount != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);

					this._currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// The associate that owns the relation. (in older versions this field was the 'is user defs' field)
		/// </summary>
		public virtual int AssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))
					return 0;

				return this._currentAssociateId;
			}
			set
			{
				if (this._currentAssociateId != value)
				{
					// The demand comes before any state changes, so if it throws, neither the
					// owner nor the group has been touched.
					_sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
					this._currentAssociateId = value;
					// Changing the owner also moves the row to that associate's default user group
					// through the GroupIdx setter. That setter demands GroupIdx write right only
					// when the group actually differs, and it clears rights itself. For example,
					// changing AssociateId from 4 to 7 stores 7, then sets GroupIdx to the default
					// group the cache reports for 7.
					this.GroupIdx = ClassFactory.CreateRequired<ICacheManager>()
                        .GetOrCreate<UserGroupCache>()
                        .GetDefaultUserGroup(value);
					// Rights are cleared once more after both the owner and the group have
					// changed, so checks made after this setter see the row's final owner and
					// group.
					_sentries.ClearRights();
				}
			}
		}

		/// <summary>
		/// Resets the current field values to the persisted values.
		/// </summary>
		protected override void Reset()
		{
			// Copies each persisted field into its current twin, including the key, after which
			// IsDirty is false. After SetRowAsNew this sets the current key to 0, because the
			// persisted key is already 0.
			this._currentRelationId = this._persistedRelationId;
			this._currentReldefId = this._persistedReldefId;
			this._currentSourceTable = this._persistedSourceTable;
			this._currentSourceRecord = this._persistedSourceRecord;
			this._currentDestinationTable = this._persistedDestinationTable;
			this._currentDestinationRecord = this._persistedDestinationRecord;
			this._currentRelcomment = this._persistedRelcomment;
			this._currentReversed = this._persistedReversed;
			this._currentGroupIdx = this._persistedGroupIdx;
			this._currentStartDate = this._persistedStartDate;
			this._currentEndDate = this._persistedEndDate;
			this._currentRelFlags = this._persistedRelFlags;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
			this._currentAssociateId = this._persistedAssociateId;
		}

		/// <summary>
		/// Loads the persisted field values from the reader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Adopting the reader's table info makes later rights checks and parameters use the
			// same object that GetPersistedFieldValue compares by reference.
			_tableInfo = (RelationsTableInfo)tableInfo;
			// Each column is unboxed to its field's exact type, so the reader must deliver, for
			// example, a short for SourceTable and a uint for RelFlags. A different type, or a
			// null in any column except Relcomment, throws.
			this._persistedRelationId = (int)reader[_tableInfo.RelationId];
			this._persistedReldefId = (int)reader[_tableInfo.ReldefId];
			this._persistedSourceTable = (short)reader[_tableInfo.SourceTable];
			this._persistedSourceRecord = (int)reader[_tableInfo.SourceRecord];
			this._persistedDestinationTable = (short)reader[_tableInfo.DestinationTable];
			this._persistedDestinationRecord = (int)reader[_tableInfo.DestinationRecord];
			this._persistedRelcomment = (string)reader[_tableInfo.Relcomment];
			this._persistedReversed = (short)reader[_tableInfo.Reversed];
			this._persistedGroupIdx = (int)reader[_tableInfo.GroupIdx];
			this._persistedStartDate = (DateTime)reader[_tableInfo.StartDate];
			this._persistedEndDate = (DateTime)reader[_tableInfo.EndDate];
			this._persistedRelFlags = (uint)reader[_tableInfo.RelFlags];
			this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			this._persistedAssociateId = (int)reader[_tableInfo.AssociateId];

			// Reset runs after every persisted field is filled, so a freshly loaded row starts
			// clean and is not new unless its key was zero.
			Reset();
		}

		/// <summary>
		/// Sets the primary key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here. The persisted key follows in OnSavedAsync once the
			// save succeeds, which is when IsNew turns false.
			this._currentRelationId = primaryKey;
		}

		/// <summary>
		/// Method is called before a save is executed. Derived classes overriding is potentially unsafe
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Nothing relation-specific happens before a save. Any pre-save work comes from the
			// base class.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Method is called after the save has been executed. Derived classes overriding is potentially unsafe
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only a successful insert or update copies current into persisted. A failed save,
				// or any other SQL type, leaves both sets as they were, so the row stays dirty and
				// can be saved again.
				if (SqlType == SqlType.IsInsert || (SqlType == SqlType.IsUpdate))
				{
					this._persistedRelationId = this._currentRelationId;
					this._persistedReldefId = this._currentReldefId;
					this._persistedSourceTable = this._currentSourceTable;
					this._persistedSourceRecord = this._currentSourceRecord;
					this._persistedDestinationTable = this._currentDestinationTable;
					this._persistedDestinationRecord = this._currentDestinationRecord;
					this._persistedRelcomment = this._currentRelcomment;
					this._persistedReversed = this._currentReversed;
					this._persistedGroupIdx = this._currentGroupIdx;
					this._persistedStartDate = this._currentStartDate;
					this._persistedEndDate = this._currentEndDate;
					this._persistedRelFlags = this._currentRelFlags;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
					this._persistedAssociateId = this._currentAssociateId;
				}
			}
			// The base handler is called after the copy and on both success and failure, so
			// anything it triggers already sees the row in its saved state.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validate method is called before row is saved
		/// To validate a field use one of the Validate[Type] methods below
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference, so the validator can change it in place
			// before the save reads the values. The key field is included.
			rowValidator.ValidateField(ref _currentRelationId, _tableInfo.RelationId);
			rowValidator.ValidateField(ref _currentReldefId, _tableInfo.ReldefId);
			rowValidator.ValidateField(ref _currentSourceTable, _tableInfo.SourceTable);
			rowValidator.ValidateField(ref _currentSourceRecord, _tableInfo.SourceRecord);
			rowValidator.ValidateField(ref _currentDestinationTable, _tableInfo.DestinationTable);
			rowValidator.ValidateField(ref _currentDestinationRecord, _tableInfo.DestinationRecord);
			rowValidator.ValidateField(ref _currentRelcomment, _tableInfo.Relcomment);
			rowValidator.ValidateField(ref _currentReversed, _tableInfo.Reversed);
			rowValidator.ValidateField(ref _currentGroupIdx, _tableInfo.GroupIdx);
			rowValidator.ValidateField(ref _currentStartDate, _tableInfo.StartDate);
			rowValidator.ValidateField(ref _currentEndDate, _tableInfo.EndDate);
			rowValidator.ValidateField(ref _currentRelFlags, _tableInfo.RelFlags);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
		}

		#region RelationsRow nested idx's and custom search classes.

		/// <summary>
		/// Base for every way of locating relations rows. Subclasses supply the restriction and
		/// UpdateRow, and this class turns them into single loaded rows or row collections, both
		/// async and sync.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class RelationsRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.RelationsTableInfo>
		{
			/// <summary>
			/// Assigning an index to a RelationsRow variable runs the synchronous single-row load
			/// right away, so the conversion performs a database read.
			/// </summary>
			public static implicit operator RelationsRow(RelationsRowIdxBase pThis)
			{
			    return pThis.ToRelationsRow();
			}

			/// <summary>
			/// The same conversion applies to RelationsRows: assigning an index to a collection
			/// variable loads every matching row at once.
			/// </summary>
			public static implicit operator RelationsRows(RelationsRowIdxBase pThis)
			{
			    return pThis.ToRelationsRows();
			}

			/// <summary>
			/// Every index starts from the global relations table info. That is the object a row
			/// built from the index adopts in its constructor.
			/// </summary>
			protected RelationsRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetRelationsTableInfo())
			{
			}

			/// <summary>
			/// Returns the table information for the Relations table.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public ZenreTix.CRM.Data.RelationsTableInfo RelationsTableInfo
			{
				get
				{
					// Returns the inherited TableInfo, which is the same object.
					return this.TableInfo;
				}
			}

			/// <summary>
			/// Loads the RelationsRow instance from a unique index.
			/// </summary> 
			public Task<RelationsRow> ToRelationsRowAsync(CancellationToken cancellationToken = default)
			{
				// A null handler leaves loading to the default behaviour of RowLoadAsync.
				return ToRelationsRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Loads the RelationsRow instance from a unique index.
			/// </summary>
			public async Task<RelationsRow> ToRelationsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index itself is passed to the row constructor, so the row takes the index's
				// table info before RowLoadAsync fills it.
				RelationsRow row = (RelationsRow)ClassFactory.Create(typeof(RelationsRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Loads multiple RelationsRow instances from the index.
			/// </summary>
			public Task<RelationsRows> ToRelationsRowsAsync(CancellationToken cancellationToken = default)
			{
				return ToRelationsRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Loads multiple RelationsRow instances from the index.
			/// </summary>
			public async Task<RelationsRows> ToRelationsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built over this index, so its contents come from this index's
				// restriction and order.
				var rows = new RelationsRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Loads a RelationsRow instance from a unique index.
			/// </summary>
			public RelationsRow ToRelationsRow()
			{
				return this.ToRelationsRow(null);
			}

			/// <summary>
			/// Loads a RelationsRow instance from a unique index.
			/// </summary>
			public RelationsRow ToRelationsRow(ITableRowLoadHandler handler)
			{
				// This is the synchronous twin of the async overload: it builds the row the same
				// way and then blocks on RowLoad.
				RelationsRow row = (RelationsRow)ClassFactory.Create(typeof(RelationsRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Loads multiple RelationsRow instances from the index.
			/// </summary>
			public RelationsRows ToRelationsRows()
			{
				return this.ToRelationsRows(null);
			}

			/// <summary>
			/// Loads multiple RelationsRow instances from the index.
			/// </summary>
			public RelationsRows ToRelationsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// This is the synchronous twin of ToRelationsRowsAsync: the same collection over
				// this index, loaded by RowsLoad.
				var rows = new RelationsRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class RelationsRowIdx : RelationsRow.RelationsRowIdxBase
		{
			protected RelationsRowIdx() : base()
			{
			}
		}

		/// <summary>
		/// Locates a relation by its primary key, with a restriction of RelationId equal to the
		/// value given to the constructor.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxRelationId : RelationsRow.RelationsRowIdx
		{
			private int _relationId;

			public IdxRelationId(int relationId)
				: base()
			{
				_relationId = relationId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				RelationsRow row = (RelationsRow)baseRow;
				// Writes the searched key into the row's current key only. The persisted key is
				// left untouched, so on a loaded row with a different key, building an update
				// would be refused.
				row._currentRelationId = _relationId; ;
			}

			protected override Restriction InnerRestriction
			{
				get { return TableInfo.RelationId.Equal(S.Parameter(_relationId)); }
			}
		}

		/// <summary>
		/// A caller-built query. Its restriction and order are assembled through the members below
		/// and must be set before loading.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : RelationsRow.RelationsRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The order-by object is created once here and exposed only through a getter, so
				// callers add to this instance rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Nothing is copied into rows loaded this way, unlike IdxRelationId, which stamps its
			/// key into the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				// This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
				// called.
				get { return _restriction; }
			}
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Apply a new restriction to the existing restriction with an and conjunction
			/// </summary>
			/// <param name="rightHandSide">The restriction to combine with the existing one</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call adopts the argument as it is, and later calls wrap the existing
				// restriction, so calls combine from left to right. Calling RestrictionAnd(a),
				// then RestrictionAnd(b), then RestrictionOr(c) gives a.And(b).Or(c), not
				// a.And(b.Or(c)).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Apply a new restriction to the existing restriction with an or conjunction
			/// </summary>
			/// <param name="rightHandSide">The restriction to combine with the existing one</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Follows the same rule as RestrictionAnd: an empty restriction takes the
				// argument, and otherwise the existing restriction becomes the left-hand side of
				// the Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
