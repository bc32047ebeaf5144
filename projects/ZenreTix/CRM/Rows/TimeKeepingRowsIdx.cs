using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.Reflection;
using ZenreTix.CRM.ETableIdx;
using ZenreTix.CRM.ETableKeys;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows;

public partial class TimeKeepingRows {

/// <summary>
/// Base for the lookups that select time-keeping rows and stamp their keys on new rows.
/// </summary>
[ExcludeFromCodeCoverage]
public abstract class TimeKeepingRowsIdx : ZenreTix.CRM.Rows.TimeKeepingRow.TimeKeepingRowIdxBase {
	protected TimeKeepingRowsIdx () : base () { }
}

[ExcludeFromCodeCoverage]
public sealed class IdxOwnerRecord : TimeKeepingRowsIdx {

	public IdxOwnerRecord (int ownerRecord) { _ownerRecord = ownerRecord; }

	private int _ownerRecord = 0; 
	public int OwnerRecord {
		get {
			return _ownerRecord;
		}
		set {
			_ownerRecord = value; 
			// Changing a key value notifies the base that the selection no longer matches what was
			// loaded.
			OnIndexChanged();
		}
	}

	/// <summary>
	/// Copies the index key onto a row so rows added through this index satisfy its own
	/// restriction.
	/// </summary>
	override public void UpdateRow(TableRowBase baseRow) {
		TimeKeepingRow row = (TimeKeepingRow) baseRow;
		row.OwnerRecord = _ownerRecord;
	}

	protected override Restriction InnerRestriction {
		get {
			// Selects rows whose owner record equals the key; the value goes in as a parameter,
			// not inline text.
			return TableInfo.OwnerRecord.Equal (S.Parameter(_ownerRecord));
		}
	}

} 
[ExcludeFromCodeCoverage]
public sealed class IdxOwnerRecordStateId : TimeKeepingRowsIdx {

	public IdxOwnerRecordStateId (int ownerRecord, int stateId) { _ownerRecord = ownerRecord; _stateId = stateId; }

	private int _ownerRecord = 0; 
	public int OwnerRecord {
		get {
			return _ownerRecord;
		}
		set {
			_ownerRecord = value; 
			OnIndexChanged();
		}
	}

	private int _stateId = 0; 
	public int StateId {
		get {
			return _stateId;
		}
		set {
			_stateId = value; 
			OnIndexChanged();
		}
	}

	/// <summary>
	/// Both key values are written so a new row matches the combined owner-and-state restriction.
	/// </summary>
	override public void UpdateRow(TableRowBase baseRow) {
		TimeKeepingRow row = (TimeKeepingRow) baseRow;
		row.OwnerRecord = _ownerRecord;
		row.StateId = _stateId;
	}

	protected override Restriction InnerRestriction {
		get {
			// Rows must match owner record and state together.
			return TableInfo.OwnerRecord.Equal (S.Parameter(_ownerRecord)).And(TableInfo.StateId.Equal (S.Parameter(_stateId)));
		}
	}

} 
[ExcludeFromCodeCoverage]
public sealed class IdxOwnerRecordStateIdTimeKeepingType : TimeKeepingRowsIdx {

	public IdxOwnerRecordStateIdTimeKeepingType (int ownerRecord, int stateId, ZenreTix.Data.TimeKeepingType timeKeepingType) { _ownerRecord = ownerRecord; _stateId = stateId; _timeKeepingType = timeKeepingType; }

	private int _ownerRecord = 0; 
	public int OwnerRecord {
		get {
			return _ownerRecord;
		}
		set {
			_ownerRecord = value; 
			OnIndexChanged();
		}
	}

	private int _stateId = 0; 
	public int StateId {
		get {
			return _stateId;
		}
		set {
			_stateId = value; 
			OnIndexChanged();
		}
	}

	private ZenreTix.Data.TimeKeepingType _timeKeepingType = 0; 
	public ZenreTix.Data.TimeKeepingType TimeKeepingType {
		get {
			return _timeKeepingType;
		}
		set {
			_timeKeepingType = value; 
			OnIndexChanged();
		}
	}

	/// <summary>
	/// All three key values are stamped so a new row falls inside this index's restriction.
	/// </summary>
	override public void UpdateRow(TableRowBase baseRow) {
		TimeKeepingRow row = (TimeKeepingRow) baseRow;
		row.OwnerRecord = _ownerRecord;
		row.StateId = _stateId;
		row.TimeKeepingType = _timeKeepingType;
	}

	protected override Restriction InnerRestriction {
		get {
			// Rows must match owner record, state and time-keeping type together.
			return TableInfo.OwnerRecord.Equal (S.Parameter(_ownerRecord)).And(TableInfo.StateId.Equal (S.Parameter(_stateId))).And(TableInfo.TimeKeepingType.Equal (S.Parameter(_timeKeepingType)));
		}
	}

} 

[ExcludeFromCodeCoverage]
public sealed class CustomSearch: TimeKeepingRowsIdx {
	public CustomSearch () : base () {
		// The order-by exists from construction, so OrderBy is never null and callers add to it
		// rather than replace it.
		_orderBy = PrivateSelect.CreateOrderBy ();
	}

	private Restriction _restriction;
	private OrderBy _orderBy;

	/// <summary>
	/// Deliberately empty: an arbitrary restriction gives no key values to copy onto new rows.
	/// </summary>
	public override void UpdateRow(TableRowBase row) {
	}

	protected override Restriction InnerRestriction {
		get { return _restriction; }
	}

	protected override OrderBy InnerOrderBy {
		get { return _orderBy; }
	}

	/// <summary>
	/// Allows you to choose how you want to select your rows.
	/// </summary>
	/// <value>A valid Restriction object or null</value>
	public Restriction Restriction {
		get {
			return _restriction;
		}
		set {
			_restriction = value;
		}
	}
	public OrderBy OrderBy {
		get {
			return _orderBy;
		}
	}
	/// <summary>
	/// Convenience method for combining two restrictions. Unless restriction isn't set yet, 
	/// in that case rightHandSide will just become the restriction.
	/// </summary>
	/// <param name="rightHandSide">Any new restriction you have, new text is added as AND to restriction</param>
	public void RestrictionAnd (Restriction rightHandSide) {
		// The first call just takes the given restriction; later calls wrap the current one, so
		// mixing AND and OR groups in call order.
		if (_restriction == null) {
			_restriction = rightHandSide;
		} else {
			_restriction = _restriction.And (rightHandSide);
		}
	}
	/// <summary>
	/// Convenience method for combining two restrictions. Unless restriction isn't set yet, 
	/// in that case rightHandSide will just become the restriction.
	/// </summary>
	/// <param name="rightHandSide">Any new restriction you have, new text is added as OR to restriction</param>
	public void RestrictionOr (Restriction rightHandSide) {
		if (_restriction == null) {
			_restriction = rightHandSide;
		} else {
			_restriction = _restriction.Or (rightHandSide);
		}
	}
} // class CustomSearch
}	// end of TimeKeepingRows CLASS
