/*
 * Maps one table row, with integer link, class, heading and associate ids, two timestamps and an
 * update count, onto an object that tracks its own changes. Each column is held twice: a persisted
 * copy, filled by OnLoad or confirmed by OnSavedAsync, and a current copy, which the properties
 * and the string indexer change. IsDirty compares the two copies, and InnerFieldValuePairs turns
 * the differences into insert or update parameters. Nested index classes describe how to find
 * rows, either by primary key or by a free restriction and ordering, and turn themselves into a
 * loaded row or row collection. A plain data class at the end mirrors the same columns as public
 * fields.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Reflection;
using ZenreTix.Tasks;
using ZenreTix.Util;
using ZenreTix.People;
using ZenreTix.Xml;
using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Sales;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Items;
#nullable enable
namespace ZenreTix.CRM.Rows;

/// <summary>
/// Row object for one link record. Reads go through OnLoad, and saves go through OnSaveAsync and
/// OnSavedAsync. Between those calls, callers edit only the current copies of the columns, so the
/// persisted copies keep describing what the database held.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class AmountClassHeadingLinkRow : TableRowBase
{
	/// <exclude/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class AmountClassHeadingLinkRowIdxBase : IdxBase<AmountClassHeadingLinkTableInfo>
	{
		/// <summary>
		/// This conversion runs the synchronous ToAmountClassHeadingLinkRow. Writing a plain
		/// assignment from an index to a row therefore performs a database load.
		/// </summary>
		public static implicit operator AmountClassHeadingLinkRow(AmountClassHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToAmountClassHeadingLinkRow();
		}

		/// <summary>
		/// Like the row conversion above, this implicit conversion loads the whole matching set at
		/// once through ToAmountClassHeadingLinkRows.
		/// </summary>
		public static implicit operator AmountClassHeadingLinkRows(AmountClassHeadingLinkRowIdxBase pThis)
		{
		    return pThis.ToAmountClassHeadingLinkRows();
		}

		/// <exclude/>
		protected AmountClassHeadingLinkRowIdxBase(): base(TablesInfo.GetAmountClassHeadingLinkTableInfo())
		{
		}

		/// <exclude/>
		[Obsolete("Use the inherited TableInfo property instead.")]
		public AmountClassHeadingLinkTableInfo AmountClassHeadingLinkTableInfo
		{
			// Returns the TableInfo inherited from IdxBase, which the constructor takes from
			// TablesInfo. It is the same object the non-obsolete property gives.
			get
        	{
				return TableInfo;
			}
		}
		
		/// <exclude/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<AmountClassHeadingLinkRow> ToAmountClassHeadingLinkRowAsync(CancellationToken cancellationToken = default)
		{
			// Passing a null handler lets the row load with whatever default handling RowLoadAsync
			// applies when none is supplied.
			return await ToAmountClassHeadingLinkRowAsync(null, cancellationToken);
		}

		/// <exclude/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<AmountClassHeadingLinkRow> ToAmountClassHeadingLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
		{
			// The row is created through ClassFactory rather than with new, and the index itself
			// is the only constructor argument. The row constructor then takes its table info from
			// this index, and the load uses the index's restriction.
			AmountClassHeadingLinkRow row = (AmountClassHeadingLinkRow)ClassFactory.Create(
				typeof(AmountClassHeadingLinkRow),
				new object[]{this});
			// Loading happens after construction, so the returned row already holds persisted
			// values when the await finishes.
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}
		
		/// <exclude/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<AmountClassHeadingLinkRows> ToAmountClassHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
		{
			// Delegates with a null handler factory, matching the single-row overload's use of a
			// null handler.
			return await ToAmountClassHeadingLinkRowsAsync(null, cancellationToken);
		}

		/// <exclude/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<AmountClassHeadingLinkRows> ToAmountClassHeadingLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
		{
			// The collection is built with this index, so its load is driven by the index's
			// restriction and ordering.
			AmountClassHeadingLinkRows rows = new AmountClassHeadingLinkRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

		/// <exclude/>
		public AmountClassHeadingLinkRow ToAmountClassHeadingLinkRow()
		{
			// Synchronous counterpart of the async overload. It keeps the same null-handler
			// default so both paths behave alike.
			return ToAmountClassHeadingLinkRow(null);
		}
		
		/// <exclude/>
		public AmountClassHeadingLinkRow ToAmountClassHeadingLinkRow(ITableRowLoadHandler? handler)
		{
			// Same construction as the async path: ClassFactory builds the row with this index as
			// its argument, and only then does the blocking RowLoad run.
			AmountClassHeadingLinkRow row = (AmountClassHeadingLinkRow) ClassFactory.Create(
				typeof(AmountClassHeadingLinkRow),
				new object[]{this});
			row.RowLoad(handler);
			return row; 
		}

		/// <exclude/>
		public AmountClassHeadingLinkRows ToAmountClassHeadingLinkRows()
		{
			// Delegates with a null handler factory, as the async collection overload does.
			return ToAmountClassHeadingLinkRows(null);
		}

		/// <exclude/>
		public AmountClassHeadingLinkRows ToAmountClassHeadingLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
		{
			// Builds the collection around this index, then loads it synchronously before handing
			// it back.
			AmountClassHeadingLinkRows rows = new AmountClassHeadingLinkRows(this);
			rows.RowsLoad(tableRowHandlerFactory);
			return rows;
		}
	}

	/// <exclude/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class AmountClassHeadingLinkRowIdx : AmountClassHeadingLinkRowIdxBase
	{
		/// <exclude/>
		protected AmountClassHeadingLinkRowIdx()
		{
		}
	}

	/// <exclude/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IdxAmountclassheadinglinkId : AmountClassHeadingLinkRowIdx
	{
		/// <summary>
		/// Primary key value that this index searches for. UpdateRow also copies it into a row.
		/// </summary>
		private int _amountclassheadinglinkId;
		
		/// <exclude/>
		public IdxAmountclassheadinglinkId(int amountclassheadinglinkId):base()
		{
			// Only the key is stored here. Nothing touches the database until one of the To...
			// conversions runs.
			_amountclassheadinglinkId = amountclassheadinglinkId;
		}
		
		/// <exclude/>
		public override void UpdateRow(TableRowBase baseRow)
		{
			// The cast throws InvalidCastException if a row of another type is passed.
			AmountClassHeadingLinkRow row = ((AmountClassHeadingLinkRow)baseRow);
			// Sets only the current id, not the persisted one. A row that was new keeps IsNew
			// true, because IsNew reads the persisted id.
			row._currentAmountclassheadinglinkId = _amountclassheadinglinkId;
		}
		
		/// <exclude/>
		protected override Restriction InnerRestriction
		{
			get
			{
				// Builds an equality test on the primary key column with the key as a parameter,
				// giving at most one matching row in a table keyed on it.
				return TableInfo.AmountclassheadinglinkId.Equal(S.Parameter(_amountclassheadinglinkId));
			}
		}
	}
	
	/// <exclude/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : AmountClassHeadingLinkRowIdx
	{
		/// <summary>
		/// Null means no restriction has been set yet. RestrictionAnd and RestrictionOr both treat
		/// that state as empty.
		/// </summary>
		private Restriction? _restriction;
		/// <summary>
		/// The ordering object is created once and exposed read-only. Callers add sort terms to
		/// this same instance instead of replacing it.
		/// </summary>
		private OrderBy _orderBy;
		
		/// <exclude/>
		public CustomSearch()
		{
			// The ordering comes from PrivateSelect, so it is tied to the select this index runs.
			_orderBy = PrivateSelect.CreateOrderBy();
		}
		
		/// <exclude/>
		public override void UpdateRow(TableRowBase row)
        {
        }

		/// <exclude/>
		protected override Restriction? InnerRestriction
		{
			// Returns whatever the caller built, possibly null. A null value here leaves the
			// search without a restriction of its own.
			get
			{
				return _restriction;
			}
		}
		
		/// <exclude/>
		protected override OrderBy InnerOrderBy
		{
			get
			{
				// Hands out the same ordering instance that the public OrderBy property exposes,
				// so changes made through either one are seen by the other.
				return _orderBy;
			}
		}
		
		/// <exclude/>
		public Restriction? Restriction
		{
			// Read access to the combined restriction, including anything added through
			// RestrictionAnd or RestrictionOr.
			get
			{
				return _restriction;
			}
			set
			{
				// Replaces any restriction built so far, including ones combined through
				// RestrictionAnd or RestrictionOr.
				_restriction = value;
			}
		}

		/// <exclude/>
		public OrderBy OrderBy
		{
			get
			{
				// Read-only access to the ordering. Callers change the ordering by editing this
				// object.
				return _orderBy;
			}
		}

		/// <exclude/>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// When nothing is set yet, the first term simply becomes the restriction. For example,
			// RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
			if(_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				// Each later call wraps the existing expression. So a, then b, then c gives
				// (a.And(b)).And(c), built left to right.
				_restriction = _restriction.And(rightHandSide);
			}
		}
		
		/// <exclude/>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// As with RestrictionAnd, the first call just stores the term. So RestrictionOr(a) on
			// an empty search gives a, not a disjunction.
			if(_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				// Mixing calls groups terms in call order. For example, RestrictionAnd(a),
				// RestrictionOr(b), RestrictionAnd(c) gives ((a Or b) And c).
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}

	/// <summary>
	/// Table description used for every column lookup. It is set by the constructor and replaced by
	/// OnLoad with the table info the reader was read against.
	/// </summary>
	private AmountClassHeadingLinkTableInfo _tableInfo;
	
	/// <exclude/>
	protected int _persistedAmountclassheadinglinkId; 
	/// <exclude/>
	protected int _persistedAmountclassId; 
	/// <exclude/>
	protected int _persistedHeadingId; 
	/// <exclude/>
	protected int _persistedRegisteredAssociateId; 
	/// <exclude/>
	protected int _persistedUpdatedAssociateId; 
	/// <exclude/>
	protected short _persistedUpdatedCount; 
	/// <exclude/>
	protected int _currentAmountclassheadinglinkId; 
	/// <exclude/>
	protected int _currentAmountclassId; 
	/// <exclude/>
	protected int _currentHeadingId; 
	/// <exclude/>
	protected int _currentRegisteredAssociateId; 
	/// <exclude/>
	protected int _currentUpdatedAssociateId; 
	/// <exclude/>
	protected short _currentUpdatedCount; 

	// Non nullable field
	// ------------------
	// Member variable for property Registered (Registered) of type 'DateTime'
	/// <exclude/>
	/// <remarks>This field may contain uninitialized values.</remarks>
	protected DateTime _persistedRegistered = DateTime.MinValue;

	// Non nullable field
	// ------------------
	// Member variable for property Updated (Updated) of type 'DateTime'
	/// <exclude/>
	/// <remarks>This field may contain uninitialized values.</remarks>
	protected DateTime _persistedUpdated = DateTime.MinValue;

	/// <exclude/>
	protected DateTime _currentRegistered = DateTime.MinValue;
	/// <exclude/>
	protected DateTime _currentUpdated = DateTime.MinValue;
	
	/// <exclude/>
	/// <param name="fieldName">The name of the database column.</param>
	/// <returns>The value of the requested column.</returns>
	public override object this[string fieldName]
	{		
		// The name is lowercased and its underscores are removed before the match. So
		// "Heading_Id", "HEADINGID" and "headingid" all reach the same case.
		get
		{
			// Getters return the current values, boxed, not the persisted ones.
			switch(fieldName.ToLowerInvariant().Replace("_",""))
			{
				case "amountclassheadinglinkid":
					return AmountclassheadinglinkId;
				case "amountclassid":
					return AmountclassId;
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
					// Any name that does not match one of the eight columns after normalizing
					// throws.
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		// Setting a value goes through the typed properties, so it changes only the current copy
		// and makes the row dirty if the value differs from the persisted one.
		set
		{			
			switch(fieldName.ToLowerInvariant().Replace("_",""))
			{
				case "amountclassheadinglinkid":
					// The key cannot be written this way, even on a new row. New keys arrive only
					// through SetPrimaryKey or an index's UpdateRow.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "amountclassid":
					// Unboxing requires the exact boxed type. A boxed long or a string here throws
					// InvalidCastException instead of converting.
					AmountclassId = (int)value;
					break;
				case "headingid":
					HeadingId = (int)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					// The value must be a boxed short. A boxed int, such as the literal 5, fails
					// the unboxing cast.
					UpdatedCount = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
	}


	/// <exclude/>
	protected override void InternalSetValue(string fieldName, object value)
	{
		// Uses the same name normalizing and the same casts as the indexer setter, so both routes
		// follow identical rules.
		switch(fieldName.ToLowerInvariant().Replace("_",""))
		{
			case "amountclassheadinglinkid":
				// The primary key is refused here as well, so the base class cannot set it through
				// this path.
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "amountclassid":
				AmountclassId = (int)value;
				break;
			case "headingid":
				HeadingId = (int)value;
				break;
			case "registered":
				Registered = (DateTime)value;
				break;
			case "registeredassociateid":
				RegisteredAssociateId = (int)value;
				break;
			case "updated":
				Updated = (DateTime)value;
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

	/// <exclude/>
	public override object? GetPersistedFieldValue(FieldInfo field)
	{
		// Answers only for fields of this row's own table. When the row is saved, the field must
		// come from this exact TableInfo instance. When the row is new, any TableInfo for the same
		// table is accepted. In every other case the method returns null.
		if((field.Parent==TableInfo && !IsNew) ||
			(field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch(field.Name.ToLowerInvariant().Replace("_",""))
			{
				// Not nullable field
				// ------------------
				case "amountclassheadinglinkid":
					// Without read rights the real value is hidden, and the type's zero is
					// returned instead. Callers cannot tell a hidden value from a real 0.
					return _sentries.FieldRight(_tableInfo.AmountclassheadinglinkId).CanDo(EFieldRight.Read) ? _persistedAmountclassheadinglinkId : 0;
				case "amountclassid":
					return _sentries.FieldRight(_tableInfo.AmountclassId).CanDo(EFieldRight.Read) ? _persistedAmountclassId : 0;
				case "headingid":
					return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
				case "registered":
					// Timestamps fall back to DateTime.MinValue when read is denied, matching the
					// fields' own initial value.
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
				case "registeredassociateid":
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
				case "updated":
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
				case "updatedassociateid":
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
				case "updatedcount":
					// The zero is cast to short so the boxed result keeps the column's type.
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

				default:
					// Unlike IsPersistedFieldValueKnown, an unmatched name inside this table
					// throws rather than giving a default.
					throw new ArgumentException("Unknown field: " + field.Name);
			}
		}
		return null;
	}

	/// <exclude/>
	public override bool IsPersistedFieldValueKnown(FieldInfo field)
	{
		// Uses the same ownership test as GetPersistedFieldValue, so the two methods agree on
		// which fields they answer for.
		if((field.Parent==TableInfo && !IsNew) ||
			(field.Parent.IsSameTable(TableInfo) && IsNew))
		{
			switch(field.Name.ToLowerInvariant().Replace("_",""))
			{
				case "amountclassheadinglinkid":
					// Each case reports whether read rights allow the persisted value to be seen.
					// It is false exactly when GetPersistedFieldValue would return the zero
					// fallback.
					return _sentries.FieldRight(_tableInfo.AmountclassheadinglinkId).CanDo(EFieldRight.Read);
				case "amountclassid":
					return _sentries.FieldRight(_tableInfo.AmountclassId).CanDo(EFieldRight.Read);
				case "headingid":
					return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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
			}
		}
		// Reached for fields of other tables and for unmatched names. Both give false instead of
		// throwing.
		return false;
	}
	
	/// <exclude/>
	protected internal AmountClassHeadingLinkRow(AmountClassHeadingLinkRowIdxBase? idx):base(idx)
	{
		// A row built from an index shares that index's table info. A row built without one, as
		// CreateNew does, asks TablesInfo for the default.
		if(idx != null)
		{
			_tableInfo = idx.TableInfo;
		}	
		else
		{
			_tableInfo = TablesInfo.GetAmountClassHeadingLinkTableInfo();
		}
	}

	/// <exclude/>
	public static AmountClassHeadingLinkRow CreateNew()
	{
		// Calls the factory with no constructor arguments, so the row is built with a null index
		// and the default table info. All ids start at 0, so the row counts as new.
		return (AmountClassHeadingLinkRow)ClassFactory.Create(typeof(AmountClassHeadingLinkRow));
	}

	/// <exclude/>
	public static AmountClassHeadingLinkRow? GetFromReader(SoDataReader reader, AmountClassHeadingLinkTableInfo tableInfo)
	{		
		// A row is created before the reader is checked, so the method returns an unloaded new row
		// rather than null when the key column is empty.
		AmountClassHeadingLinkRow row = CreateNew();
		// Loading is skipped only when the reader gives null for the primary key. Otherwise Load
		// fills the persisted and current values.
		if(reader[tableInfo.AmountclassheadinglinkId]!= null)
		{
			row.Load(reader, tableInfo);
		}
		return row;
	}
	
	/// <summary>
	/// Get the first row from query results.
	/// </summary>
	/// <param name="query">Query to run</param>
	/// <param name="cancellationToken">The cancellation token to observe while waiting for the task to complete.</param>
	/// <exclude/>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<AmountClassHeadingLinkRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
	    // Loads through the search's own conversion, which builds one row from the search's
	    // restriction and ordering.
	    return await query.ToAmountClassHeadingLinkRowAsync(cancellationToken);
	}

	/// <summary>
	/// Load a row from the database, based on primary key.
	/// </summary>
	/// <exclude/>
	public static async Task<AmountClassHeadingLinkRow?> GetFromIdxAmountclassheadinglinkIdAsync(int amountclassheadinglinkId, CancellationToken cancellationToken = default)
	{
		// Builds a primary key index, so the lookup is an equality test on the key column.
		var idx = new IdxAmountclassheadinglinkId(amountclassheadinglinkId);
		return await idx.ToAmountClassHeadingLinkRowAsync(cancellationToken);
	}
	
	/// <exclude/>
	public override TableInfo TableInfo
	{
        // Returns the field that the constructor or OnLoad set, typed as the base TableInfo.
        get { return _tableInfo; }
    }

	/// <exclude/>
	public AmountClassHeadingLinkTableInfo AmountClassHeadingLinkTableInfo
	{
        // Same object as TableInfo, but typed, so callers can reach column fields such as
        // HeadingId without casting.
        get { return _tableInfo; }
    }
    
	/// <summary>
	/// Set new row defaults.
	/// </summary>
    /// <param name="strategy">The default generation strategy for new rows.</param>
	/// <param name="cancellationToken">The cancellation token to observe while waiting for the task to complete.</param>
	/// <exclude/>
	public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
	{		
		// All defaulting is handed to RowDefaulter. The row adds no defaults of its own.
		await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);	
	}
	
	
	/// <exclude/>
	public override string ToString()
	{
		// Example: after SetRowAsNew with nothing else changed, the text is
		// "AmountClassHeadingLink [New] [Dirty] (-1) ", because the current id -1 differs from the
		// persisted 0.
		string ret = "AmountClassHeadingLink ";
		if (IsNew)
			ret += "[New] ";
		if (IsDirty)
			ret += "[Dirty] ";
		ret += "(" + AmountclassheadinglinkId.ToString() + ") ";
		return ret;
	}

	/// <exclude/>
	protected override Parameter InnerPrimaryKeyValue
	{
		get
		{
			// Uses the current id, so after SetPrimaryKey the new key is used even before the save
			// is confirmed.
			return S.Parameter(Convert.ToInt32(_currentAmountclassheadinglinkId));
		}
	}

	/// <exclude/>
	protected override FieldInfo InnerPrimaryKey
	{
		get
		{
			// The key column is always the link id of whichever table info this row currently
			// holds.
			return _tableInfo.AmountclassheadinglinkId;
		} 
	}
    
	/// <exclude/>
	public override bool IsNew
	{
		get
		{
			// The row counts as new exactly while the persisted id is 0. So a value of 0 cannot
			// act as the key of a stored row.
			return _persistedAmountclassheadinglinkId == 0;
		}
	}

	/// <exclude/>
	public override void SetRowAsNew()
	{
		// The persisted id is cleared, which makes IsNew true. The current id is set to -1 so the
		// two differ and IsDirty reports a pending change.
		_persistedAmountclassheadinglinkId = 0;
		_currentAmountclassheadinglinkId = -1;
	}
    
	/// <exclude/>
	public override bool IsDirty
	{
		get
		{
			// Compares all eight columns, current against persisted. Setting a value back to what
			// was loaded clears its contribution again, because no separate change flag exists.
			return ((_currentAmountclassheadinglinkId != _persistedAmountclassheadinglinkId) ||
				(_currentAmountclassId != _persistedAmountclassId) ||
				(_currentHeadingId != _persistedHeadingId) ||
				(_currentRegistered != _persistedRegistered) ||
				(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
				(_currentUpdated != _persistedUpdated) ||
				(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
				(_currentUpdatedCount != _persistedUpdatedCount));
		}
	}

	/// <exclude/>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			// A fresh collection is built on each read, so the result reflects the values at the
			// moment of the call.
			ArgumentParameterCollection parameterCollection = new ArgumentParameterCollection();
			
			// New rows send every column, including the current id. An unchanged column is still
			// written.
			if(IsNew)
			{				
				parameterCollection[_tableInfo.AmountclassheadinglinkId] = S.Parameter(_currentAmountclassheadinglinkId);
				parameterCollection[_tableInfo.AmountclassId] = S.Parameter(_currentAmountclassId);
				parameterCollection[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
				parameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				parameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				parameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				parameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				parameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
			}
			else
			{	
				// An update cannot change the key. The persisted id identifies the stored row, so
				// a differing current id throws before any parameter is added.
				if(_currentAmountclassheadinglinkId != _persistedAmountclassheadinglinkId)
				{
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. AmountClassHeadingLink.AmountclassheadinglinkId) should be the same for an SQL UPDATE command!", true);
				}

				// Only changed columns go into an update. For example, a loaded row with HeadingId
				// changed from 4 to 9 yields just one HeadingId parameter.
				if(_currentAmountclassId != _persistedAmountclassId)
				{
					parameterCollection[_tableInfo.AmountclassId] = S.Parameter(_currentAmountclassId);
				}
				if(_currentHeadingId != _persistedHeadingId)
				{
					parameterCollection[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
				}
				if(_currentRegistered != _persistedRegistered)
				{
					parameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
				}
				if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
				{
					parameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				}
				if(_currentUpdated != _persistedUpdated)
				{
					parameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
				}
				if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
				{
					parameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				}
				// UpdatedCount is added only when it differs from the persisted value, as with
				// every other column.
				if(_currentUpdatedCount != _persistedUpdatedCount)
				{
					parameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
			}
			// For a saved row with no changes, this is an empty collection.
			return parameterCollection;
		}
	}

	/// <summary>
	/// This field cannot be null, because it is a primary key.
	/// </summary>
	/// <exclude/>
	public virtual int AmountclassheadinglinkId
	{
		get
		{
			// There is no setter. The key changes only through SetPrimaryKey, SetRowAsNew, an
			// index's UpdateRow, Validate or a load.
			return _currentAmountclassheadinglinkId;
		}
	}

	/// <exclude/>
	public virtual int AmountclassId
	{
		get { return _currentAmountclassId; }
		set 
		{ 
			// The comparison only skips writing an equal value. Dirtiness is worked out later by
			// IsDirty against the persisted copy, not recorded here.
			if (_currentAmountclassId != value)
			{
				_currentAmountclassId = value;
			}
		}
	}

	/// <exclude/>
	public virtual int HeadingId
	{
		get { return _currentHeadingId; }
		set 
		{ 
			// Same pattern as AmountclassId: only the current copy changes, and the persisted
			// value stays as it was.
			if (_currentHeadingId != value)
			{
				_currentHeadingId = value;
			}
		}
	}

	/// <exclude/>
	public virtual DateTime Registered
	{
		get { return _currentRegistered; }
		set 
		{ 
			// Equality here compares DateTime values, ticks and not Kind, so the same ticks with
			// another Kind count as unchanged.
			if (_currentRegistered != value)
			{
				_currentRegistered = value;
			}
		}
	}
 
	/// <exclude/>
	public virtual int RegisteredAssociateId
	{
		get { return _currentRegisteredAssociateId; }
		set 
		{ 
			// Writes only the current copy. InnerFieldValuePairs adds the column to an update only
			// if it then differs from the persisted value.
			if (_currentRegisteredAssociateId != value)
			{
				_currentRegisteredAssociateId = value;
			}
		}
	}

	/// <exclude/>
	public virtual DateTime Updated
	{
		get { return _currentUpdated; }
		set 
		{ 
			// Only the current copy changes. A differing value makes IsDirty true until the save
			// is confirmed or Reset runs.
			if (_currentUpdated != value)
			{
				_currentUpdated = value;
			}
		}
	}
 
	/// <exclude/>
	public virtual int UpdatedAssociateId
	{
		get { return _currentUpdatedAssociateId; }
		set 
		{ 
			// Same current-only write as the other associate id.
			if (_currentUpdatedAssociateId != value)
			{
				_currentUpdatedAssociateId = value;
			}
		}
	}

	/// <exclude/>
	public virtual short UpdatedCount
	{
		get { return _currentUpdatedCount; }
		set 
		{ 
			// Like the other setters, this accepts any short, including negatives. No range is
			// checked here.
			if (_currentUpdatedCount != value)
			{
				_currentUpdatedCount = value;
			}
		}
	}



	/// <exclude/>
	protected override void Reset()
	{
		// Copies every persisted value over its current one, discarding unsaved edits. After this,
		// IsDirty is false.
		_currentAmountclassheadinglinkId = _persistedAmountclassheadinglinkId;
		_currentAmountclassId = _persistedAmountclassId;
		_currentHeadingId = _persistedHeadingId;
		_currentRegistered = _persistedRegistered;
		_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
		_currentUpdated = _persistedUpdated;
		_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
		_currentUpdatedCount = _persistedUpdatedCount;
	}

	/// <exclude/>
	protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
	{				
		// The cast throws InvalidCastException if table info for another table type is passed in.
		// On success, the row switches to the reader's table info.
		_tableInfo = (AmountClassHeadingLinkTableInfo)tableInfo;

		// Not nullable field
		// ------------------
		_persistedAmountclassheadinglinkId = (int)reader[_tableInfo.AmountclassheadinglinkId];

		// Not nullable field
		// ------------------
		_persistedAmountclassId = (int)reader[_tableInfo.AmountclassId];

		// Not nullable field
		// ------------------
		_persistedHeadingId = (int)reader[_tableInfo.HeadingId];

		// Non nullable field
		// ------------------
		_persistedRegistered = (DateTime) reader[_tableInfo.Registered];

		// Not nullable field
		// ------------------
		_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];

		// Non nullable field
		// ------------------
		_persistedUpdated = (DateTime) reader[_tableInfo.Updated];

		// Not nullable field
		// ------------------
		_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];

		// Not nullable field
		// ------------------
		_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
		
		// Runs after all persisted fields are read, so the current copies match the database and
		// the freshly loaded row is clean.
		Reset();
	}


	/// <exclude/>
	protected override void SetPrimaryKey(int primaryKey)
	{
		// Changes only the current id. Until OnSavedAsync copies it across, the persisted id is
		// still 0 and the row still counts as new.
		_currentAmountclassheadinglinkId = primaryKey;
	}

	/// <exclude/>
	protected async override Task OnSaveAsync(BatchSave batchSave)
	{
		// Adds nothing to the base save step.
		await base.OnSaveAsync(batchSave);
	}

	/// <exclude/>
	protected async override Task OnSavedAsync(bool bSucceeded)
	{
		// Values are committed only on success. After a failed save, current and persisted stay
		// different, so the row stays dirty and can be retried.
		if(bSucceeded)
		{
			// Only inserts and updates copy current values over persisted ones. Other statement
			// kinds leave the persisted copy as it was.
			if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
			{
				// Copying the id here is what turns IsNew false after a successful insert.
				_persistedAmountclassheadinglinkId = _currentAmountclassheadinglinkId;
				_persistedAmountclassId = _currentAmountclassId;
				_persistedHeadingId = _currentHeadingId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
		}
		// The base hook runs after the persisted copies are updated, so it already sees a clean
		// row.
		await base.OnSavedAsync(bSucceeded);
    }

	/// <exclude/>
	public override void Validate(RowValidator rowValidator)
	{
    	// Each current field is passed by ref, so the validator can replace the value in place,
    	// for example to fit the column.
    	rowValidator.ValidateField(ref _currentAmountclassheadinglinkId, _tableInfo.AmountclassheadinglinkId);
    	rowValidator.ValidateField(ref _currentAmountclassId, _tableInfo.AmountclassId);
    	rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
    	rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
    	rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
    	rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
    	rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
    	rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }
	/// <exclude/>
	public static AmountClassHeadingLinkRow? GetFromCustomSearch(CustomSearch query)
	{
		// Synchronous form of GetFromCustomSearchAsync. It loads through the search's blocking
		// conversion.
		return query.ToAmountClassHeadingLinkRow();
	}
}

/// <summary>
/// Plain holder of one record's column values with no change tracking. The timestamps start at
/// DateTime.MinValue, like the row's own fields.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class AmountClassHeadingLinkRecordData
{
	/// <summary>
	/// Public fields with the same names and types as the row's properties, so values can be copied
	/// member by member.
	/// </summary>
	public int AmountclassheadinglinkId;
	public int AmountclassId;
	public int HeadingId;
	public DateTime Registered = DateTime.MinValue;
	public int RegisteredAssociateId;
	public DateTime Updated = DateTime.MinValue;
	public int UpdatedAssociateId;
	public short UpdatedCount;
}
